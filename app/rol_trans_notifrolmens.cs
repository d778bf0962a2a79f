/*
 * Lists a branch's monthly payroll roles for one month and half-month period, and sends a
 * notification for each role not yet notified. form_Shown fills the month and half-month combos,
 * then calls the init endpoint for the branch table, the default branch, the closing date and the
 * permission string, and presets the period from that closing date. GridLista_Cargar turns branch,
 * period and search text into a query and fills grid_lista, and AfterScroll colours the visible
 * rows by their notified flag. Notificar posts one request per eligible row, writes each result
 * back into its row, and checks m_cancelproc between rows before reloading the grid. The consult,
 * edit and print buttons act on the selected row, and the edit and print buttons are first checked
 * against m_permiso.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tormerix;
using brilevia;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;

namespace sam3_api
{
    public partial class rol_trans_notifrolmens : Form
    {
        /// <summary>
        /// Every server call, message box, branch lookup and report in this form goes through this
        /// one client instance.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Permission string read from the init config. The edit and print buttons check it, and it
        /// stays empty if the init call fails.
        /// </summary>
        string m_permiso = "";
        bool m_rolcargado = false;
        /// <summary>
        /// Closing date of the monthly role, read at init and again on each list load. If init
        /// fails it stays MinValue, so form_Shown selects January, year 1 and the second half,
        /// because day 1 is not 15.
        /// </summary>
        DateTime m_fechacierre = DateTime.MinValue;
        DateTime m_periodopermitido = DateTime.MinValue;
        /// <summary>
        /// Branch table from the init response, used by the F5 picker and BuscarSucursal. It is
        /// null until form_Shown's call succeeds.
        /// </summary>
        DataTable dt_sucursales;
        /// <summary>
        /// Set by the Cancel button and reset at the start of each run. Notificar awaits each
        /// request, so the Cancel click can be handled between rows.
        /// </summary>
        bool m_cancelproc = false;

        public rol_trans_notifrolmens()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved position and reapplies the grid styles. The highlight and focus
        /// backgrounds are transparent with gray borders, so row colours set by AfterScroll stay
        /// visible on the selected row.
        /// </summary>
        private void form_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            //***********ESTILOS DEL GRID**************
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }

        private async void form_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            // The combos must be filled before their SelectedIndex is set further down.
            CargarPeriodos();
            //*********CARGA INICIAL***************
            var x = await clscom.Api_Get("srv_rol", "rol_trans_pagomensual_init", "", true, e_servidor.local);
            if (x.valido)
            {
                JObject jw = JsonConvert.DeserializeObject<JObject>(x.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jw["mant_sucursales"].ToString());

                // The default branch comes from the first config row. BuscarSucursal fills the
                // description and Tag, so the later Validating event does not repeat the lookup.
                txt_sucursal.Value = Mycls.toint(jw["config"].First["DEFAULT_SUCURSAL"]);
                BuscarSucursal();
                m_fechacierre = Mycls.todate(jw["config"].First["CIERRE_ROLMENSUAL"]);
                m_permiso = (jw["config"].First["PERMISO_PAGOS"]).ToString();
            }
            // Month index is Month - 1 because the combo lists January to December in order. The
            // half index is 0 only when the closing day is exactly 15. Any other day, for example
            // 31 March, gives index 1.
            combo_periodo.SelectedIndex = m_fechacierre.Month - 1;
            txt_anio.Value = m_fechacierre.Year;
            combo_quincena.SelectedIndex = m_fechacierre.Day == 15 ? 0 : 1;
            loadcircle.Stop();

            txt_sucursal.Focus();
            txt_sucursal.SelectAll();
        }

        /// <summary>
        /// Saves the position only when the form is not minimized, because a minimized window's
        /// Left and Top do not describe its normal place.
        /// </summary>
        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control.
        /// </summary>
        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt) //VALIDACION DE ESCAPE
            {
                // Escape is left to an open cell editor. With no editor open, Escape from the grid
                // moves focus to the search box. Elsewhere it closes the form, unless a combo list
                // is dropped down, in which case Escape only closes that list.
                if (grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    if (grid_lista.Focused)
                    {
                        txt_buscar.Focus();
                        return;
                    }
                    if (!combo_periodo.DroppedDown && !combo_quincena.DroppedDown)
                        cmd_salir.PerformClick();                    
                }
            }
            else if(e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
            {
                // The F6, F9 and Ctrl+P shortcuts act only while their buttons are enabled, so
                // they do nothing while Notificar has the buttons disabled.
                e.SuppressKeyPress = true;
                e.Handled = true; 
                cmd_modificar.PerformClick();
                return;
            }
            else if(e.KeyCode == Keys.F8 && !e.Control && !e.Alt && !e.Shift && m_rolcargado)
            {
                e.SuppressKeyPress = true;
                e.Handled = true; 
                return;
            }            
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && cmd_procesar.Enabled)
            { //validacion F9
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_procesar.PerformClick();
            }
            else if (e.KeyCode == Keys.E && e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt) //validacion F10
            {
                e.SuppressKeyPress = true;
                e.Handled = true; 
            }            
            else if (e.KeyCode == Keys.P && e.Control && !e.Shift && !e.Alt && cmd_imprimir.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_imprimir.PerformClick();
            }                         
            else if (e.KeyCode == Keys.F11&& !e.Control && !e.Shift && !e.Alt)
            {
            }           
        }

        /// <summary>
        /// Each item is "text;value" in AddItem mode, which makes two columns, and the second
        /// column is hidden. Item index + 1 equals the month number, and both form_Shown and
        /// GridLista_Cargar rely on this.
        /// </summary>
        private void CargarPeriodos()
        {
            //*******TIPO ROL*********
            combo_periodo.ClearItems();
            combo_periodo.AddItem("ENERO;1");
            combo_periodo.AddItem("FEBRERO;2");
            combo_periodo.AddItem("MARZO;3");
            combo_periodo.AddItem("ABRIL;4");
            combo_periodo.AddItem("MAYO;5");
            combo_periodo.AddItem("JUNIO;6");
            combo_periodo.AddItem("JULIO;7");
            combo_periodo.AddItem("AGOSTO;8");
            combo_periodo.AddItem("SEPTIEMBRE;9");
            combo_periodo.AddItem("OCTUBRE;10");
            combo_periodo.AddItem("NOVIEMBRE;11");
            combo_periodo.AddItem("DICIEMBRE;12");
            combo_periodo.Splits[0].DisplayColumns[0].Width = 60;
            combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
            combo_periodo.SelectedIndex = 0;
            combo_quincena.ClearItems();
            combo_quincena.AddItem("1;1");
            combo_quincena.AddItem("2;2");
            combo_quincena.Splits[0].DisplayColumns[0].Width = 20;
            combo_quincena.Splits[0].DisplayColumns[1].Visible = false;
            combo_quincena.SelectedIndex = 0;
        }

        /// <summary>
        /// F5 opens the branch picker over dt_sucursales. On a pick, Tag and Value get the same
        /// number so Validating sees no change, and a Tab is then sent to move on.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                SamServer.mod_mant_sucursales_mini mini = clscom.Lista_SucursalesDT(dt_sucursales);
                if (mini.encontrado == 1)
                {
                    txt_sucursal.Tag = mini.suc_numero;
                    txt_sucursal.Value = mini.suc_numero;
                    txt_sucursal_desc.Text = mini.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);                
            }
        }

        private void txt_sucursal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Tag holds the last resolved branch number, so the lookup runs only when the typed
            // number differs from it.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {                
                BuscarSucursal();
            }
        }

        private void BuscarSucursal()
        {
            try
            {
                SamServer.mod_mant_sucursales_mini x = clscom.Search_SucursalDT(dt_sucursales, Mycls.toint(txt_sucursal.Value), true);
                txt_sucursal_desc.Text = x.suc_descripcion;
                txt_sucursal.Tag = x.suc_numero;
            }
            catch (Exception ex)
            {
                // Any failure in the lookup resets the branch to 0 and clears its description
                // before the error is shown.
                txt_sucursal.Value = 0;
                txt_sucursal_desc.Text = "";
                clscom.msgerror_ex(ex);
            }
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar(false);
        }

        /// <summary>
        /// Marked async void, so a caller gets control back at the first await and cannot wait for
        /// the load to finish. Notificar calls it this way.
        /// </summary>
        public async void GridLista_Cargar(bool recordarrow)
        {
            loadcircle.Start();
            grid_lista.Enabled = false;
            cmd_actualizar.Enabled = false;
            try
            {
                // Row and TopRow are saved before the DataSource is replaced, because replacing it
                // resets them.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                // Clearing the grid first keeps rows from the previous query off screen while the
                // request runs.
                grid_lista.DataSource = new DataTable();
                int sucursal = Mycls.toint(txt_sucursal.Value);
                // Day 15 marks the first half. For example, year 2024 with index 1 gives 15 Feb
                // 2024. For the second half the date is replaced by Mycls.dateendofmonth of that
                // date.
                DateTime fecha = new DateTime(Mycls.toint(txt_anio.Value), combo_periodo.SelectedIndex + 1,15);
                if (combo_quincena.SelectedIndex == 1)
                { fecha = Mycls.dateendofmonth(fecha); }

                // Only the search text is escaped: it is free text, while the other values are
                // numbers or a fixed date format.
                string p = "suc=" + sucursal.ToString() + "&fecha=" + fecha.ToString("yyyy-MM-dd") + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text); 
                var x = await clscom.Api_Get("srv_rol", "rol_trans_notifrolmensual_lista", p, true, e_servidor.local);
                if (x.valido)
                {
                    JObject jw = JsonConvert.DeserializeObject<JObject>(x.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jw["rol_mens_pagos"].ToString()); ;
                    m_fechacierre = Mycls.todate(jw["config"].First["CIERRE_ROLMENSUAL"]);

                    // A Rows.Count of 1 means only the header row is left, so the query returned
                    // nothing.
                    if (grid_lista.Rows.Count == 1) { clscom.msgtoast(grid_lista, "<br>La búsqueda no retornó registros<br><br>"); }
                    AfterScroll();

                    if (recordarrow == true)
                    {
                        // A saved position is restored only if it still fits. For example, a
                        // cursor on row 40 is not restored when the reload returns 30 rows, since
                        // Rows.Count is then 31.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
                    }
                    if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // These steps come after the try/catch, so the controls are re-enabled whether the
            // load succeeds, fails or throws.
            grid_lista.Enabled = true;
            grid_lista.Focus();
            cmd_actualizar.Enabled = true;
            loadcircle.Stop();
        }

        private void GridLista_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The editor is made read-only, so cell text can be selected and copied but not changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
        }
        
        private void GridLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        private void GridLista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// A row of 0 repaints every visible row from TopRow to BottomRow, while any other value
        /// repaints only that row. Notified rows get black text and the rest get blue.
        /// </summary>
        private void AfterScroll(int row = 0)
        { //PINTADO DE COLOR

            // Painting is skipped when no data rows are visible.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                grid_lista.Styles.Add("HiddenStyle");
                for (int i = row == 0 ? grid_lista.TopRow : row; i <= (row == 0 ? grid_lista.BottomRow : row); i++)
                {
                    if (Mycls.toint(grid_lista[i, "mesrol_notificado"]) == 1)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                }
            }

        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row >= 1)
            {
                // Branch and number identify the role. An open viewer form is reused if found;
                // otherwise a new one is made under the same MDI parent.
                int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
                long numero_rol = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_numero"]);
                rol_trans_rolmensual_ver form = (rol_trans_rolmensual_ver)sam3_core.FormaGetObj("rol_trans_rolmensual_ver");
                if (form == null)
                {
                    form = new rol_trans_rolmensual_ver();
                    form.MdiParent = this.MdiParent;                 
                }
                form.Transacc_Cargar(sucursal,numero_rol);
                form.Show();
                form.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            // The permission is checked before the row, so an unauthorized user gets the message
            // even when no row is selected.
            if(sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false) == false){
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {                  
                    int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
                    long numero_rol = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_numero"]);
                    // Only one edit form may exist at a time. If one is already open, the user is
                    // told and that form is brought to the front.
                    if (!sam3_core.FormaExiste("rol_trans_notifrolmens_data"))
                    {
                        rol_trans_notifrolmens_data form = new rol_trans_notifrolmens_data(sucursal,numero_rol);
                        form.MdiParent = this.MdiParent;
                        form.Show();
                        form.Focus();
                    }
                    else
                    {
                        clscom.msgexcl("Ya existe un rol en modificación", "");
                        sam3_core.FormaEnfocarSiExiste("rol_trans_notifrolmens_data", sam3_core.m_mainform);
                    }
                }
                catch (Exception ex)
                { clscom.msgerror_ex(ex); }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        
        private void cmd_salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            // Only administrator sessions may open the audit view for the selected role.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.", ""); return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string tp = grid_lista[grid_lista.Row, "mesrol_tiporol"].ToString();
                    int codigosucursal = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_numero"]);
                    clscom.AuditoriaVer("RO", "ROL", codigosucursal, tp, numero);
                }
                catch (Exception ex)
                { clscom.msgerror_ex(ex); }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_procesar_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the user confirms.
            if (!clscom.msgyesno("Confirma notificacion de los roles mensuales?","")) return;
            Notificar();
        }

        /// <summary>
        /// Procesar
        /// </summary>
        private async void Notificar()
        {
            try
            {
                loadcircle.Start();
                // Everything except Cancel is disabled during the run, so the grid and period stay
                // fixed while the loop reads rows by index.
                cmd_modificar.Enabled = false;
                cmd_consultar.Enabled = false;
                cmd_imprimir.Enabled = false;
                cmd_procesar.Enabled = false;
                cmd_cancelar.Visible = true;
                cmd_cancelar.Enabled = true;
                cmd_salir.Enabled = false;
                txt_sucursal.Enabled = false;
                txt_anio.Enabled = false;
                combo_periodo.Enabled = false;
                combo_quincena.Enabled = false;
                txt_buscar.Enabled = false;
                cmd_actualizar.Enabled = false;
                progressBar1.Visible = true;
                label_estado.Visible = true;
                m_cancelproc = false;
                //Calcular los roles a notificar
                int contar = 0;
                // Counts eligible rows for the progress bar: a non-blank email and a notified flag
                // of 0. For example, 10 rows with 7 emails, 2 of them already notified, give a
                // Maximum of 5.
                for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
                {
                    int notificado = Mycls.toint(grid_lista[i, "mesrol_notificado"]);
                    if(grid_lista[i, "empl_email"].ToString().Trim()!="" && notificado == 0) contar = contar + 1;
                }
                progressBar1.Maximum = contar;

                for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
                {
                    int sucursal = Mycls.toint(grid_lista[i, "mesrol_sucursal"]);
                    Int64 num = Mycls.tolng(grid_lista[i, "mesrol_numero"]);
                    int notificado = Mycls.toint(grid_lista[i, "mesrol_notificado"]);
                    string email = grid_lista[i, "empl_email"].ToString();
                    string apellido = grid_lista[i, "mesrol_nombre"].ToString();
                    // The second pass uses the same test as the count, so each posted row advances
                    // the bar by exactly one step.
                    if (email.Trim() != "" && notificado == 0)
                    {
                        label_estado.Text = "NOTIFICANDO: " + apellido;
                        string p = "suc=" + sucursal.ToString() + "&num=" + num.ToString(); 
                        // Requests are awaited one at a time, which keeps the UI responsive
                        // between rows.
                        mod_apiresp x = await clscom.Api_Post("", "srv_rol", "rol_trans_notifrolmensual_proc", p, true, e_servidor.local);
                        if (x.valido)
                        {
                            SamServer.mod_rol_mens_notif mr = JsonConvert.DeserializeObject<SamServer.mod_rol_mens_notif>(x.content);
                            // Results go straight into the row, so progress shows before the
                            // reload. The estado column reads NOTIFICADO only when the server's
                            // flag is 1.
                            grid_lista[i, "mesrol_notificado"] = mr.mesrol_notificado;
                            grid_lista[i, "estado"] = mr.mesrol_notificado == 1 ? "NOTIFICADO" : "";
                            grid_lista[i, "mesrol_notifmsg"] = mr.mesrol_notifmsg;
                        }
                        else
                        {
                            // A failed call shows the error and stops the run. Rows already sent
                            // keep their results.
                            clscom.msgerror(x.content, x.tipo);
                            break;
                        }
                        // The guard keeps Value from passing Maximum.
                        if(progressBar1.Value < progressBar1.Maximum) progressBar1.Value = progressBar1.Value + 1;
                        // Cancel is checked only after the current row's request has finished, so
                        // the request in flight when Cancel is clicked still completes.
                        if (m_cancelproc == true)
                        {
                            clscom.msginfo("Proceso ha sido cancelado.", "");
                            break;
                        }
                    }
                }
                // Reloads the grid and keeps the user's position. The closing message is skipped
                // when the run was cancelled.
                GridLista_Cargar(true);
                if(m_cancelproc == false) clscom.msginfo("Proceso de notificación terminado.", "");
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // This restore runs after the try/catch, so the controls come back whether the run
            // finishes, breaks or throws.
            loadcircle.Stop();
            cmd_consultar.Enabled = true;
            cmd_modificar.Enabled = true;
            cmd_imprimir.Enabled = true;
            cmd_procesar.Enabled = true;
            cmd_cancelar.Visible = false;
            cmd_salir.Enabled = true;
            progressBar1.Visible = false;
            label_estado.Visible = false;
            txt_sucursal.Enabled = true;
            txt_anio.Enabled = true;
            combo_periodo.Enabled = true;
            combo_quincena.Enabled = true;
            txt_buscar.Enabled = true;
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            // Checks print permission, then builds the report query from the selected row's
            // period, branch and number, with department 0 and empty name filters.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int anio = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_anio"]);
                    int mes = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_mes"]);
                    int quincena = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_quincena"]);
                    int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
                    Int64 num = Mycls.tolng(grid_lista[grid_lista.Row, "mesrol_numero"]);
                    string p = "suc=" + sucursal.ToString() + "&anio=" + anio.ToString()+"&mes="+mes.ToString()+"&quin="+quincena.ToString();
                    p = p + "&dpto=0&num=" + num.ToString() + "&nombre1=&nombre2=";
                    clscom.Report_Init("srv_rol", "rol_trans_pagomensual_print", p,"rol_sueldo","rol_sobre");                 
                    clscom.Report_PrintExt2("","",true,true);                    
                }
                catch (Exception ex)
                { clscom.msgerror_ex(ex); }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {

            // Reacts only when the row changes, not the column.
            if(e.OldRange.r1!= e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A new row at or past the visible edges is painted here, so its colours are
                    // set before they are copied.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    // The new row's colours are copied into the focus and highlight styles, so the
                    // selected row keeps its notified or pending colour. That row's notification
                    // message is also shown in txt_mensaje.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    txt_mensaje.Text = grid_lista[e.NewRange.r1, "mesrol_notifmsg"].ToString();
                }
                
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // This only sets the flag. Notificar stops after the row in progress, and Cancel is
            // disabled so it cannot be clicked twice.
            m_cancelproc = true;
            cmd_cancelar.Enabled = false;
        }
    }
}
