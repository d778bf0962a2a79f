/*
 * Shows a list of employees for salary maintenance, filtered by branch, department and text typed
 * on the grid. On Shown it fetches the permission string and the branch and department tables from
 * the srv_rol service. The list stays empty until a branch number is accepted through the
 * Validated handlers or the F5 pickers, which call GridLista_Cargar. Keys typed on the grid build
 * the search text and either reload at once or wait for Enter, depending on m_config_searchonfly;
 * m_bajando and m_bajaencola keep at most one extra reload queued behind a running one. The
 * buttons open view, edit and audit dialogs for the selected row's empl_numero, and the form's
 * position is saved per user.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api
{
    public class rol_mant_sueldos : Form
    {
        /// <summary>
        /// Filled from the init response in Shown and passed, with the specific right needed, to
        /// PermisoLeerEspecifico before the create, edit and view actions.
        /// </summary>
        public string m_permiso;

        /// <summary>
        /// True while typed search text has not yet been sent to the server; it is set only when
        /// m_config_searchonfly is 0 and cleared by Enter or by any reload.
        /// </summary>
        private bool pendiente;
        /// <summary>
        /// True only around the grid rebinding in GridLista_Cargar, so AfterRowColChange can tell
        /// row moves made by a reload from moves made by the user.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// Starts true, so the first key typed on the grid clears the box before appending, the
        /// same as after the user moves to another row.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// True from the start of GridLista_Cargar until its request and rebinding finish;
        /// keystrokes check it to avoid starting a second request.
        /// </summary>
        private bool m_bajando;
        /// <summary>
        /// A boolean rather than a counter, so any number of keystrokes during one load produce a
        /// single follow-up reload.
        /// </summary>
        private bool m_bajaencola;
        /// <summary>
        /// 1 reloads on every keystroke; 0 empties the grid and waits for Enter.
        /// </summary>
        private int m_config_searchonfly = 1;

        /// <summary>
        /// Used for the API calls, error and warning messages, the branch and department lookups
        /// and the audit viewer.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Source for the branch picker and number lookup; it stays null if the init call does not
        /// return a valid response.
        /// </summary>
        private DataTable dt_sucursales;
        /// <summary>
        /// Source for the department picker and number lookup; like dt_sucursales, it is only set
        /// by a valid init response.
        /// </summary>
        private DataTable dt_departamentos;

        private System.ComponentModel.IContainer components;
        internal C1TextBox txt_buscar;
        internal C1Label label_registros;
        internal sam_spinner loadcircle;
        internal C1FlexGrid grid_lista;
        internal sam_button cmd_consultar;
        internal sam_button cmd_modificar;
        internal sam_button cmd_auditoria;
        internal sam_button cmd_close;
        internal C1TextBox txt_sucursal_desc;
        internal C1NumericEdit txt_sucursal;
        internal Label Label8;
        internal C1TextBox txt_dpto_desc;
        internal C1NumericEdit txt_dpto;
        internal Label label1;
        internal C1Label C1Label13;

        public rol_mant_sueldos()
        {
            InitializeComponent();
        }

        private void cxc_mant_clientes_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // Restores the saved position, falling back to the designer position when nothing is
            // stored.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            grid_lista.Cols["tipopago"].Style.BackColor = sam3_styles.ColorBackRoles1;
            grid_lista.Cols["empl_sueldo"].Style.BackColor = sam3_styles.ColorBackRoles2;

            // Only supervisors see the audit button, and the F10 shortcut below also checks its
            // visibility.
            cmd_auditoria.Visible = sam3_core.m_usersession.usuario_supervisor == 1;
        }

        /// <summary>
        /// Loading happens in Shown, not Load, so the form is already painted while the spinner
        /// runs. The list stays empty until a branch is chosen.
        /// </summary>
        private async void cxc_mant_clientes_Shown(object sender, EventArgs e)
        {
            // Clears the search text, so the first list request sends an empty search filter.
            txt_buscar.Text = "";

            loadcircle.Start();
            try
            {
                // The init call takes no extra query parameters; its response carries the config
                // block and both lookup tables.
                var resp = await clscom.Api_Get("srv_rol", "rol_mant_sueldos_init", "", true);
                if (resp.valido)
                {
                    var response = JObject.Parse(resp.content);
                    // The permission string read here controls every later PermisoLeerEspecifico
                    // check. If the call fails, it stays null.
                    m_permiso = response["config"].First["PERMISO"].ToString();
                    // Each table is deserialized from a JSON array into a DataTable that the
                    // lookup helpers later search.
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(response["mant_sucursales"].ToString());
                    dt_departamentos = JsonConvert.DeserializeObject<DataTable>(response["rol_dptos"].ToString());
                }
                // Tag and Value start equal, so leaving the branch field untouched does not
                // trigger a lookup.
                txt_sucursal.Tag = 0;
                txt_sucursal.Value = 0;
            } catch (Exception ex)
            {
                // The error is shown and swallowed, so the spinner is still stopped below.
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        private void cxc_mant_clientes_FormClosed(object sender, FormClosedEventArgs e)
        {

            // A minimized window reports a position that is not useful for reopening, so the last
            // saved one is kept.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void cxc_mant_clientes_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these form-level keys work from any control.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Going through the button keeps one close path, whichever key or click started
                // it.
                cmd_close.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift && cmd_auditoria.Visible)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Reuses the button's handler, so the shortcut opens the same audit view for the
                // selected row.
                cmd_auditoria.PerformClick();
            }
        }

        /// <summary>
        /// Reloads the list for the current branch, department and search text. m_bajando stays
        /// true for the whole request so keystrokes that arrive meanwhile queue one reload through
        /// m_bajaencola instead of starting another. With recordarrow, it tries to restore the
        /// previous scroll and selection after the reload.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            // A reload clears any pending search that was waiting for Enter.
            pendiente = false;
            m_bajando = true;
            loadcircle.Start();
            try
            {
                // Capture the position before the await, because rebinding the grid resets it.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                // Read once before the request, so edits to the fields made while awaiting do not
                // affect this load.
                int sucursal = Mycls.toint(txt_sucursal.Value);
                int dpto = Mycls.toint(txt_dpto.Value);

                // For branch 3, department 0 and search text "A B", the query part is
                // "&suc=3&dpto=0&buscar=A%20B"; escaping keeps spaces or '&' in the search text
                // from breaking the query string.
                var resp = await clscom.Api_Get("srv_rol", "rol_mant_sueldos_lista", "&suc="+sucursal.ToString()+"&dpto="+dpto.ToString()+"&buscar=" + Uri.EscapeDataString(txt_buscar.Text), true);
                if (resp.valido)
                {
                    var response = JObject.Parse(resp.content);
                    // Shows the record count text exactly as the server returns it.
                    label_registros.Text = response["config"].First["registros"].ToString();
                    // Rebinding moves the current row and raises AfterRowColChange. While
                    // m_cargando is set, that handler leaves the search box in typing mode rather
                    // than arming a reset.
                    m_cargando = true;
                    // The grid has AutoGenerateColumns off, so it keeps its designed columns, and
                    // the handlers read cells by name, such as empl_numero and empl_enrolado.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(response["rol_empleados"].ToString());
                    m_cargando = false;
                    if (recordarrow)
                    {
                        // Row 0 is the header, so a saved value of 0 or 1 has nothing to restore.
                        // Values past the new row count are skipped because the list may have
                        // shrunk.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) grid_lista.TopRow = lasttoprow;
                        // If row 12 was selected and the new list has 8 data rows (Rows.Count 9),
                        // 12 is not below 9, so the row chosen by the rebinding stays.
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count) grid_lista.Row = lastrow;
                    }
                }
                // Only when at least one data row exists besides the header.
                if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;
                // Rebinding does not raise AfterScroll, so the visible rows are coloured here.
                AfterScroll();
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, so the flags below are always reset and a queued
                // reload still runs.
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            // Cleared only after the work is done, so keystrokes during the whole request are
            // queued instead of starting parallel loads.
            m_bajando = false;
            if (m_bajaencola)
            {
                m_bajaencola = false;
                // One follow-up load with the current box text picks up every key typed during the
                // previous load; it passes false, so no position is restored.
                GridLista_Cargar(false);
            }
        }

        /// <summary>
        /// Colours only the rows currently on screen, which is why it runs on every scroll and
        /// after every load. For example, rows with empl_enrolado = 1 are black and any other
        /// value, including empty, is gray.
        /// </summary>
        private void AfterScroll()
        {
            // Skips the loop when the grid holds no visible data rows, such as a header-only grid
            // after the list is emptied.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int r = grid_lista.TopRow; r <= grid_lista.BottomRow; r++)
                {
                    // StyleNew gives each row its own style, so setting the colour on one row does
                    // not change others.
                    if (Mycls.toint(grid_lista[r, "empl_enrolado"]) == 1) grid_lista.Rows[r].StyleNew.ForeColor = Color.Black;
                    else grid_lista.Rows[r].StyleNew.ForeColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Opens rol_mant_empleados_data in create mode after a create-right check, and reloads the
        /// list with the previous position on OK.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear)) return;

            var frm = new rol_mant_empleados_data();
            frm.Transacc_Crear();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                GridLista_Cargar(true);
            }
            frm.Dispose();
        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            // Editing a salary needs edit rights. Viewing needs only read rights.
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
            {
                // Unlike the view action, a denied edit right shows a message instead of returning
                // silently.
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            // Row 0 is the header, so a value above 0 means a real employee row is selected.
            if (grid_lista.Row > 0)
            {
                // The employee number from the selected row is the key passed to the edit dialog.
                var regid = Mycls.tolng(grid_lista[grid_lista.Row, "empl_numero"]);

                var frm = new rol_mant_sueldos_data();
                frm.Transacc_Modificar(regid);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // After a save, the list reloads and the previous selection is kept.
                    GridLista_Cargar(true);
                }
                frm.Dispose();
            }
            else
            {
                // Row is 0 or below when only the header exists or nothing is selected, so there
                // is nothing to edit.
                sam3_styles.Beep();
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Grid_Lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// These shortcuts act only while the grid has focus; the form-level handler covers only
        /// Esc and F10, and F5 in the branch and department fields opens their pickers instead.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_modificar.PerformClick();
            }
        }

        /// <summary>
        /// Keys.Back, Keys.Enter and Keys.Escape have the values 8, 13 and 27, the same codes as
        /// the backspace, carriage-return and escape characters, which is why KeyChar is compared
        /// with them.
        /// </summary>
        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing on the grid builds the search text in txt_buscar, which is disabled and only
            // shows what was typed. Every key handled here is consumed so the grid's own
            // AutoSearch never sees it.
            int ascii = e.KeyChar;
            // backspace
            if (ascii == (int)Keys.Back)
            {
                e.Handled = true;
                // After the user has moved to another row, the next key starts a fresh search
                // instead of extending the old one. The box is also repainted from gray back to
                // active.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                // For example, "ABC" becomes "AB". An empty box stays empty, but the list is still
                // reloaded or marked pending below.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
                // With searchonfly = 1, each keystroke reloads the list; otherwise the list is
                // emptied once and the reload waits for Enter.
                if (m_config_searchonfly == 1)
                {
                    // If a load is already running, only the flag is set, so several fast
                    // keystrokes collapse into one extra reload.
                    if (!m_bajando)
                    {
                        // GridLista_Cargar returns to this caller at its first await with
                        // m_bajando already true, so the next keystroke takes the queue branch.
                        GridLista_Cargar(false);
                        if (m_bajaencola)
                        {
                            m_bajaencola = false;
                            GridLista_Cargar(false);
                        }
                    }
                    else
                    {
                        m_bajaencola = true;
                    }
                }
                else
                {
                    // Empty the grid only on the first key of a pending search, so stale results
                    // are not shown as if they matched.
                    if (!pendiente) grid_lista.DataSource = new DataTable();
                    pendiente = true;
                }
            }
            else if (ascii == (int)Keys.Enter && pendiente && m_config_searchonfly == 0)
            {
                e.Handled = true;
                GridLista_Cargar(false);
                pendiente = false;
            }
            else if (ascii == (int)Keys.Enter && !pendiente)
            {
                // With no pending search, Enter is consumed and does nothing.
                e.Handled = true;
            }
            else if (ascii == (int)Keys.Escape)
            {
                e.Handled = true;
                cmd_close.PerformClick();
            }
            else if (ascii != (int)Keys.Enter)
            {
                // Any other character extends the search; for example, typing "a" then "b" gives
                // "AB".
                e.Handled = true;
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                // Stored in upper case to match the box's CharacterCasing, since Text is assigned
                // directly here.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                if (m_config_searchonfly == 1)
                {
                    if (!m_bajando)
                    {
                        GridLista_Cargar(false);
                        if (m_bajaencola)
                        {
                            m_bajaencola = false;
                            GridLista_Cargar(false);
                        }
                    }
                    else
                    {
                        m_bajaencola = true;
                    }
                }
                else
                {
                    // The first key of a search empties the grid and later keys only extend the
                    // text until Enter.
                    if (!pendiente) grid_lista.DataSource = new DataTable();
                    pendiente = true;
                }
            }
        }

        /// <summary>
        /// This handler checks no permission itself; the button and its F10 shortcut are only
        /// available to supervisors.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                // Audit entries for the selected employee, looked up by employee number.
                clscom.AuditoriaVer("RO", "EMPLEADOS", 0, "", Mycls.tolng(grid_lista[grid_lista.Row, "empl_numero"]));
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// The row is checked before the permission, and a denied view right returns without a
        /// message.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons)) return;

                var regid = Mycls.tolng(grid_lista[grid_lista.Row, "empl_numero"]);
                // The dialog is modal and its result is not used, so the list is not reloaded
                // after it closes.
                var frm = new rol_mant_empleados_ver(regid);
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Opens a picker over the branch table loaded in Shown; encontrado is 1 only when
                // the user picked an entry.
                var tagregreturn = clscom.Lista_SucursalesDT(dt_sucursales);
                if (tagregreturn.encontrado == 1)
                {
                    // Tag is set to the same number as Value, so the Validated handler triggered
                    // by the Tab below sees no change and does not look up or load again.
                    txt_sucursal.Tag = tagregreturn.suc_numero;
                    txt_sucursal.Value = tagregreturn.suc_numero;
                    txt_sucursal_desc.Text = tagregreturn.suc_descripcion;
                    GridLista_Cargar(false);
                    // Moves focus on after a pick from the list, the same as leaving the field by
                    // hand.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Tag holds the last branch number that was accepted. The lookup runs only when the typed
        /// value differs from it.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {

                // If Tag is 2 and the user types 5, which is not in the table, the field goes back
                // to 2 and the list is not reloaded. Typing 0 empties the list without touching
                // the department field.
                if (Mycls.toint(txt_sucursal.Value) > 0)
                {
                    // The typed number is looked up in dt_sucursales, and the found record
                    // supplies the number and description shown.
                    var tagregreturn = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                    if (tagregreturn.encontrado == 1)
                    {
                        txt_sucursal.Tag = tagregreturn.suc_numero;
                        txt_sucursal.Value = tagregreturn.suc_numero;
                        txt_sucursal_desc.Text = tagregreturn.suc_descripcion;
                        GridLista_Cargar(false);
                    }
                    else
                    {
                        // An unknown number reverts to the last accepted branch instead of leaving
                        // an invalid filter.
                        txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                    }
                }
                else
                {
                    // Branch 0 means no branch is selected, so the list is emptied rather than
                    // reloaded.
                    grid_lista.DataSource = new DataTable();
                    txt_sucursal.Tag = 0;
                    txt_sucursal_desc.Text = "";
                }
            }
        }

        private void txt_dpto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Same picker flow as the branch field, over the department table.
                var tagregreturn = clscom.Lista_DepartamentosDT(dt_departamentos);
                if (tagregreturn.encontrado == 1)
                {
                    // As with the branch, Tag is set before the Tab so Validated skips a second
                    // lookup.
                    txt_dpto.Tag = tagregreturn.dpto_numero;
                    txt_dpto.Value = tagregreturn.dpto_numero;
                    txt_dpto_desc.Text = tagregreturn.dpto_nombre;
                    // A department change reloads the list only once a branch is chosen; without
                    // one the grid stays empty.
                    if (Mycls.toint(txt_sucursal.Value) > 0)
                    {
                        GridLista_Cargar(false);
                    }
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Follows the same Tag rule as the branch field, but here 0 is a valid choice meaning all
        /// departments and reloads the list.
        /// </summary>
        private void txt_dpto_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_dpto.Tag) != Mycls.toint(txt_dpto.Value))
            {

                if (Mycls.toint(txt_dpto.Value) > 0)
                {
                    // Looks up the typed department number in dt_departamentos.
                    var tagregreturn = clscom.Search_DepartamentosDT(dt_departamentos, txt_dpto.Value, false);
                    if (tagregreturn.encontrado == 1)
                    {
                        txt_dpto.Tag = tagregreturn.dpto_numero;
                        txt_dpto.Value = tagregreturn.dpto_numero;
                        txt_dpto_desc.Text = tagregreturn.dpto_nombre;
                        if (Mycls.toint(txt_sucursal.Value) > 0)
                        {
                            GridLista_Cargar(false);
                        }
                    }
                    else
                    {
                        // An unknown department number reverts to the last accepted one, and the
                        // list is left as it was.
                        txt_dpto.Value = Mycls.toint(txt_dpto.Tag);
                    }
                }
                else
                {
                    // Clearing the department to 0 removes the department filter; with a branch
                    // chosen, the list reloads with dpto=0.
                    txt_dpto.Tag = 0;
                    txt_dpto_desc.Text = "";
                    if (Mycls.toint(txt_sucursal.Value) > 0)
                    {
                        GridLista_Cargar(false);
                    }
                }
            }
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Only a change of row counts; moving across columns keeps the search going.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // A user move onto a data row ends the current search. The box is greyed and the
                // next key starts a new one. Moves caused by a reload are ignored through
                // m_cargando.
                if (e.NewRange.r1 > 0 && !m_resetsearch && !m_cargando)
                {
                    // This grey look is what the KeyPress handlers undo when the next key starts a
                    // new search.
                    txt_buscar.BackColor = SystemColors.Control;
                    txt_buscar.DisabledForeColor = Color.Gray;
                    m_resetsearch = true;
                }
            }
        }

        /// <summary>
        /// The base call disposes the form's child controls; components is disposed separately only
        /// when it has been assigned.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires every event handler above. The form has
        /// KeyPreview on so its KeyDown sees keys first, the search box is disabled so it only
        /// displays text, the grid starts with just its header row, and the audit button is hidden
        /// until Load decides its visibility.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_mant_sueldos));
            this.txt_buscar = new C1TextBox();
            this.label_registros = new C1Label();
            this.loadcircle = new sam_spinner();
            this.grid_lista = new C1FlexGrid();
            this.cmd_consultar = new sam_button();
            this.cmd_modificar = new sam_button();
            this.cmd_auditoria = new sam_button();
            this.cmd_close = new sam_button();
            this.txt_sucursal_desc = new C1TextBox();
            this.txt_sucursal = new C1NumericEdit();
            this.Label8 = new Label();
            this.txt_dpto_desc = new C1TextBox();
            this.txt_dpto = new C1NumericEdit();
            this.label1 = new Label();
            this.C1Label13 = new C1Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dpto_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dpto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = SystemColors.Control;
            this.txt_buscar.BorderColor = Color.Gray;
            this.txt_buscar.CharacterCasing = CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new Point(5, 30);
            this.txt_buscar.Margin = new Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new Size(374, 24);
            this.txt_buscar.TabIndex = 329;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = SystemColors.Control;
            this.label_registros.BorderStyle = BorderStyle.Fixed3D;
            this.label_registros.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new Point(477, 34);
            this.label_registros.Margin = new Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new Size(340, 21);
            this.label_registros.TabIndex = 328;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new Point(760, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(58, 59);
            this.loadcircle.TabIndex = 327;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = FocusRectEnum.Heavy;
            this.grid_lista.Font = new Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = Color.Black;
            this.grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new Point(5, 59);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = SelectionModeEnum.Row;
            this.grid_lista.Size = new Size(812, 364);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 2;
            this.grid_lista.AfterScroll += new RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.KeyDown += new KeyEventHandler(this.grid_lista_KeyDown);
            this.grid_lista.KeyPress += new KeyPressEventHandler(this.Grid_Lista_KeyPress);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = SamIcon.search;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new Point(101, 428);
            this.cmd_consultar.Margin = new Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new Size(92, 32);
            this.cmd_consultar.TabIndex = 369;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new Point(5, 428);
            this.cmd_modificar.Margin = new Padding(2);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new Size(92, 32);
            this.cmd_modificar.TabIndex = 367;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_auditoria.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmd_auditoria.ImageIcon = SamIcon.clipboard;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Location = new Point(626, 428);
            this.cmd_auditoria.Margin = new Padding(2);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.Size = new Size(92, 32);
            this.cmd_auditoria.TabIndex = 371;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new EventHandler(this.cmd_auditoria_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmd_close.DialogResult = DialogResult.Cancel;
            this.cmd_close.ImageIcon = SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new Point(719, 428);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new Size(92, 32);
            this.cmd_close.TabIndex = 370;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new EventHandler(this.cmd_close_Click);
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_sucursal_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new Point(117, 5);
            this.txt_sucursal_desc.Margin = new Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new Size(162, 20);
            this.txt_sucursal_desc.TabIndex = 428;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((FormatInfoInheritFlags)((((FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull) | FormatInfoInheritFlags.TrimStart) | FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((FormatInfoInheritFlags)((((FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull) | FormatInfoInheritFlags.TrimStart) | FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new Padding(0);
            this.txt_sucursal.Location = new Point(75, 5);
            this.txt_sucursal.Margin = new Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new Size(39, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new EventHandler(this.txt_sucursal_Validated);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = BorderStyle.Fixed3D;
            this.Label8.Location = new Point(5, 5);
            this.Label8.Margin = new Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(66, 20);
            this.Label8.TabIndex = 427;
            this.Label8.Text = "Sucursal:";
            this.Label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_dpto_desc
            // 
            this.txt_dpto_desc.AcceptsEscape = false;
            this.txt_dpto_desc.AutoSize = false;
            this.txt_dpto_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_dpto_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_dpto_desc.DateTimeInput = false;
            this.txt_dpto_desc.DisabledForeColor = Color.Black;
            this.txt_dpto_desc.Enabled = false;
            this.txt_dpto_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_dpto_desc.Location = new Point(385, 5);
            this.txt_dpto_desc.Margin = new Padding(2);
            this.txt_dpto_desc.MaxLength = 240;
            this.txt_dpto_desc.Name = "txt_dpto_desc";
            this.txt_dpto_desc.NumericInput = false;
            this.txt_dpto_desc.ReadOnly = true;
            this.txt_dpto_desc.Size = new Size(162, 20);
            this.txt_dpto_desc.TabIndex = 431;
            this.txt_dpto_desc.TabStop = false;
            this.txt_dpto_desc.Tag = null;
            this.txt_dpto_desc.TextDetached = true;
            this.txt_dpto_desc.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_dpto_desc.WordWrap = false;
            // 
            // txt_dpto
            // 
            this.txt_dpto.AcceptsEscape = false;
            this.txt_dpto.AutoSize = false;
            this.txt_dpto.BackColor = Color.White;
            this.txt_dpto.CustomFormat = "0";
            this.txt_dpto.DisabledForeColor = SystemColors.WindowText;
            this.txt_dpto.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_dpto.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_dpto.DisplayFormat.Inherit = ((FormatInfoInheritFlags)((((FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull) | FormatInfoInheritFlags.TrimStart) | FormatInfoInheritFlags.TrimEnd)));
            this.txt_dpto.EditFormat.CustomFormat = "00";
            this.txt_dpto.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_dpto.EditFormat.Inherit = ((FormatInfoInheritFlags)((((FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull) | FormatInfoInheritFlags.TrimStart) | FormatInfoInheritFlags.TrimEnd)));
            this.txt_dpto.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_dpto.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_dpto.ImagePadding = new Padding(0);
            this.txt_dpto.Location = new Point(343, 5);
            this.txt_dpto.Margin = new Padding(2);
            this.txt_dpto.MaxLength = 9;
            this.txt_dpto.Name = "txt_dpto";
            this.txt_dpto.NullText = "0";
            this.txt_dpto.Size = new Size(39, 20);
            this.txt_dpto.TabIndex = 1;
            this.txt_dpto.Tag = null;
            this.txt_dpto.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_dpto.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_dpto.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_dpto.KeyDown += new KeyEventHandler(this.txt_dpto_KeyDown);
            this.txt_dpto.Validated += new EventHandler(this.txt_dpto_Validated);
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Location = new Point(290, 6);
            this.label1.Margin = new Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 20);
            this.label1.TabIndex = 430;
            this.label1.Text = "Dpto:";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = BorderStyle.None;
            this.C1Label13.Font = new Font("Times New Roman", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new Point(564, 2);
            this.C1Label13.Margin = new Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new Size(254, 24);
            this.C1Label13.TabIndex = 442;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Mantenimiento de sueldos :.";
            this.C1Label13.TextAlign = ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // rol_mant_sueldos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(819, 464);
            this.Controls.Add(this.txt_dpto_desc);
            this.Controls.Add(this.txt_dpto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_auditoria);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "rol_mant_sueldos";
            this.ShowInTaskbar = false;
            this.Text = "Mantenimiento de sueldos";
            this.FormClosed += new FormClosedEventHandler(this.cxc_mant_clientes_FormClosed);
            this.Load += new EventHandler(this.cxc_mant_clientes_Load);
            this.Shown += new EventHandler(this.cxc_mant_clientes_Shown);
            this.KeyDown += new KeyEventHandler(this.cxc_mant_clientes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dpto_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dpto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
