/*
 * Lists supplier credit notes for a date range, an optional supplier and a search text, fetched
 * from the srv_cxp API, and runs actions on the selected grid row: create, modify, view, void,
 * print, audit and post. When the form is shown it first fetches the init config, which holds the
 * permission string, the current date and the supplier closing date. Only then does it load the
 * list, because each action checks m_permiso and the row colouring compares against m_fechacierre.
 * Keys reach cxc_trans_cobros_KeyDown first because KeyPreview is set, and most of them are routed
 * to the buttons through PerformClick, so each button's own checks still apply.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api
{
    public partial class cxp_trans_ncs : Form
    {
        /// <summary>
        /// Single API client used for every server call, report and message box on this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Supplier closing date from the init call. AfterScroll draws rows dated on or before it
        /// in black and later rows in blue. It stays at DateTime.MinValue if the init call fails.
        /// </summary>
        private DateTime m_fechacierre = new DateTime();
        /// <summary>
        /// Permission string from the init call, passed to PermisoLeerEspecifico by every action
        /// handler. It stays empty until the init call succeeds.
        /// </summary>
        private string m_permiso = "";

        public cxp_trans_ncs()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Restores the window position saved per user under this form's Name. The designer
        /// position is the fallback when nothing is saved.
        /// </summary>
        private void cxc_trans_cobros_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.txt_proveedor.BackColor = sam3_styles.ColorBackClientes1;  // default color de fondo para todos los clientes de todos los modulos por ahora
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Async handler that runs once the form is visible, so the spinner shows during the init
        /// request. The list is loaded only after the config has been read.
        /// </summary>
        private async void cxc_trans_cobros_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";
            //--------datos iniciales-------------
            mod_apiresp rxx = new mod_apiresp();
            rxx = await clscom.Api_Get("srv_cxp", "cxp_trans_ncs_init", "", true);
            if (rxx.valido)
            {
                JObject jsonObj = JsonConvert.DeserializeObject<JObject>(rxx.content);
                // Every config value is read from the first element of the "config" array in the
                // response.
                m_permiso = jsonObj["config"].First["PERMISO"].ToString();
                txt_fecha2.Value = Mycls.todate(jsonObj["config"].First["FECHAACTUAL"]);
                // The default range covers the 30 days ending at the server's current date, not
                // the client clock.
                txt_fecha1.Value = Mycls.todate(jsonObj["config"].First["FECHAACTUAL"]).AddDays(-30);
                m_fechacierre = Mycls.todate(jsonObj["config"].First["FECHACIERRE_PROVS"]);
            }
            //------------------------------------------
            loadcircle.Stop();
            label_registros.Text = "";
            // Lista_Cargar is async void and is not awaited. The audit button, the column setup
            // and the focus below therefore run while the list request is still pending.
            Lista_Cargar(false);            //siempre al final          
            //-----------------
            if(sam3_core.m_usersession.usuario_administrador == 1)
            {
                // Only administrators see the audit button. The F10 shortcut also requires it to
                // be visible.
                cmd_auditoria.Visible = true;
            }
            sam3_core.GridSeteaColumnas(grid_lista.Cols["not_prov_nombre"].Index, grid_lista);
            grid_lista.Focus();

        }

        /// <summary>
        /// Skips saving while minimized, because WinForms then reports a placeholder position near
        /// -32000 that would put the form off screen on its next load.
        /// </summary>
        private void cxc_trans_cobros_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }

        }

        /// <summary>
        /// Form-wide shortcuts, active only while no grid cell editor is open so that keys typed
        /// into an editor are not taken. Each branch marks the key handled and suppressed so it
        /// does not also reach the focused control.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
        {
            if (grid_lista.Editor == null)
            {
                if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    // Escape in the grid jumps to the search box; a second Escape from there
                    // closes the form.
                    if (grid_lista.Focused) { txt_buscar.Focus(); return; }
                    cmd_close.PerformClick(); return;
                }
                if (e.KeyCode == Keys.F9 && e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    // Ctrl+F9 is the only way to reach Contabilizar; there is no button for it.
                    Contabilizar(); return;
                }
                if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_nuevo.PerformClick(); return;
                }
                if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_anular.PerformClick(); return;
                }
                // F6 and Ctrl+P only fire while their button is enabled, and F10 only while its
                // button is visible.
                if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled == true)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_modificar.PerformClick(); return;
                }
                if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_auditoria.Visible == true)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_auditoria.PerformClick(); return;
                }
                if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_actualizar.PerformClick(); return;
                }
                if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && cmd_imprimir.Enabled == true)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_imprimir.PerformClick(); return;
                }
            }

        }

        /// <summary>
        /// Rebuilds the grid from the server using the current filters. When recordarrow is true it
        /// puts the grid back at the previous current row and top row, if they still exist.
        /// Example: the cursor was on row 5 and the new list has 3 data rows, so Rows.Count is 4
        /// with the header; 5 &lt; 4 fails and the selection is not restored. Row 1 is never
        /// restored either, because of the &gt; 1 test.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                // Captured before the new DataSource replaces the rows.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                DateTime fechadesde = Mycls.todate(txt_fecha1.Value);
                DateTime fechahasta = Mycls.todate(txt_fecha2.Value);
                // Value is an object, and null.ToString() below would throw, so an empty supplier
                // is sent as 0.
                if (txt_proveedor.Value == null) { txt_proveedor.Value = 0; }
                loadcircle.Start(); cmd_actualizar.Enabled = false; label_registros.Text = "...";
                //---------------------------
                string ps = "";
                // Dates are sent as yyyy-MM-dd, independent of the dd/MM/yyyy display format.
                ps = "fecha1=" + fechadesde.ToString("yyyy-MM-dd") + "&fecha2=" + fechahasta.ToString("yyyy-MM-dd");
                // The search text is trimmed and URL-encoded. txt_buscar forces upper case.
                ps = ps + "&proveedor=" + txt_proveedor.Value.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                //---------------------------
                mod_apiresp rxx = new mod_apiresp();
                rxx = await clscom.Api_Get("srv_cxp", "cxp_trans_ncs_lista", ps, true);
                if (rxx.valido)
                {
                    // The response JSON holds named tables: "cxp_notas" with the rows and "config"
                    // whose first row has the record count.
                    DataSet midataset = JsonConvert.DeserializeObject<DataSet>(rxx.content);
                    grid_lista.DataSource = midataset.Tables["cxp_notas"];
                    label_registros.Text = midataset.Tables["config"].Rows[0]["registros"].ToString();
                    if (recordarrow == true)
                    {
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
                    }
                }
                // Recolours the visible rows even when the request failed, so the styles match
                // whatever the grid now shows.
                AfterScroll();
                // Row 0 is the fixed header, so column 0 is selected only when at least one data
                // row exists.
                if (grid_lista.Rows.Count > 1) 
                {
                    grid_lista.Col = 0;
                }
               

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"","");
            }
            // Runs after both success and an exception, so the spinner always stops and the
            // refresh button is always re-enabled.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }
        /// <summary>
        /// Colours only the rows currently on screen, from TopRow to BottomRow. This is why it is
        /// re-run after every scroll, sort and load. Voided rows are pink. Other rows are white,
        /// with black text when dated on or before the closing date and blue text when later.
        /// </summary>
        private void AfterScroll()
        {

            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int rr;
                for(rr = grid_lista.TopRow; rr <= grid_lista.BottomRow; rr++)
                {
                    if (Mycls.toint(grid_lista[rr,"not_anulada"]) == 1)
                    {
                        grid_lista.Rows[rr].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[rr].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        if (Mycls.todate(grid_lista[rr, "not_fecha"]) <= m_fechacierre)
                        {
                            grid_lista.Rows[rr].StyleNew.BackColor = Color.White;
                            grid_lista.Rows[rr].StyleNew.ForeColor = Color.Black;
                        }
                        else
                        {
                            grid_lista.Rows[rr].StyleNew.BackColor = Color.White;
                            grid_lista.Rows[rr].StyleNew.ForeColor = Color.FromArgb(0,0,194);
                        }
                    }
                }
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// F5 inside the grid opens the read-only view of the selected note.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_consultar.PerformClick(); return;
            }
        }


        /// <summary>
        /// Rows that scroll into view get their colours here.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Sorting moves rows to new indexes, so their styles must be reapplied.
        /// </summary>
        private void grid_lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            AfterScroll();
        }


        /// <summary>
        /// Reloads without restoring the previous row and then focuses the grid.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
            grid_lista.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Opens the data form in create mode after checking the create permission. Only one
        /// cxp_trans_ncs_data form may exist at a time, found by form name; if one is open, the
        /// existing form is focused instead.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            //carga ncs

            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear) == false) { clscom.msgexcl("Usuario No autorizado.", ""); return; }
            if (sam3_core.FormaExiste("cxp_trans_ncs_data") == false)
            {
                cxp_trans_ncs_data f = new cxp_trans_ncs_data();
                f.Transacc_Crear();
                f.MdiParent = sam3_core.m_mainform;
                f.Show();
                f.Focus();
                f.WindowState = FormWindowState.Normal;

            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
                sam3_core.FormaEnfocarSiExiste("cxp_trans_ncs_data", this.MdiParent);
            }


        }

        /// <summary>
        /// Loads the selected note into the data form in modify mode. Voided notes are refused, and
        /// Row 0 is the header, so a header selection only beeps.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod) == false) { clscom.msgexcl("Usuario No autorizado.", ""); return; }
            if (grid_lista.Row > 0)
            {
                try
                {
                    if (Mycls.toint(grid_lista[grid_lista.Row, "not_anulada"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado", "");
                    }
                    else
                    {
                        string m_tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                        long m_numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                        // Shares the one-instance rule with cmd_nuevo_Click, so a note being
                        // created blocks modifying another.
                        if (sam3_core.FormaExiste("cxp_trans_ncs_data") == false)
                        {
                            cxp_trans_ncs_data f = new cxp_trans_ncs_data();
                            f.MdiParent = this.MdiParent;
                            f.Transacc_Modificar(m_tipo, m_numero);
                            f.Show();
                            f.Focus();
                           
                        }
                        else
                        {
                            clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
                            sam3_core.FormaEnfocarSiExiste("cxp_trans_ncs_data", sam3_core.m_mainform);
                        }
                    }

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();

            }
        }

        /// <summary>
        /// Shows the selected note in the view form. An open view form is reused and reloaded with
        /// the new type and number instead of opening a second one.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons) == false) { clscom.msgexcl("Usuario No autorizado.", ""); return; }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string m_tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    long m_numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                    cxp_trans_ncs_ver f = (cxp_trans_ncs_ver)sam3_core.FormaGetObj("cxp_trans_ncs_ver");
                    if (f == null)
                    {
                        f = new cxp_trans_ncs_ver(); f.MdiParent = this.MdiParent;
                    }
                    f.Transacc_Consultar(m_tipo, m_numero);
                    f.Show();
                    f.Focus();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Voids the selected note after the user confirms in the annulment dialog. The motive text
        /// is posted as the request body together with the type and number. Rows that are already
        /// voided are ignored without any message.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant) == false) { clscom.msgexcl("Usuario No autorizado.", ""); return; }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int m_anulada = Mycls.toint(grid_lista[grid_lista.Row, "not_anulada"]);
                    // The row index is kept before the await so the result updates the row that
                    // was voided, even if the selection moves while the request runs.
                    int xrow = grid_lista.Row;
                    string m_tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    long m_numero = Mycls.tolng(grid_lista[grid_lista.Row, "not_numero"]);
                    DateTime m_fecha = Mycls.todate(grid_lista[grid_lista.Row, "not_fecha"]);
                    decimal m_total = Mycls.todec(grid_lista[grid_lista.Row, "not_valor"]);
                    string m_prov_nombre = grid_lista[grid_lista.Row, "not_prov_nombre"].ToString();
                    if (m_anulada == 0)
                    {
                        // The dialog is pre-filled from the grid row only for display and
                        // confirmation.
                        cxp_trans_anulacion anulform = new cxp_trans_anulacion();
                        anulform.txt_trans_tipo.Text = m_tipo;
                        anulform.txt_trans_numero.Value = m_numero;
                        anulform.txt_proveedor_nombre.Text = m_prov_nombre;
                        anulform.txt_fecha.Value = m_fecha;
                        anulform.txt_total.Value = m_total;
                        //----------------
                        anulform.ShowDialog();
                        if (anulform.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            //PROCESO DE ANULACION
                            loadcircle.Start(); cmd_anular.Enabled = false; cmd_nuevo.Enabled = false; cmd_consultar.Enabled = false;

                            //INDICA PROCESAMIENTO
                            bool procesado = false;
                            //-------------------------+
                            string ps = "tipo=" + m_tipo + "&num=" + m_numero.ToString();
                            mod_apiresp rxx = new mod_apiresp();
                            rxx = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_cxp", "cxp_trans_ncs_data_anul", ps, true);
                            if (rxx.valido)
                            {
                                procesado = true;
                            }
                            //-------------------------
                            if (procesado == true)
                            {
                                // On success the grid is updated in place instead of reloaded, so
                                // the scroll position and selection stay put.
                                grid_lista[xrow, "not_anulada"] = 1;
                                grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                            }
                        }
                        // A form shown with ShowDialog is not disposed on close, so it is released
                        // here.
                        anulform.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            // Runs on every path that gets past the permission check, re-enabling buttons that
            // only the confirm path disabled.
            loadcircle.Stop();
            cmd_anular.Enabled = true; cmd_nuevo.Enabled = true; cmd_consultar.Enabled = true;
            grid_lista.Focus();

        }


        /// <summary>
        /// Prints the selected note through the report helper. The helper fetches the print data
        /// from the server as the "cxp_notas" and "cxp_cruces" tables.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {

            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print) == false) { clscom.msgexcl("Usuario No autorizado.", ""); return; }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string m_tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    long m_numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                    //para impresion                     
                    string ps = "tipo=" + m_tipo + "&num=" + m_numero.ToString();
                    clscom.Report_Init("srv_cxp", "cxp_trans_ncs_print", ps, "cxp_notas", "cxp_cruces","","");
                    clscom.Report_PrintExt2("", "", true, true);
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();

        }

        /// <summary>
        /// Repeats the administrator check done in Shown, so the audit is guarded even when the
        /// handler is invoked directly.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row <= 0) { sam3_styles.Beep(); return; }
            try
            {
                string m_tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                long m_numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                clscom.AuditoriaVer("PR","CREDITO", 0, m_tipo, m_numero);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"","");
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Makes any text cell editor read-only, so the grid stays browse-only while cell text can
        /// still be selected and copied.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }
        /// <summary>
        /// Posts the selected note to accounting on the server, one note per call, and is reached
        /// only through Ctrl+F9.
        /// </summary>
        private async void Contabilizar()
        {
            // Posting needs the same permission as voiding.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant) == false) { clscom.msgexcl("Usuario No autorizado.", ""); return; }
            try
            {
                if (grid_lista.Row > 0)
                {
                    string vtipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    long vnumero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                    loadcircle.Start();
                    string ps = "tipo=" + vtipo + "&num=" + vnumero.ToString();
                    mod_apiresp rxx = new mod_apiresp();
                    rxx = await clscom.Api_Post(null, "srv_cxp", "cxp_proc_contabilizacion_indiv", ps, true);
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
            loadcircle.Stop();
            grid_lista.Focus();
        }

        /// <summary>
        /// F5 opens the supplier picker unless the field is read-only. A chosen supplier fills the
        /// number and name, and TAB moves focus on. Other keys go to the shared key helper.
        /// </summary>
        private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_proveedor.ReadOnly == false)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                //----
                mod_cxp_proveedores_mini x = new mod_cxp_proveedores_mini();
                x = clscom.Lista_Proveedores();
                if (x.encontrado == 1)
                {
                    // Setting Tag to the picked number makes txt_proveedor_Validated see no
                    // change, so it does not look the supplier up again.
                    txt_proveedor.Tag = x.prov_num;
                    txt_proveedor.Value = x.prov_num;
                    txt_proveedor_nombre.Text = x.prov_nombre;
                    SendKeys.Send("{TAB}");
                }
                return;
            }
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Tag holds the last resolved supplier number, so the lookup runs only when the typed
        /// value differs from it. Example: Tag is 12 and the user types 15, so Search_Proveedor(15)
        /// runs. Tag, Value and name are then all replaced by what the search returns.
        /// </summary>
        private async void txt_proveedor_Validated(object sender, EventArgs e)
        {
            if(Mycls.tolng(txt_proveedor.Tag) != Mycls.tolng(txt_proveedor.Value))
            {
                mod_cxp_proveedores_mini x = new mod_cxp_proveedores_mini();
                x = await clscom.Search_Proveedor(txt_proveedor.Value, "", false, false);
                txt_proveedor.Tag = x.prov_num;
                txt_proveedor.Value = x.prov_num;
                txt_proveedor_nombre.Text = x.prov_nombre;
            }

        }
    }

}
