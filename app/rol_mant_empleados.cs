/*
 * Shows a list of employees in a grid, loaded from the "srv_rol" API, with type-ahead search and
 * buttons to create, modify, delete, view, activate and audit records. Load restores the window
 * position and styles the grid. Shown reads the user's permission string from the init call, runs
 * the first list load and starts the search timer. Keys typed in the grid build the text in the
 * disabled search box, and the timer reloads the list once typing pauses. Each action button
 * checks m_permisos, opens a modal form and, for create and modify, reloads the list when that
 * form returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class rol_mant_empleados : Form
    {
        /// <summary>
        /// Filled by the Shown handler from config[0].permiso_emplados in the init response; every
        /// permission check passes it to PermisoLeerEspecifico.
        /// </summary>
        public string m_permisos;
        /// <summary>
        /// True while a list request is in flight. It stops a second GridLista_Cargar from
        /// starting, makes timer ticks return early, and keeps AfterRowColChange from marking the
        /// search as stale while rows are being rebound.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// Time of the last search edit; the timer reloads only after m_searchloadtime milliseconds
        /// have passed since it.
        /// </summary>
        private DateTime m_lastseach_time;
        /// <summary>
        /// When true, the next typed key or Backspace first clears the old search text, so typing
        /// after moving between rows starts a new search instead of extending the old one.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Text sent by the last load; the timer reloads only when the search box differs from it.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// Its interval and Tick handler are set in Load; it is enabled after the first load in
        /// Shown and disabled on closing or on Escape in the grid.
        /// </summary>
        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
        private sam3_apiclass clscom = new sam3_apiclass();

        public rol_mant_empleados()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved position, falling back to the designer values, and shows the audit
        /// button only to supervisors. Row height 21 replaces the designer's 19. Focus and
        /// highlight backgrounds are transparent with gray borders, so each row's own colors stay
        /// visible; AfterRowColChange later copies those colors into both styles.
        /// </summary>
        private void cxc_mant_clientes_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            grid_lista.Cols["empl_doc"].Style.BackColor = sam3_styles.ColorBackRoles1;
            cmd_auditoria.Visible = sam3_core.m_usersession.usuario_supervisor == 1;

            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += new EventHandler(m_timer_search_Tick);
        }

        /// <summary>
        /// A failed init call is reported but does not stop the list from loading; m_permisos then
        /// keeps whatever value it already had.
        /// </summary>
        private async void cxc_mant_clientes_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_mant_empleados_init", "", true, e_servidor.local);
                if (resp.valido)
                {
                    JObject datos = JsonConvert.DeserializeObject<JObject>(resp.content);
                    m_permisos = datos["config"].First["permiso_emplados"].ToString();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // GridLista_Cargar is async void and is not awaited, so the timer starts while the
            // load is still running; ticks return early until m_cargando is cleared.
            GridLista_Cargar(false);
            m_timer_search.Enabled = true;
        }

        /// <summary>
        /// Saves the position only when the window is not minimized, because a minimized form
        /// reports off-screen coordinates.
        /// </summary>
        private void cxc_mant_clientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the grid. Unmodified F3, F4, F5, F6 and
        /// Esc click the matching buttons, matching their ShortCut labels, and Ctrl+F3 opens
        /// activation. Ctrl+F6 is swallowed with no action, and F10 works only while the audit
        /// button is visible.
        /// </summary>
        private void cxc_mant_clientes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_close.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_consultar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_modificar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F6 && e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift && cmd_auditoria.Visible)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_auditoria.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_eliminar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F3 && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_inactivar.PerformClick();
            }
        }

        /// <summary>
        /// For example, with m_searchloadtime at 500, a keystroke 300 ms ago waits; the first tick
        /// after 500 ms reloads the list, but only if the text differs from the last search.
        /// </summary>
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (m_cargando)
                return;
            if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
            {
                GridLista_Cargar(false);
            }
        }

        /// <summary>
        /// Disables the action buttons and shows the spinner during the request. Because the
        /// re-enable steps come after the catch, they also run when the request throws. With
        /// recordarrow, the previous Row and TopRow are restored only if they still fit the new row
        /// count; lastrow 40 with 30 rows stays unrestored.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            if (m_cargando)
                return;

            m_cargando = true;
            loadcircle.Start();
            cmd_nuevo.Enabled = false;
            cmd_modificar.Enabled = false;
            cmd_eliminar.Enabled = false;
            cmd_consultar.Enabled = false;
            cmd_inactivar.Enabled = false;
            try
            {
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                // The text is recorded before awaiting, so keys typed during the request leave it
                // different and the next tick loads again.
                m_lastsearch_string = txt_buscar.Text;
                mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_mant_empleados_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
                if (resp.valido)
                {
                    JObject datos = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // The row count label comes from the first element of the "config" array in
                    // the response.
                    label_registros.Text = datos["config"].First["registros"].ToString();
                    // Replaces the whole data source; with AutoGenerateColumns off, only the
                    // columns defined in the designer are shown.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(datos["rol_empleados"].ToString());
                    if (recordarrow)
                    {
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                            grid_lista.TopRow = lasttoprow;
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                            grid_lista.Row = lastrow;
                    }
                    if (grid_lista.Rows.Count > 1)
                        grid_lista.Col = 0;
                    // New rows start with default colors, so the visible range is re-checked for
                    // inactive employees.
                    AfterScroll(0);
                }
                grid_lista.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            cmd_nuevo.Enabled = true;
            cmd_modificar.Enabled = true;
            cmd_eliminar.Enabled = true;
            cmd_consultar.Enabled = true;
            cmd_inactivar.Enabled = true;
            m_cargando = false;
        }

        /// <summary>
        /// With row 0 it scans the visible rows TopRow to BottomRow, for example 5 to 20; with any
        /// other value it checks only that row. Rows whose empl_inactivo is 1 get gray text. Rows
        /// are never set back to black here, but a reload replaces them.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int fila = row == 0 ? grid_lista.TopRow : row;
                while (fila <= (row == 0 ? grid_lista.BottomRow : row))
                {
                    if (Mycls.toint(grid_lista[fila, "empl_inactivo"]) == 1)
                        grid_lista.Rows[fila].StyleNew.ForeColor = Color.Gray;
                    fila++;
                }
            }
        }

        /// <summary>
        /// Opens the data form in create mode; OK reloads the list, keeping the current row where
        /// possible.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_crear, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            rol_mant_empleados_data frm = new rol_mant_empleados_data();
            frm.Transacc_Crear();
            if (frm.ShowDialog() == DialogResult.OK)
                GridLista_Cargar(true);
            frm.Dispose();
        }

        /// <summary>
        /// Row 0 is the header, so Row &gt; 0 means a data row is selected; the employee is
        /// identified by empl_numero.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mod, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                long numero = Mycls.tolng(grid_lista[grid_lista.Row, "empl_numero"]);
                rol_mant_empleados_data frm = new rol_mant_empleados_data();
                frm.Transacc_Modificar(numero);
                if (frm.ShowDialog() == DialogResult.OK)
                    GridLista_Cargar(true);
                frm.Dispose();
                return;
            }
            sam3_styles.Beep();
        }

        /// <summary>
        /// Needs the maintenance permission and a yes on the confirmation, which shows
        /// empl_nombre_comp. On a valid response the row is removed from the grid directly, without
        /// a reload.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mant, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            try
            {
                grid_lista.Focus();
                if (grid_lista.Row > 0)
                {
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "empl_nombre_comp"]?.ToString() + "?", ""))
                    {
                        long numero = Mycls.tolng(grid_lista[grid_lista.Row, "empl_numero"]);
                        mod_apiresp resp = await clscom.Api_Post(null, "srv_rol", "rol_mant_empleados_eliminar", "id=" + numero.ToString(), true, e_servidor.local);
                        if (resp.valido)
                            grid_lista.RemoveItem(grid_lista.Row);
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll(0);
        }

        /// <summary>
        /// Builds the search text from keys typed in the grid. Backspace clears pending text or
        /// drops one character, and Escape stops the timer and closes the form. Any other key
        /// except Enter is appended in upper case; Enter still reaches the grid and moves across.
        /// Example: after a row change, typing G over "ANA" gives "G".
        /// </summary>
        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int tecla = e.KeyChar;
            if (tecla == (int)Keys.Back)
            {
                e.Handled = true;
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    // A near-white background marks the search as active; AfterRowColChange
                    // restores the gray look when it goes stale.
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                else if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
                // Each edit restarts the timer's wait.
                m_lastseach_time = DateTime.Now;
                return;
            }
            if (tecla == (int)Keys.Escape)
            {
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_close.PerformClick();
                return;
            }
            if (tecla != (int)Keys.Enter)
            {
                e.Handled = true;
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }

        /// <summary>
        /// Opens the audit viewer for the selected employee's number.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                clscom.AuditoriaVer("RO", "EMPLEADOS", 0, "", Mycls.tolng(grid_lista[grid_lista.Row, "empl_numero"]));
                return;
            }
            sam3_styles.Beep();
        }

        /// <summary>
        /// Unlike the other actions, a missing view permission returns without any message.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                if (!sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_cons, false))
                    return;
                rol_mant_empleados_ver frm = new rol_mant_empleados_ver(Mycls.tolng(grid_lista[grid_lista.Row, "empl_numero"]));
                frm.ShowDialog();
                frm.Dispose();
                return;
            }
            sam3_styles.Beep();
        }

        /// <summary>
        /// After OK, the row's text color is set from the dialog's m_inactivo, gray for 1 and black
        /// otherwise, without reloading the list.
        /// </summary>
        private void cmd_inactivar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                if (!sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mod, false))
                {
                    clscom.msgexcl("Usuario No autorizado.", "");
                    return;
                }
                long numero = Mycls.tolng(grid_lista[grid_lista.Row, "empl_numero"]);
                rol_mant_empleados_inacact frm = new rol_mant_empleados_inacact();
                frm.Transacc_CargarEstado(numero);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.m_inactivo == 1)
                        grid_lista.Rows[grid_lista.Row].StyleNew.ForeColor = Color.Gray;
                    else
                        grid_lista.Rows[grid_lista.Row].StyleNew.ForeColor = Color.Black;
                }
                frm.Dispose();
                return;
            }
            sam3_styles.Beep();
        }

        private void rol_mant_empleados_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the timer so no tick starts a reload while the form closes.
            m_timer_search.Enabled = false;
        }

        /// <summary>
        /// Ignores column-only moves and moves onto the header. A row at or past the visible edges
        /// is styled right away, because AfterScroll may not have reached it yet. The row's colors
        /// are copied into the focus and highlight styles so an inactive row stays gray when
        /// selected. The search is marked stale only outside a load, since rebinding also changes
        /// rows.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 == e.NewRange.r1 || e.NewRange.r1 <= 0)
                return;

            if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                AfterScroll(e.NewRange.r1);

            grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
            grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
            grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
            grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;

            if (!m_resetsearch && !m_cargando)
            {
                txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                txt_buscar.DisabledForeColor = Color.Gray;
                m_resetsearch = true;
            }
        }

        /// <summary>
        /// Makes the in-cell editor read-only, so grid values cannot be edited here.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            TextBox editor = grid_lista.Editor as TextBox;
            if (editor != null)
                editor.ReadOnly = true;
        }
    }
}
