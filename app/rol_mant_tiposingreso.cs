/*
 * Maintains payroll income types, each stored as a note of type "ING" with a code, description,
 * accounting account, group and two flags. The list and the group combo both come from one srv_rol
 * list call. Modificar re-reads a single record before showing panel_datos, and Grabar posts the
 * fields with esnuevo chosen from m_estado. m_estado is the state every command checks: commands
 * that start an edit beep unless it is e_estado_none, and the shortcut keys change meaning with
 * it. Typing on the grid builds the search filter, and the account field resolves codes through
 * its Tag and Text pair.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Maintenance form for payroll income types ("ING"). It has two modes: Browse shows the list
    /// and command panels, and Nuevo/Modificar shows only panel_datos. m_estado decides which one
    /// the shortcut keys act on.
    /// </summary>
    public class rol_mant_tiposingreso : Form
    {
        /// <summary>
        /// Shared helper through which all server calls, message boxes and account lookups go.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// e_estado_none while browsing, e_estado_crear after Nuevo, and e_estado_modificar after
        /// Modificar loads a record. Grabar uses it to choose between insert and update.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// True once grid keystrokes have changed txt_buscar but the list has not yet been reloaded
        /// with that filter. It is set by GridLista_KeyPress and cleared by GridLista_Cargar.
        /// </summary>
        private bool pendiente;

        /// <summary>
        /// Designer container, disposed with the form in Dispose.
        /// </summary>
        private IContainer components;
        internal sam_spinner loadcircle;
        internal Panel panel_comandos;
        internal Panel panel_datos;
        internal Label Label14;
        internal Label Label11;
        internal Panel panel_lista;
        internal C1TextBox txt_buscar;
        internal C1FlexGrid grid_lista;
        internal sam_button cmd_cancelar;
        internal sam_button cmd_grabar;
        internal sam_button cmd_nuevo;
        internal sam_button cmd_eliminar;
        internal sam_button cmd_close;
        internal sam_button cmd_modificar;
        internal Label label1;
        internal C1TextBox txt_descripcion;
        internal Label label2;
        internal sam_switch switch_beneficios;
        internal C1TextBox txt_abreviacion;
        internal C1TextBox txt_cuenta_desc;
        internal C1TextBox txt_cuenta;
        internal sam_switch switch_iess;
        internal Label label3;
        internal Label label4;
        internal C1Combo combo_grupo;

        public rol_mant_tiposingreso()
        {
            InitializeComponent();
        }

        private void inv_mant_transportistas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Keeps the spinner at the top edge of panel_lista.
            loadcircle.Top = 0;
            // The designer leaves Tag null. Setting it to "" lets txt_cuenta_Validated call
            // Tag.ToString() without throwing.
            txt_cuenta.Tag = "";
            // The window position is read from per-user settings keyed by the form's Name, passing
            // the current value as the third argument.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // The designer client size also covers panel_datos, which starts hidden. The form is
            // shrunk here so it fits the list and command panels.
            Height = 415;
            // The form always opens in Browse mode.
            m_estado = e_estado.e_estado_none;
        }

        /// <summary>
        /// Shown fires after the form is first displayed, so the spinner is visible during the
        /// first request.
        /// </summary>
        private void inv_mant_transportistas_Shown(object sender, EventArgs e)
        {
            // Groups are requested only on this first load. Later reloads pass getgrupos=false, so
            // the combo keeps what was loaded here.
            GridLista_Cargar(false, true);
        }

        private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates. Saving those would reopen the
            // form out of view.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// Form-level shortcuts, received through KeyPreview. Each one acts only with no modifier
        /// held, and each suppresses the key so the focused control does not also handle it.
        /// </summary>
        private void inv_mant_transportistas_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape) && (e.Control == false) && (e.Shift == false) && (e.Alt == false))
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // Esc closes the form while browsing. In edit mode it discards the edit instead.
                if (m_estado == e_estado.e_estado_none)
                {
                    cmd_close.PerformClick();
                }
                else
                {
                    // Esc in edit mode goes to Cancelar, which discards the unsaved fields without
                    // asking.
                    cmd_cancelar.PerformClick();
                }
                return;
            }
            // F4, F6 and F3 reach their buttons in any mode. Those handlers beep and do nothing
            // unless the form is browsing.
            if ((e.KeyCode == Keys.F4) && (e.Control == false) && (e.Alt == false) && (e.Shift == false))
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_nuevo.PerformClick();
                return;
            }
            if ((e.KeyCode == Keys.F6) && (e.Control == false) && (e.Alt == false) && (e.Shift == false))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
                return;
            }
            if ((e.KeyCode == Keys.F10) && (e.Control == false) && (e.Alt == false) && (e.Shift == false))
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // F10 refreshes the list while browsing and saves while editing.
                if (m_estado == e_estado.e_estado_none)
                {
                    // Passes recordarrow false, so the previous row and scroll position are not
                    // restored.
                    GridLista_Cargar(false, false);
                }
                else
                {
                    // In edit mode F10 goes through cmd_grabar, which checks the required fields
                    // before posting.
                    cmd_grabar.PerformClick();
                }
                return;
            }
            if ((e.KeyCode == Keys.F3) && (e.Control == false) && (e.Alt == false) && (e.Shift == false))
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_eliminar.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Reloads the list using the current txt_buscar filter. Row 0 is the grid header, so a
        /// list with Rows.Count == 1 holds no data.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow, bool getgrupos=false)
        {
            // The spinner is stopped after the catch, so a failed request does not leave it
            // running.
            loadcircle.Start();
            try
            {
                // Cleared before the request, so keystrokes typed while it is pending start a new
                // filter.
                pendiente = false;
                // The row and scroll position are captured before the reload replaces the data
                // source.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                // With filter "AB" and no groups, the query is tipo=ING&buscar=AB&getgrp=0.
                // getgrp=1 also asks for the rol_tipogrupos array.
                mod_apiresp apiresp = await clscom.Api_Get("srv_rol", "rol_mant_tiponotas_lista", "tipo=ING&buscar=" + Uri.EscapeDataString(txt_buscar.Text) + (getgrupos ? "&getgrp=1" : "&getgrp=0"), true);

                if (apiresp.valido == true)
                {
                    // The response content is parsed as one JSON object that holds both arrays.
                    JObject joList = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                    // The whole data source is replaced by a DataTable built from the
                    // rol_tiponotas array. AutoGenerateColumns is off, so the designer's columns
                    // stay as they are.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(joList["rol_tiponotas"].ToString());
                    if(getgrupos)
                    {
                        CargarGrupos((JArray)joList["rol_tipogrupos"]);
                    }
                }

                // Restores scroll and selection by index only when that index still exists. Row
                // indexes may point at a different record after the reload.
                if (recordarrow == true)
                {
                    // Index 1 is the first data row, so only values above it need restoring. With
                    // lastrow 5 and three records after the reload, Rows.Count is 4, so the row is
                    // not restored.
                    if ((lasttoprow > 1) && (lasttoprow < grid_lista.Rows.Count))
                    {
                        grid_lista.TopRow = lasttoprow;
                    }

                    if ((lastrow > 1) && (lastrow < grid_lista.Rows.Count))
                    {
                        grid_lista.Row = lastrow;
                    }
                }
                // Column 0 is set only when at least one data row exists.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Row 0 is a blank entry with an empty code, which is why SelectedIndex 0 means "no
        /// group". Column 0 shows "[code] description" and hidden column 1 holds the code that is
        /// saved. For example, "[ABC] Extras;ABC" shows "[ABC] Extras" and saves "ABC".
        /// </summary>
        private void CargarGrupos(JArray rol_tipogrupos)
        {
            // Any exception while filling the combo is swallowed here. It never reaches
            // GridLista_Cargar's error handler, so the list still loads.
            try
            {
                // Existing items are cleared first, so calling this again does not duplicate the
                // groups.
                combo_grupo.ClearItems();
                combo_grupo.AddItem(";");
                foreach (JToken dr in rol_tipogrupos)
                {
                    combo_grupo.AddItem("[" + dr["grp_abrv"].ToString() + "] " + dr["grp_descripcion"].ToString() + ";" + dr["grp_abrv"].ToString());
                }
                combo_grupo.Splits[0].DisplayColumns[1].Visible = false;
                combo_grupo.Splits[0].DisplayColumns[0].Width = 120;
                // Starts on the blank entry, the same default that Limpiar_Campos uses.
                combo_grupo.SelectedIndex = 0;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Resets every input in panel_datos. It runs before a new record, before loading one for
        /// Modificar, and after Grabar or Cancelar.
        /// </summary>
        private void Limpiar_Campos()
        {
            txt_abreviacion.Text = "";
            txt_descripcion.Text = "";
            combo_grupo.SelectedIndex = 0;
            // Tag holds the last account code that was resolved. Resetting it together with Text
            // keeps txt_cuenta_Validated from searching for an empty field.
            txt_cuenta.Tag = "";
            txt_cuenta.Text = "";
            txt_cuenta_desc.Text = "";
            switch_beneficios.Checked = false;
            switch_iess.Checked = false;
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            // Starting a new record is refused while another edit is open.
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            // Hiding the list and command panels leaves only panel_datos, whose own Grabar and
            // Cancelar buttons handle the rest of the edit.
            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            // The code is editable only for new records. In Modificar it identifies the record
            // being saved.
            txt_abreviacion.Enabled = true;
            Limpiar_Campos();
            txt_abreviacion.Focus();
            // Save is enabled here because it starts disabled in the designer and Modificar
            // disables it until its record loads.
            cmd_grabar.Enabled = true;
        }

        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            // Row 0 is the header, so Row > 0 means a data row is selected.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                // Save stays disabled until the record loads. If the request fails, the form stays
                // in Browse and the data panel is never shown.
                cmd_grabar.Enabled = false;
                try
                {
                    Limpiar_Campos();

                    // The code is read from the grid's roltnot_abreviacion column, and it is the
                    // only key sent to the server.
                    string param1_str = grid_lista[grid_lista.Row, "roltnot_abreviacion"].ToString();

                    // The record is read fresh from the server by its code instead of being taken
                    // from the grid columns.
                    mod_apiresp apiresp = await clscom.Api_Get("srv_rol", "rol_mant_tiponotas_get", "tipo=ING&abrv=" + param1_str, true);

                    if (apiresp.valido == true)
                    {
                        // The response is deserialized into SamServer.mod_rol_tiponotas, the same
                        // model that Grabar sends back.
                        SamServer.mod_rol_tiponotas mDatos = JsonConvert.DeserializeObject<SamServer.mod_rol_tiponotas>(apiresp.content);

                        txt_abreviacion.Text = mDatos.roltnot_abreviacion;
                        txt_descripcion.Text = mDatos.roltnot_descripcion;
                        txt_cuenta.Tag = mDatos.roltnot_cta;
                        txt_cuenta.Text = mDatos.roltnot_cta;
                        txt_cuenta_desc.Text = mDatos.cta_nombre;
                        // A flag value of 1 turns the switch on. Any other value leaves it off.
                        switch_beneficios.Checked = (mDatos.roltnot_beneficios == 1 ? true : false);
                        switch_iess.Checked = (mDatos.roltnot_iess == 1 ? true : false);
                        // Searches column 1, which holds the group code. If the code is not found,
                        // SelectedIndex gets FindStringExact's not-found result.
                        combo_grupo.SelectedIndex = combo_grupo.FindStringExact(mDatos.roltnot_grupo, 0, 1);

                        m_estado = e_estado.e_estado_modificar;

                        panel_lista.Visible = false;
                        panel_comandos.Visible = false;
                        panel_datos.Visible = true;
                        txt_abreviacion.Enabled = false;
                        // Focus goes to the description because the code cannot change in
                        // Modificar.
                        txt_descripcion.Focus();
                        cmd_grabar.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            // The spinner is stopped on every path, including when no row is selected and when the
            // request fails.
            loadcircle.Stop();
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            if (grid_lista.Row > 0)
            {
                loadcircle.Start();
                try
                {
                    grid_lista.Focus();

                    // The code is read before confirmation, while the message shows the
                    // description instead.
                    string param1_str = grid_lista[grid_lista.Row, "roltnot_abreviacion"].ToString();

                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "roltnot_descripcion"].ToString() + "?") == true)
                    {
                        // Deletes by type and code. A refused request leaves the row in the grid.
                        mod_apiresp apiresp = await clscom.Api_Post(null, "srv_rol", "rol_mant_tiponotas_del", "tipo=ING&abrv=" + param1_str, true);
                        if (apiresp.valido == true)
                        {
                            // Only the local grid row is removed, with no reload, so the selection
                            // and filter stay as they were.
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            loadcircle.Stop();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Only code and description are required. The account and group may be empty.
            if (txt_abreviacion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una abreviación válida.");
                txt_abreviacion.Focus();
                return;
            }
            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una descripción válida.");
                txt_descripcion.Focus();
                return;
            }
            loadcircle.Start();

            try
            {
                SamServer.mod_rol_tiponotas mDatos = new SamServer.mod_rol_tiponotas();
                // The type is always "ING", matching the tipo sent by the list, get and delete
                // calls.
                mDatos.roltnot_tipo = "ING";
                mDatos.roltnot_abreviacion = txt_abreviacion.Text;
                mDatos.roltnot_descripcion = txt_descripcion.Text;
                mDatos.roltnot_cta = txt_cuenta.Text;
                // Each switch is sent as 1 when on and 0 when off.
                mDatos.roltnot_beneficios = (switch_beneficios.Checked == true ? 1 : 0);
                mDatos.roltnot_iess = (switch_iess.Checked == true ? 1 : 0);
                // roltnot_norol is always sent as 0 from this form.
                mDatos.roltnot_norol = 0; 
                // Reads the hidden code column. The blank first entry sends an empty group.
                mDatos.roltnot_grupo = combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex).ToString();

                // Only e_estado_crear sends esnuevo=1. e_estado_modificar sends 0.
                bool isnew = (m_estado == e_estado.e_estado_crear) ? true : false;

                // esnuevo tells the server whether to insert or update the record with this code.
                mod_apiresp apiresp = await clscom.Api_Post(mDatos, "srv_rol", "rol_mant_tiponotas_save", "esnuevo=" + (isnew ? "1" : "0"), true);
                if (apiresp.valido == true)
                {
                    // The reload is not awaited, so the panels switch back before the list is
                    // refreshed. The selected row is kept by index.
                    GridLista_Cargar(true);
                    m_estado = e_estado.e_estado_none;
                    Limpiar_Campos();
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    // Focus returns to the grid, so keys typed next build the filter again.
                    grid_lista.Focus();
                }
                else
                {
                    // On a rejected save the form stays in edit mode with the user's input intact.
                    txt_descripcion.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Discards the edit with no server call and returns to the list in Browse mode.
            m_estado = e_estado.e_estado_none;
            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// The search box is disabled, so typing happens on the grid. Every character is appended,
        /// uppercased, to txt_buscar. The grid is emptied on the first key so stale rows are not
        /// shown, and Enter runs the search. Enter with nothing pending does nothing, so it does
        /// not move the cursor.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character code is compared with Keys values. Back is 8, Enter is 13 and Escape
            // is 27, the same codes as the backspace, carriage-return and escape characters.
            int nKey = e.KeyChar;
            if (nKey == (int)Keys.Back)
            {
                // Empties the grid only on the first edit of a filter. Further keys only change
                // the text.
                if (pendiente != true)
                {
                    grid_lista.DataSource = new DataTable();
                }
                pendiente = true;

                // Backspace removes the last character. On an empty filter it leaves the text
                // unchanged but still marks it pending, so Enter reloads the unfiltered list.
                if (txt_buscar.Text.Length > 1)
                {
                    // For example, "ABC" becomes "AB", and a filter of "A" becomes empty.
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if ((nKey == (int)Keys.Enter) && (pendiente == true))
            {
                // Reloads without restoring the row, since row indexes change with the filter.
                GridLista_Cargar(false);
                pendiente = false;
            }
            else if ((nKey == (int)Keys.Enter) && (pendiente != true))
            {
            }
            else if (nKey == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (pendiente != true)
                {
                    grid_lista.DataSource = new DataTable();
                }
                // For example, the keys a and then 1 turn an empty filter into "A1", and Enter
                // then reloads with buscar=A1.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Handled for every key, so the grid's own AutoSearch never sees these characters.
            e.Handled = true;
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared key handling for txt_abreviacion, txt_descripcion and combo_grupo, passed to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Used by both switches, which get only the shared Enter handling.
        /// </summary>
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void GridLista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 opens the account picker with the typed text as a starting point. It moves on with
        /// Tab only when an account was chosen. Other keys get the shared Enter handling.
        /// </summary>
        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) && (e.Alt == false) && (e.Control == false) && (e.Shift == false))
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // The picker opens with the typed text. encontrado equal to 1 means an account was
                // chosen. Otherwise the field is left unchanged.
                SamServer.mod_cont_cuentas_mini mDatos = clscom.Lista_Cuentas(txt_cuenta.Text);
                if (mDatos.encontrado == 1)
                {
                    // Tag is set to match Text, so the Validated handler triggered by the Tab does
                    // not search again.
                    txt_cuenta.Tag = mDatos.cta_codigo;
                    txt_cuenta.Text = mDatos.cta_codigo;
                    txt_cuenta_desc.Text = mDatos.cta_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void txt_cuenta_Validated(object sender, EventArgs e)
        {
            // Searches only when the text differs from the last resolved code. The result
            // overwrites Text, Tag and the description together, so all three stay in step.
            if (txt_cuenta.Tag.ToString() != txt_cuenta.Text)
            {
                // For example, with Tag "" and Text "1101" the search runs. Writing its code to
                // both Tag and Text makes the next Validated skip the search.
                SamServer.mod_cont_cuentas_mini mDatos = await clscom.Search_Cuenta(txt_cuenta.Text, false, true);
                txt_cuenta.Tag = mDatos.cta_codigo;
                txt_cuenta.Text = mDatos.cta_codigo;
                txt_cuenta_desc.Text = mDatos.cta_nombre;
            }
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, not from the
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. panel_datos starts hidden, txt_buscar is disabled so the filter is
        /// typed on the grid, the grid is read-only, and KeyPreview lets the form's KeyDown see
        /// keys first. The form's Name is set to rol_mant_tipoingresos. That name, not the class
        /// name, is the key under which Load and FormClosed store the position. MaxLength limits
        /// the code to 3 characters, the description to 20 and the account to 17.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(rol_mant_tiposingreso));
            this.loadcircle = new sam_spinner();
            this.panel_comandos = new Panel();
            this.cmd_nuevo = new sam_button();
            this.cmd_eliminar = new sam_button();
            this.cmd_close = new sam_button();
            this.cmd_modificar = new sam_button();
            this.panel_datos = new Panel();
            this.label4 = new Label();
            this.combo_grupo = new C1Combo();
            this.switch_iess = new sam_switch();
            this.label3 = new Label();
            this.txt_cuenta_desc = new C1TextBox();
            this.txt_cuenta = new C1TextBox();
            this.txt_abreviacion = new C1TextBox();
            this.switch_beneficios = new sam_switch();
            this.label2 = new Label();
            this.txt_descripcion = new C1TextBox();
            this.label1 = new Label();
            this.cmd_cancelar = new sam_button();
            this.cmd_grabar = new sam_button();
            this.Label14 = new Label();
            this.Label11 = new Label();
            this.panel_lista = new Panel();
            this.txt_buscar = new C1TextBox();
            this.grid_lista = new C1FlexGrid();
            this.panel_comandos.SuspendLayout();
            this.panel_datos.SuspendLayout();
            ((ISupportInitialize)(this.combo_grupo)).BeginInit();
            ((ISupportInitialize)(this.txt_cuenta_desc)).BeginInit();
            ((ISupportInitialize)(this.txt_cuenta)).BeginInit();
            ((ISupportInitialize)(this.txt_abreviacion)).BeginInit();
            ((ISupportInitialize)(this.txt_descripcion)).BeginInit();
            this.panel_lista.SuspendLayout();
            ((ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new Point(462, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(63, 65);
            this.loadcircle.TabIndex = 194;
            this.loadcircle.TabStop = false;
            // 
            // panel_comandos
            // 
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_close);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Dock = DockStyle.Bottom;
            this.panel_comandos.Location = new Point(0, 671);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new Size(525, 44);
            this.panel_comandos.TabIndex = 193;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_nuevo.ImageIcon = SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new Point(5, 5);
            this.cmd_nuevo.Margin = new Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new Size(92, 32);
            this.cmd_nuevo.TabIndex = 7;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Click += new EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_eliminar.ImageIcon = SamIcon.cancel;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Location = new Point(197, 5);
            this.cmd_eliminar.Margin = new Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new Size(92, 32);
            this.cmd_eliminar.TabIndex = 9;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmd_close.DialogResult = DialogResult.Cancel;
            this.cmd_close.ImageIcon = SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new Point(426, 5);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new Size(92, 32);
            this.cmd_close.TabIndex = 10;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new EventHandler(this.cmd_close_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_modificar.ImageIcon = SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new Point(101, 5);
            this.cmd_modificar.Margin = new Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new Size(92, 32);
            this.cmd_modificar.TabIndex = 8;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new EventHandler(this.cmd_modificar_Click);
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.label4);
            this.panel_datos.Controls.Add(this.combo_grupo);
            this.panel_datos.Controls.Add(this.switch_iess);
            this.panel_datos.Controls.Add(this.label3);
            this.panel_datos.Controls.Add(this.txt_cuenta_desc);
            this.panel_datos.Controls.Add(this.txt_cuenta);
            this.panel_datos.Controls.Add(this.txt_abreviacion);
            this.panel_datos.Controls.Add(this.switch_beneficios);
            this.panel_datos.Controls.Add(this.label2);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.Label14);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Dock = DockStyle.Top;
            this.panel_datos.Location = new Point(0, 335);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new Size(525, 292);
            this.panel_datos.TabIndex = 192;
            this.panel_datos.Visible = false;
            // 
            // label4
            // 
            this.label4.BorderStyle = BorderStyle.Fixed3D;
            this.label4.Location = new Point(9, 82);
            this.label4.Margin = new Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new Size(104, 20);
            this.label4.TabIndex = 378;
            this.label4.Text = "Grupo:";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_grupo
            // 
            this.combo_grupo.AllowColMove = false;
            this.combo_grupo.AllowSort = false;
            this.combo_grupo.AutoCompletion = true;
            this.combo_grupo.AutoSize = false;
            this.combo_grupo.Caption = "";
            this.combo_grupo.CaptionHeight = 17;
            this.combo_grupo.CharacterCasing = CharacterCasing.Upper;
            this.combo_grupo.ColumnCaptionHeight = 17;
            this.combo_grupo.ColumnFooterHeight = 17;
            this.combo_grupo.ColumnHeaders = false;
            this.combo_grupo.ContentHeight = 14;
            this.combo_grupo.DataMode = DataModeEnum.AddItem;
            this.combo_grupo.DeadAreaBackColor = Color.Empty;
            this.combo_grupo.EditorBackColor = Color.White;
            this.combo_grupo.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_grupo.ExtendRightColumn = true;
            this.combo_grupo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.combo_grupo.Images.Add(((Image)(resources.GetObject("combo_grupo.Images"))));
            this.combo_grupo.KeepForeColor = true;
            this.combo_grupo.LimitToList = true;
            this.combo_grupo.Location = new Point(117, 82);
            this.combo_grupo.Margin = new Padding(2);
            this.combo_grupo.MatchEntryTimeout = ((long)(2000));
            this.combo_grupo.MaxDropDownItems = ((short)(10));
            this.combo_grupo.MaxLength = 32767;
            this.combo_grupo.MouseCursor = Cursors.Default;
            this.combo_grupo.Name = "combo_grupo";
            this.combo_grupo.RowSubDividerColor = Color.DarkGray;
            this.combo_grupo.Size = new Size(254, 20);
            this.combo_grupo.SuperBack = true;
            this.combo_grupo.TabIndex = 4;
            this.combo_grupo.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_grupo.PropBag = resources.GetString("combo_grupo.PropBag");
            // 
            // switch_iess
            // 
            this.switch_iess.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.switch_iess.Location = new Point(215, 137);
            this.switch_iess.Name = "switch_iess";
            this.switch_iess.OffBackColor = SystemColors.Control;
            this.switch_iess.TextOff = "NO";
            this.switch_iess.OffTextColor = Color.Gray;
            this.switch_iess.OnBackColor = Color.FromArgb(128, 255, 128);
            this.switch_iess.TextOn = "SI";
            this.switch_iess.OnTextColor = Color.Black;
            this.switch_iess.Size = new Size(52, 20);
            this.switch_iess.TabIndex = 6;
            this.switch_iess.KeyDown += new KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // label3
            // 
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(9, 136);
            this.label3.Margin = new Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new Size(201, 20);
            this.label3.TabIndex = 374;
            this.label3.Text = "Incluir en cálculo de aporte al IESS:";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_cuenta_desc
            // 
            this.txt_cuenta_desc.AcceptsEscape = false;
            this.txt_cuenta_desc.AutoSize = false;
            this.txt_cuenta_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_cuenta_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_cuenta_desc.DateTimeInput = false;
            this.txt_cuenta_desc.DisabledForeColor = Color.Black;
            this.txt_cuenta_desc.Enabled = false;
            this.txt_cuenta_desc.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta_desc.Location = new Point(256, 58);
            this.txt_cuenta_desc.Margin = new Padding(2);
            this.txt_cuenta_desc.MaxLength = 120;
            this.txt_cuenta_desc.Name = "txt_cuenta_desc";
            this.txt_cuenta_desc.NumericInput = false;
            this.txt_cuenta_desc.Size = new Size(259, 20);
            this.txt_cuenta_desc.TabIndex = 9;
            this.txt_cuenta_desc.Tag = null;
            this.txt_cuenta_desc.TextDetached = true;
            this.txt_cuenta_desc.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_cuenta_desc.WordWrap = false;
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = Color.White;
            this.txt_cuenta.CharacterCasing = CharacterCasing.Upper;
            this.txt_cuenta.DateTimeInput = false;
            this.txt_cuenta.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new Point(117, 58);
            this.txt_cuenta.Margin = new Padding(2);
            this.txt_cuenta.MaxLength = 17;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.Size = new Size(135, 20);
            this.txt_cuenta.TabIndex = 3;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cuenta.Validated += new EventHandler(this.txt_cuenta_Validated);
            // 
            // txt_abreviacion
            // 
            this.txt_abreviacion.AcceptsEscape = false;
            this.txt_abreviacion.AutoSize = false;
            this.txt_abreviacion.BackColor = Color.White;
            this.txt_abreviacion.CharacterCasing = CharacterCasing.Upper;
            this.txt_abreviacion.DateTimeInput = false;
            this.txt_abreviacion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_abreviacion.Location = new Point(117, 10);
            this.txt_abreviacion.Margin = new Padding(2);
            this.txt_abreviacion.MaxLength = 3;
            this.txt_abreviacion.Name = "txt_abreviacion";
            this.txt_abreviacion.NumericInput = false;
            this.txt_abreviacion.Size = new Size(40, 20);
            this.txt_abreviacion.TabIndex = 1;
            this.txt_abreviacion.Tag = null;
            this.txt_abreviacion.TextDetached = true;
            this.txt_abreviacion.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_abreviacion.WordWrap = false;
            this.txt_abreviacion.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // switch_beneficios
            // 
            this.switch_beneficios.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.switch_beneficios.Location = new Point(215, 113);
            this.switch_beneficios.Name = "switch_beneficios";
            this.switch_beneficios.OffBackColor = SystemColors.Control;
            this.switch_beneficios.TextOff = "NO";
            this.switch_beneficios.OffTextColor = Color.Gray;
            this.switch_beneficios.OnBackColor = Color.FromArgb(128, 255, 128);
            this.switch_beneficios.TextOn = "SI";
            this.switch_beneficios.OnTextColor = Color.Black;
            this.switch_beneficios.Size = new Size(52, 20);
            this.switch_beneficios.TabIndex = 5;
            this.switch_beneficios.KeyDown += new KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // label2
            // 
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(9, 112);
            this.label2.Margin = new Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new Size(201, 20);
            this.label2.TabIndex = 372;
            this.label2.Text = "Incluir en cálculo de beneficios:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = Color.White;
            this.txt_descripcion.CharacterCasing = CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new Point(117, 34);
            this.txt_descripcion.Margin = new Padding(2);
            this.txt_descripcion.MaxLength = 20;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new Size(237, 20);
            this.txt_descripcion.TabIndex = 2;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(9, 10);
            this.label1.Margin = new Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new Size(104, 20);
            this.label1.TabIndex = 371;
            this.label1.Text = "Abreviación:";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new Point(292, 177);
            this.cmd_cancelar.Margin = new Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new Size(92, 32);
            this.cmd_cancelar.TabIndex = 8;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new Point(123, 177);
            this.cmd_grabar.Margin = new Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new Size(92, 32);
            this.cmd_grabar.TabIndex = 7;
            this.cmd_grabar.Click += new EventHandler(this.cmd_grabar_Click);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = BorderStyle.Fixed3D;
            this.Label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new Point(9, 58);
            this.Label14.Margin = new Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(104, 20);
            this.Label14.TabIndex = 369;
            this.Label14.Text = "Cuenta contable:";
            this.Label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = BorderStyle.Fixed3D;
            this.Label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new Point(9, 34);
            this.Label11.Margin = new Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(104, 20);
            this.Label11.TabIndex = 367;
            this.Label11.Text = "Descripción:";
            this.Label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = DockStyle.Top;
            this.panel_lista.Location = new Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new Size(525, 335);
            this.panel_lista.TabIndex = 191;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new Point(5, 4);
            this.txt_buscar.Margin = new Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new Size(326, 24);
            this.txt_buscar.TabIndex = 4;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = AllowSortingEnum.None;
            this.grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = FocusRectEnum.Heavy;
            this.grid_lista.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = Color.Black;
            this.grid_lista.HighLight = HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new Point(4, 31);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = SelectionModeEnum.RowRange;
            this.grid_lista.Size = new Size(516, 299);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.Click += new EventHandler(this.GridLista_Click);
            this.grid_lista.KeyPress += new KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // rol_mant_tiposingreso
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(525, 715);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "rol_mant_tipoingresos";
            this.ShowInTaskbar = false;
            this.Text = "Nómina: Tipos de ingreso";
            this.FormClosed += new FormClosedEventHandler(this.inv_mant_transportistas_FormClosed);
            this.Load += new EventHandler(this.inv_mant_transportistas_Load);
            this.Shown += new EventHandler(this.inv_mant_transportistas_Shown);
            this.KeyDown += new KeyEventHandler(this.inv_mant_transportistas_KeyDown);
            this.panel_comandos.ResumeLayout(false);
            this.panel_datos.ResumeLayout(false);
            ((ISupportInitialize)(this.combo_grupo)).EndInit();
            ((ISupportInitialize)(this.txt_cuenta_desc)).EndInit();
            ((ISupportInitialize)(this.txt_cuenta)).EndInit();
            ((ISupportInitialize)(this.txt_abreviacion)).EndInit();
            ((ISupportInitialize)(this.txt_descripcion)).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((ISupportInitialize)(this.txt_buscar)).EndInit();
            ((ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
