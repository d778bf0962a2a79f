/*
 * Lists monthly payroll records from the "srv_rol" service, filtered by branch, date range,
 * employee and search text, and lets the user open, audit or print the selected record. When the
 * form is shown, an init call loads the branch table and config defaults (default branch, closing
 * date, current date, print permission), then GridLista_Cargar fills the grid. m_fechacierre is
 * shared state: AfterScroll colours each visible row black if its mesrol_fecha is on or before
 * that date and blue if later, and grid_lista_AfterRowColChange copies those colours into the
 * selection styles. Each input's Tag holds its last accepted value, so the validation handlers
 * repeat a lookup only when the value has changed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace sam3_api
{
    public partial class rol_cons_rolmensual : Form
    {
        public rol_cons_rolmensual()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Branch table from the init response, passed to the branch picker and lookup helpers;
        /// stays null if the init call is not valid.
        /// </summary>
        private DataTable dt_sucursales = null;
        /// <summary>
        /// Closing date from config; set on Shown and refreshed on every successful list load, and
        /// compared against each row's mesrol_fecha in AfterScroll.
        /// </summary>
        private DateTime m_fechacierre = DateTime.MinValue;
        private DateTime m_periodopermitido = DateTime.MinValue;
        private DateTime m_fecharol = DateTime.MinValue;

        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Permission string from the config field PERMISO_PAGOS; the print handler checks it for
        /// the print right.
        /// </summary>
        private string m_permiso = "";
        #region Eventos Evs

        /// <summary>
        /// Restores the window position saved under this form's name, falling back to the current
        /// position, then sets the grid's fixed 21-pixel rows and its selection styles.
        /// </summary>
        private void form_Load(System.Object sender, System.EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent backgrounds let the per-row colours set by AfterScroll show through;
            // grid_lista_AfterRowColChange later overwrites these colours with the current row's.
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;

            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;

            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;

            // The audit button, and with it the F10 shortcut in form_KeyDown, exists only for
            // administrators.
            this.cmd_auditoria.Visible = (sam3_core.m_usersession.usuario_administrador == 1);
        }
        /// <summary>
        /// Loads defaults from the init endpoint and then the first list. If the call is not valid,
        /// the fields keep their designer values and the list is still requested with them.
        /// </summary>
        private async void form_Shown(System.Object sender, System.EventArgs e)
        {
            loadcircle.Start();
            CargarPeriodos();

            var wb_api = await clscom.Api_Get("srv_rol", "rol_trans_pagomensual_init", "", true, e_servidor.local);
            if (wb_api.valido)
            {
                Newtonsoft.Json.Linq.JObject d_respuesta = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(wb_api.content);


                dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(d_respuesta["mant_sucursales"].ToString());
                // The default branch is set before BuscarSucursal so that the description and Tag
                // match it.
                txt_sucursal.Value = Mycls.toint(d_respuesta["config"].First["DEFAULT_SUCURSAL"]);
                BuscarSucursal();

                m_fechacierre = Mycls.todate(d_respuesta["config"].First["CIERRE_ROLMENSUAL"]);
                txt_fecha2.Value = Mycls.todate(d_respuesta["config"].First["FECHAACTUAL"]);
                // The start date is the current date minus 30 days. The same value goes into Tag
                // so that txt_fecha1_Validated does not see a change and overwrite the end date
                // with a month end.
                txt_fecha1.Value = Mycls.todate(d_respuesta["config"].First["FECHAACTUAL"]).AddDays(-30);
                txt_fecha1.Tag = Mycls.todate(d_respuesta["config"].First["FECHAACTUAL"]).AddDays(-30);
                m_permiso = d_respuesta["config"].First["PERMISO_PAGOS"].ToString();

            }
            loadcircle.Stop();
            // Runs whether or not the init call succeeded.
            GridLista_Cargar(false);
        }

        private void form_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Position is saved only when the form is not minimized, so a minimized window's
            // coordinates are not stored.
            if (WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. Escape
        /// with no modifiers, and only while no grid cell editor is open, moves focus from the grid
        /// to the search box, or closes the form from anywhere else. Ctrl+E is swallowed with no
        /// action.
        /// </summary>
        private void form_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                if (grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;

                    if (grid_lista.Focused == true)
                    {
                        this.txt_buscar.Focus();
                    }
                    else
                    {
                        this.cmd_salir.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.E && e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Shift && !e.Alt && cmd_imprimir.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_auditoria.Visible == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_auditoria.PerformClick();
            }
        }
        #endregion

        #region SucursalesSearch
        private void CargarPeriodos()
        {

        }
        /// <summary>
        /// F5 opens the branch picker over dt_sucursales. On a pick, Tag is set together with
        /// Value, so txt_sucursal_Validating sees no change and skips a second lookup. Other keys
        /// go to the shared Enter-only handler.
        /// </summary>
        private void txt_sucursal_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                var ls = clscom.Lista_SucursalesDT(dt_sucursales);
                if (ls.encontrado == 1)
                {
                    txt_sucursal.Tag = ls.suc_numero;
                    txt_sucursal.Value = ls.suc_numero;
                    txt_sucursal_desc.Text = ls.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// A lookup runs only when the typed number differs from the last accepted branch stored in
        /// Tag.
        /// </summary>
        private void txt_sucursal_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                BuscarSucursal();
            }


        }
        /// <summary>
        /// Resolves the branch number against dt_sucursales and records the accepted number in Tag.
        /// On any exception the number is reset to 0, the description is cleared and the error is
        /// shown.
        /// </summary>
        private void BuscarSucursal()
        {
            try
            {
                var s = clscom.Search_SucursalDT(dt_sucursales, Mycls.toint(txt_sucursal.Value), true);
                this.txt_sucursal_desc.Text = s.suc_descripcion;

                txt_sucursal.Tag = s.suc_numero;

            }
            catch (Exception ex)
            {
                this.txt_sucursal.Value = 0;
                this.txt_sucursal_desc.Text = "";
                clscom.msgerror_ex(ex);
            }
        }
        #endregion




        /// <summary>
        /// Clears the period and roll dates, the status label and the grid, then returns focus to
        /// the branch field.
        /// </summary>
        private void cmd_cambiar_Click(System.Object sender, System.EventArgs e)
        {
            m_periodopermitido = DateTime.MinValue;
            m_fecharol = DateTime.MinValue;
            label_estado.Text = "";
            label_estado.ForeColor = System.Drawing.Color.Black;
            grid_lista.DataSource = new DataTable();
            txt_sucursal.Focus();
        }
        #region Grid_lista

        private void cmd_actualizar_Click(System.Object sender, System.EventArgs e)
        {
            GridLista_Cargar(false);

        }
        /// <summary>
        /// Reloads the list. The grid and the refresh button stay disabled during the call and are
        /// re-enabled afterwards, even on failure. The query is built as suc, fecha1 and fecha2
        /// (both yyyy-MM-dd), empl and buscar; for example, branch 2 with no employee and an empty
        /// search gives "suc=2&amp;fecha1=…&amp;fecha2=…&amp;empl=0&amp;buscar=". If the response
        /// is not valid, the grid stays empty.
        /// </summary>
        public async void GridLista_Cargar(bool recordarrow)
        {
            loadcircle.Start();
            grid_lista.Enabled = false;
            cmd_actualizar.Enabled = false;
            try
            {
                // The row and scroll position are captured before the DataSource is replaced,
                // because replacing it resets both.
                var lastrow = grid_lista.Row; var lasttoprow = grid_lista.TopRow;
                grid_lista.DataSource = new DataTable();

                var d_param = "suc=" + Mycls.toint(txt_sucursal.Value) + "&fecha1=" + Mycls.todate(this.txt_fecha1.Value).ToString("yyyy-MM-dd")
                    + "&fecha2=" + Mycls.todate(this.txt_fecha2.Value).ToString("yyyy-MM-dd");
                // The free-text search is appended URL-encoded.
                d_param = d_param + "&empl=" + Mycls.tolng(txt_empleado.Value) + "&buscar=" + Uri.EscapeDataString(this.txt_buscar.Text);


                var wb_api = await clscom.Api_Get("srv_rol", "rol_cons_pagomensual_lista", d_param, true, e_servidor.local);
                if (wb_api.valido)
                {
                    Newtonsoft.Json.Linq.JObject d_respuesta = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(wb_api.content);
                    grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(d_respuesta["rol_mens_pagos"].ToString());

                    // The closing date is refreshed before recolouring, so the colours follow the
                    // server's current value.
                    m_fechacierre = Mycls.todate(d_respuesta["config"].First["CIERRE_ROLMENSUAL"]);
                    AfterScroll();
                    if (recordarrow == true)
                    {
                        // Positions are restored only when they fall inside the new row count (row
                        // 0 is the header), because the new list may be shorter than the old one.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }
                    if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            grid_lista.Enabled = true;
            grid_lista.Focus();
            cmd_actualizar.Enabled = true;
            loadcircle.Stop();
        }

        private void GridLista_Click(System.Object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Makes the text cell editor read-only, so cells can be entered and copied but not
        /// changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }

        /// <summary>
        /// F5 in the grid opens the selected record through the Consultar button.
        /// </summary>
        private void GridLista_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        private void GridLista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }
        /// <summary>
        /// With row 0, every row from TopRow to BottomRow is recoloured; with any other value, only
        /// that row is. Both branches hide the mesrol_anulado cell with a Display-None style and
        /// differ only in foreground colour. For example, a row dated one day after the closing
        /// date is drawn in blue (0,0,194), and a row dated on the closing date is drawn in black.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                var csHidden = grid_lista.Styles.Add("HiddenStyle");
                csHidden.Display = C1.Win.C1FlexGrid.DisplayEnum.None;
                for (int i = (row == 0 ? grid_lista.TopRow : row); i <= (row == 0 ? grid_lista.BottomRow : row); i++)
                {
                    if (Mycls.todate(grid_lista[i, "mesrol_fecha"]) <= m_fechacierre)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black;
                        grid_lista.SetCellStyle(i, grid_lista.Cols["mesrol_anulado"].Index, csHidden);
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
                        grid_lista.SetCellStyle(i, grid_lista.Cols["mesrol_anulado"].Index, csHidden);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Needs a data row (row 0 is the header). Reuses the open viewer form if
        /// sam3_core.FormaGetObj returns one, or else creates it under the same MDI parent, then
        /// loads it by branch and record number. With no row selected, it beeps.
        /// </summary>
        private void cmd_consultar_Click(System.Object sender, System.EventArgs e)
        {
            if (grid_lista.Row >= 1)
            {
                var suc = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
                var numero = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_numero"]);

                rol_trans_rolmensual_ver f = (rol_trans_rolmensual_ver)sam3_core.FormaGetObj("rol_trans_rolmensual_ver");
                if (f == null)
                {
                    f = new rol_trans_rolmensual_ver();
                    f.MdiParent = this.MdiParent;
                }
                f.Transacc_Cargar(suc, numero);
                f.Show();
                f.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Shared key handler for the search box and both date fields.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Closing fires form_FormClosed, which saves the window position.
        /// </summary>
        private void cmd_salir_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Checks administrator rights again, then opens the audit view for the selected row's roll
        /// type, branch and number under the "RO"/"ROL" codes.
        /// </summary>
        private void cmd_auditoria_Click(System.Object sender, System.EventArgs e)
        {
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "mesrol_tiporol"].ToString();
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_numero"]);

                    clscom.AuditoriaVer("RO", "ROL", suc, tipo, numero);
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

        }

        /// <summary>
        /// Focuses the grid, checks the print right in m_permiso, and then builds the report query
        /// from the selected row: branch, year, month, fortnight, department 0, record number and
        /// empty name filters. Report_Init must run before Report_PrintExt2.
        /// </summary>
        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            this.grid_lista.Focus();

            if (sam3_core.PermisoLeerEspecifico(this.m_permiso,e_permiso.e_perm_print,false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    int anio = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_anio"]);
                    int mes = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_mes"]);
                    int quin = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_quincena"]);

                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "mesrol_numero"]);

                    var d_param = "suc=" + suc.ToString()
                        + "&anio=" + anio.ToString() + "&mes=" + mes.ToString() + "&quin=" + quin.ToString();
                    d_param = d_param + "&dpto=0&num=" + numero.ToString() + "&nombre1=&nombre2=";

                    clscom.Report_Init("srv_rol", "rol_trans_pagomensual_print", d_param, "rol_sueldo", "rol_sobre");
                    clscom.Report_PrintExt2();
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
        }

        /// <summary>
        /// Acts only when the row actually changes to a data row. A row at or past the visible
        /// edges is recoloured on its own, and the selection styles then take that row's colours,
        /// so the selected row keeps its black or blue text.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }

        /// <summary>
        /// F5 opens the employee picker, but only while the field is editable. A pick fills the
        /// number, Tag and full name, then tabs on. Other keys go to the shared handler.
        /// </summary>
        private void txt_empleado_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_empleado.ReadOnly == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;


                var ls = clscom.Lista_Empleados(false, true);
                if (ls.encontrado == 1)
                {
                    txt_empleado.Value = ls.empl_numero;
                    txt_empleado.Tag = ls.empl_numero;
                    txt_empleado_nombre.Text = ls.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }

            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }
        /// <summary>
        /// When the number differs from Tag, it searches for the employee and writes back the
        /// number and full name returned. Tag is then always set to the resulting number, so an
        /// unchanged value skips the next search.
        /// </summary>
        private async void txt_empleado_Validated(object sender, System.EventArgs e)
        {
            if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
            {

                var x = await clscom.Search_Empleado(txt_empleado.Value, false, true);
                txt_empleado.Value = x.empl_numero;
                txt_empleado_nombre.Text = x.empl_nombre_comp;

            }
            txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
        }

        /// <summary>
        /// Changing the start date moves the end date to the end of the start date's month; for
        /// example, a start on the 10th gives an end on that month's last day. Editing the end date
        /// never changes the start date.
        /// </summary>
        private void txt_fecha1_Validated(object sender, System.EventArgs e)
        {
            if (Mycls.todate(this.txt_fecha1.Tag) != Mycls.todate(this.txt_fecha1.Value))
            {
                txt_fecha2.Value = Mycls.dateendofmonth(Mycls.todate(this.txt_fecha1.Value));
                txt_fecha1.Tag = Mycls.todate(txt_fecha1.Value);
            }
        }
    }
}
