/*
 * Lists voucher lots from the srv_cxc service in grid_lista, filtered by branch, date range,
 * client and search text, and runs commands on the selected row. Shown fetches init data
 * (branches, permission key, current date and client closing date), fills the filters and then
 * calls Lista_Cargar. Each row command reads not_tipo, not_sucursal and not_numero from the
 * current row. It then opens another form (create, modify, consult), posts to the service (cancel,
 * contabilizar), or prints or audits. Permission checks use m_permiso, which is filled by the init
 * call. AfterScroll and AfterRowColChange colour rows by state and copy the current row's colours
 * into the grid's Focus and Highlight styles.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using tormerix;
using brilevia;
using sam3_resources;
using SamServer;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cxc_trans_lotes : Form
    {
        /// <summary>
        /// Shared helper used for every message box, API call, report and audit view on this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Last client number whose name was looked up or accepted; txt_cliente_Validating compares
        /// against it so the lookup runs only when the number changes.
        /// </summary>
        long last_cliente;
        /// <summary>
        /// Client closing date from the init call; AfterScroll draws rows dated on or before it in
        /// black and later rows in blue.
        /// </summary>
        DateTime m_fechacierre_clientes;
        /// <summary>
        /// Permission key from the init call, passed to PermisoLeerEspecifico by every command
        /// except auditoría; it stays empty until Shown's init request succeeds.
        /// </summary>
        string m_permiso = "";

        public cxc_trans_lotes()
        {
            InitializeComponent();
        }

        #region COMANDOS_FORMA --------------------------------------------------
        /// <summary>
        /// Needs create permission. Only one cxc_trans_lotes_data window may exist, checked by
        /// name; if one is open the user is warned and that window is brought forward instead.
        /// </summary>
        private void cmd_nuevo_Click(System.Object sender, System.EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (!sam3_core.FormaExiste("cxc_trans_lotes_data"))
            {
                cxc_trans_lotes_data fm = new cxc_trans_lotes_data();
                // The new data form is put in create mode before it is parented to the main form
                // and shown.
                fm.Transacc_Crear();
                fm.MdiParent = sam3_core.m_mainform;
                fm.Show();
                fm.Focus();
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("cxc_trans_lotes_data", MdiParent);
            }
        }

        /// <summary>
        /// Needs modify permission and a data row; Row 0 is the header, so Row &gt; 0 means a lot
        /// is selected.
        /// </summary>
        private void cmd_modificar_Click(System.Object sender, System.EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    // A row whose not_anulado is 1 is cancelled and is refused before any form is
                    // opened.
                    if (Mycls.toint(grid_lista[grid_lista.Row, "not_anulado"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado");
                        return;
                    }

                    string tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);

                    // Same single-instance rule as cmd_nuevo: an open create/modify window blocks
                    // opening a second one.
                    if (!sam3_core.FormaExiste("cxc_trans_lotes_data"))
                    {
                        cxc_trans_lotes_data fm = new cxc_trans_lotes_data();
                        fm.MdiParent = MdiParent;
                        fm.Transacc_Modificar(tipo, sucursal, numero);
                        fm.Show();
                        fm.Focus();
                    }
                    else
                    {
                        clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                        sam3_core.FormaEnfocarSiExiste("cxc_trans_lotes_data", sam3_core.m_mainform);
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
        }

        /// <summary>
        /// Needs consult permission. An existing cxc_trans_lotes_ver is reused if FormaGetObj finds
        /// one, so repeated consults reload the same window; only a newly created one gets
        /// MdiParent set.
        /// </summary>
        private void cmd_consultar_Click(System.Object sender, System.EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);

                    cxc_trans_lotes_ver frm = (cxc_trans_lotes_ver)sam3_core.FormaGetObj("cxc_trans_lotes_ver");
                    if (frm == null)
                    {
                        frm = new cxc_trans_lotes_ver();
                        frm.MdiParent = MdiParent;
                    }
                    frm.Transacc_Consultar(tipo, sucursal, numero);
                    frm.Show();
                    frm.Focus();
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
        /// Needs maintenance permission. Shows the cancellation dialog prefilled from the row, and
        /// on OK posts the reason to cxc_trans_lotes_data_anul; on success the row is marked
        /// cancelled locally without reloading the list.
        /// </summary>
        private async void cmd_anular_Click(System.Object sender, System.EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string metodo_web = "cxc_trans_lotes_data_anul";
                    decimal pendientes = 0;

                    // The row index is captured before the awaits so the row marked afterwards is
                    // the one that was cancelled, even if the selection moves while the request
                    // runs.
                    int xrow = grid_lista.Row;
                    string tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "not_numero"]);
                    DateTime trans_fecha = Mycls.todate(grid_lista[grid_lista.Row, "not_fecha"]);
                    decimal total = Mycls.todec(grid_lista[grid_lista.Row, "not_pagos"]);
                    string nombre = grid_lista[grid_lista.Row, "not_cliente_nombre"].ToString();

                    if (pendientes == 0)
                    {
                        // The dialog's fields are filled from the grid row so the user confirms
                        // the exact lot, date, client and total before giving a reason.
                        cxc_trans_anulacion anulform = new cxc_trans_anulacion();
                        anulform.txt_trans_tipo.Text = tipo;
                        anulform.txt_trans_sucursal.Value = sucursal;
                        anulform.txt_trans_numero.Value = numero;
                        anulform.txt_cliente_nombre.Text = nombre;
                        anulform.txt_fecha.Value = trans_fecha;
                        anulform.txt_total.Value = total;

                        anulform.ShowDialog();

                        // ---/// ANULAR COMPROBANTE ///-------------
                        if (anulform.DialogResult == DialogResult.OK)
                        {
                            string motivo = anulform.txt_motivo.Text;
                            {
                                // Spinner on and the cancel, new and consult buttons off while the
                                // request is pending, so a second cancel cannot be started on the
                                // same row.
                                loadcircle.Start();
                                cmd_anular.Enabled = false;
                                cmd_nuevo.Enabled = false;
                                cmd_consultar.Enabled = false;

                                bool procesado = false;

                                // PARTE GENERAL RESULTADO DE GUARDAR EN DATABASE
                                string query = "tipo=" + tipo + "&suc=" + sucursal + "&num=" + numero;
                                // The reason text is the first argument and the lot key goes in
                                // the query string; for tipo X, branch 2, number 150 the query is
                                // "tipo=X&suc=2&num=150".
                                mod_apiresp resp = await clscom.Api_Post(motivo, "srv_cxc", metodo_web, query, true, e_servidor.local);

                                if (resp.valido)
                                {
                                    procesado = true;
                                }

                                // RESULTADO SERVIDOR OK
                                if (procesado)
                                {
                                    // The row is flagged and painted pink here, matching what
                                    // AfterScroll does for cancelled rows after a reload.
                                    grid_lista[xrow, "not_anulado"] = 1;
                                    grid_lista.Rows[xrow].StyleNew.BackColor = System.Drawing.Color.Pink;
                                    grid_lista.Rows[xrow].StyleNew.ForeColor = System.Drawing.Color.Black;

                                    // The cancelled row is still the current one, so the Focus and
                                    // Highlight styles are also set to pink; otherwise it would
                                    // keep the colours copied before cancellation.
                                    grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Pink;
                                    grid_lista.Styles.Focus.ForeColor = System.Drawing.Color.Black;
                                    grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Pink;
                                    grid_lista.Styles.Highlight.ForeColor = System.Drawing.Color.Black;
                                }
                            }
                        }
                        anulform.Dispose();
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
            // Runs on every path (no row, dialog cancelled, failed request, exception), restoring
            // the spinner and buttons disabled above.
            loadcircle.Stop();
            cmd_anular.Enabled = true;
            cmd_nuevo.Enabled = true;
            cmd_consultar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Needs print permission. The report is built from the cxc_trans_lotes_print call for the
        /// row's key, with the tables cxc_notas, cxc_lotes and cxc_pagos, and then printed; focus
        /// returns to the grid whatever the outcome.
        /// </summary>
        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);

                    string query = "tipo=" + tipo + "&suc=" + sucursal + "&num=" + numero;
                    clscom.Report_Init("srv_cxc", "cxc_trans_lotes_print", query, "cxc_notas", "cxc_lotes", "cxc_pagos", "");
                    clscom.Report_PrintExt2("","",true,true);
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
            grid_lista.Focus();
        }

        /// <summary>
        /// Gated only by the user's administrator flag being 1, not by m_permiso; the same flag
        /// makes the button visible in Shown.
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
                    string tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);

                    // Opens the audit view for this lot, keyed by the codes "CL" and "LOTE" plus
                    // the row's branch, type and number.
                    clscom.AuditoriaVer("CL", "LOTE", sucursal, tipo, numero);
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

        private void cmd_close_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        #region EVENTOS_FORMA --------------------------------------------------
        /// <summary>
        /// Restores the form's saved position and overrides the designer grid settings: 21-pixel
        /// rows, whole-row selection, and transparent focus/highlight backgrounds with gray double
        /// borders, so the per-row colours from AfterScroll show through.
        /// </summary>
        private void cxc_trans_cobros_Load(System.Object sender, System.EventArgs e)
        {
            this.loadcircle.Stop();
            // 
            // PINTA LOS COMBOS Y TEXTOS CLIENTE DE COLOR
            //
            this.combo_sucursal.EditorBackColor = sam3_styles.ColorBackClientes1;
            // Client-related inputs get the client colour from sam3_styles.
            this.txt_cliente.BackColor = sam3_styles.ColorBackClientes1;

            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.Rows.DefaultSize = 21;
            this.grid_lista.SelectionMode = SelectionModeEnum.Row;
            this.grid_lista.HighLight = HighLightEnum.Always;
            this.grid_lista.FocusRect = FocusRectEnum.Heavy;

            this.grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            this.grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            this.grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            this.grid_lista.Styles.Focus.Border.Width = 1;
            this.grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            this.grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            this.grid_lista.Styles.Highlight.Border.Width = 2;
            this.grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            this.grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Runs once the form is visible, so the spinner shows while the init data loads. If the
        /// init request fails, the branch list, dates and m_permiso stay unfilled and the list is
        /// still requested with whatever the filters hold.
        /// </summary>
        private async void cxc_trans_cobros_Shown(System.Object sender, System.EventArgs e)
        {
            this.loadcircle.Start();
            this.label_registros.Text = "...";

            mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_trans_lotes_init", "", true, e_servidor.local);
            if (resp.valido)
            {
                Newtonsoft.Json.Linq.JObject data = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);

                // Carga datos generales de la forma
                this.clscom.App_CargarSucursales((Newtonsoft.Json.Linq.JArray)data["mant_sucursales"], this.combo_sucursal, false);
                // All settings come from the first row of the "config" array in the init response.
                m_permiso = data["config"][0]["PERMISO"].ToString();
                this.txt_fecha2.Value = Mycls.todate(data["config"][0]["FECHAACTUAL"]);
                // Start date is the server's current date minus 30 days, so a 31-day month's last
                // day gives the first of that month.
                this.txt_fecha1.Value = Mycls.todate(data["config"][0]["FECHAACTUAL"]).AddDays(-30);
                m_fechacierre_clientes = Mycls.todate(data["config"][0]["FECHACIERRE_CLIENTES"]);
            }

            this.loadcircle.Stop();
            // Lista_Cargar is async void and returns at its first await, so the lines after it run
            // before the list arrives.
            this.label_registros.Text = "";

            // Carga grid
            Lista_Cargar(false);

            // Cambiar si no es usuario de sistemas
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                this.cmd_auditoria.Visible = true;
            }
            sam3_core.GridSeteaColumnas(this.grid_lista.Cols["not_cliente_nombre"].Index, this.grid_lista);

            this.grid_lista.Focus();
        }

        /// <summary>
        /// Position is saved only when not minimized, because a minimized window's Left/Top are not
        /// its normal on-screen position.
        /// </summary>
        private void cxc_trans_cobros_FormClosed(System.Object sender, FormClosedEventArgs e)
        {
            if (WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Form-level shortcut handler, which receives keys first because KeyPreview is on. Nothing
        /// is handled while a grid cell editor is open, so those keys reach the editor.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (this.grid_lista.Editor != null) return;

            // ESCAPE
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Escape from the grid moves focus to the branch combo; elsewhere it closes the
                // form unless the combo's list is dropped down, where Escape is left to close the
                // list.
                if (this.grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (this.grid_lista.Focused)
                    {
                        this.combo_sucursal.Focus();
                        return;
                    }
                    else if (!this.combo_sucursal.DroppedDown)
                    {
                        this.cmd_close.PerformClick();
                        return;
                    }
                }
            }

            // CONTABILIZAR
            if (e.KeyCode == Keys.F9 && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                Contabilizar();
                return;
            }

            // NUEVO
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_nuevo.PerformClick();
                return;
            }

            // ANULAR
            if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_anular.PerformClick();
                return;
            }

            // MODIFICAR
            if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && this.cmd_modificar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_modificar.PerformClick();
                return;
            }

            // AUDITORIA
            if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && this.cmd_auditoria.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_auditoria.PerformClick();
                return;
            }

            // ACTUALIZAR
            if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_actualizar.PerformClick();
                return;
            }

            // IMPRIMIR
            if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && this.cmd_imprimir.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// F5 opens the client list unless the field is read-only. On OK the chosen number is
        /// stored in both the field and last_cliente, so Validating will not repeat the lookup, and
        /// a Tab moves to the next control.
        /// </summary>
        void txt_cliente_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !this.txt_cliente.ReadOnly)
            {
                cxc_lista_clientes frm = new cxc_lista_clientes();
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    this.txt_cliente.Value = frm.m_return_cliente;
                    last_cliente = frm.m_return_cliente;
                    EncontrarCliente();
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
                frm.Dispose();
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            // Other keys go to the shared Enter handler.
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Looks the client up only when the number differs from last_cliente. With last_cliente 0
        /// and 125 typed, the name is fetched; leaving again with 125 does nothing; typing 0 clears
        /// the name.
        /// </summary>
        void txt_cliente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (last_cliente != Mycls.tolng(this.txt_cliente.Value))
            {
                if (Mycls.tolng(this.txt_cliente.Value) > 0)
                {
                    EncontrarCliente();
                }
                else
                {
                    txt_cliente_nombre.Text = "";
                }
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }

        /// <summary>
        /// Fetches the client by number (bydoc=0) and fills the read-only name box. Being async
        /// void, the name appears after the response while the caller has already moved on; on
        /// failure the name is cleared.
        /// </summary>
        async void EncontrarCliente()
        {
            string query = "id=" + this.txt_cliente.Value.ToString() + "&bydoc=0";

            mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", query, true, e_servidor.local);
            if (resp.valido)
            {
                mod_cxc_clientes cliente = Newtonsoft.Json.JsonConvert.DeserializeObject<mod_cxc_clientes>(resp.content);

                txt_cliente_nombre.Text = cliente.cliente_nombre;
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
            else
            {
                txt_cliente_nombre.Text = "";
            }
        }

        #endregion EVENTOS_FORMA

        #region FUNCIONES -------------------------------------------------------
        /// <summary>
        /// Reloads the list from cxc_trans_lotes_lista using the current filters. With recordarrow
        /// true, the previous row and scroll position are restored when they still fit in the new
        /// row count.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                DateTime fecha1 = Mycls.todate(this.txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(this.txt_fecha2.Value);
                // The branch code is taken from column 1 of the combo's selected item, not from
                // its displayed text.
                int suc = Mycls.toint(this.combo_sucursal.Columns[1].CellValue(this.combo_sucursal.SelectedIndex));

                // A blank client is set to 0 so the query always carries a number, e.g.
                // "cliente=0" meaning no client filter.
                if (this.txt_cliente.Value == null)
                {
                    this.txt_cliente.Value = 0;
                }

                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";

                // Dates are sent as yyyy-MM-dd whatever the display format, and the search text is
                // passed through apiparamsendclean before being appended.
                string query = "suc=" + suc.ToString() + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                query = query + "&cliente=" + this.txt_cliente.Value.ToString() + "&buscar=" + Mycls.apiparamsendclean(this.txt_buscar.Text);

                mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_trans_lotes_lista", query, true, e_servidor.local);
                if (resp.valido)
                {
                    DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(resp.content);

                    // The grid binds to the cxc_notas table; the record-count label comes from the
                    // "registros" field of the config table's first row.
                    this.grid_lista.DataSource = ds.Tables["cxc_notas"];

                    this.label_registros.Text = ds.Tables["config"].Rows[0]["registros"].ToString();
                    if (recordarrow)
                    {
                        // Rows 0 and 1 are not restored, and positions beyond the new row count
                        // are skipped so a shorter result cannot set an invalid row.
                        if (lasttoprow > 1 && lasttoprow < this.grid_lista.Rows.Count) this.grid_lista.TopRow = lasttoprow;
                        if (lastrow > 1 && lastrow < this.grid_lista.Rows.Count) this.grid_lista.Row = lastrow;
                    }
                }

                // ___ Cambia colores de grid ______
                AfterScroll();
                // Column 0 is made current only when there is at least one data row below the
                // header.
                if (this.grid_lista.Rows.Count > 1)
                {
                    this.grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Runs after success, failure or exception, re-enabling the refresh button.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Ajusta scrol de grilla, marca las filas de acuerdo al estado
        /// </summary>
        void AfterScroll(int row = 0)
        {
            // With row 0, every visible row from TopRow to BottomRow is coloured (TopRow 1,
            // BottomRow 20 gives rows 1 to 20); a non-zero row colours only that row. BottomRow
            // must be above 0, so a grid with only the header is skipped.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int myrow = (row == 0 ? grid_lista.TopRow : row);
                while (myrow <= (row == 0 ? grid_lista.BottomRow : row))
                {
                    // Cancelled rows are pink; rows dated on or before the client closing date are
                    // black on white; later rows are blue on white.
                    if (Mycls.toint(grid_lista[myrow, "not_anulado"]) == 1)
                    {
                        this.grid_lista.Rows[myrow].StyleNew.BackColor = System.Drawing.Color.Pink;
                        this.grid_lista.Rows[myrow].StyleNew.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (Mycls.todate(grid_lista[myrow, "not_fecha"]) <= m_fechacierre_clientes)
                    {
                        this.grid_lista.Rows[myrow].StyleNew.BackColor = System.Drawing.Color.White;
                        this.grid_lista.Rows[myrow].StyleNew.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        this.grid_lista.Rows[myrow].StyleNew.BackColor = System.Drawing.Color.White;
                        this.grid_lista.Rows[myrow].StyleNew.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
                    }
                    myrow += 1;
                }
            }
        }
        #endregion
        /// <summary>
        /// F5 in the grid consults the selected lot.
        /// </summary>
        private void grid_lista_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_consultar.PerformClick();
            }
        }

        /// <summary>
        /// Only visible rows are coloured, so rows brought into view by scrolling must be
        /// recoloured.
        /// </summary>
        private void grid_lista_AfterScroll(System.Object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Sorting moves rows under the visible range, so their colours are recomputed.
        /// </summary>
        private void grid_lista_AfterSort(System.Object sender, SortColEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Manual refresh reloads without restoring the previous row position.
        /// </summary>
        private void cmd_actualizar_Click(System.Object sender, System.EventArgs e)
        {
            Lista_Cargar(false);
            grid_lista.Focus();
        }

        private void EventoSimple_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // Filter fields delegate key handling to sam3_core.KeysProcessEvent.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Text cell editors are made read-only, so cells can be entered and copied but not
        /// changed.
        /// </summary>
        private void grid_lista_SetupEditor(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }
        #region CONTABILIZACION
        /// <summary>
        /// Needs maintenance permission. Posts the selected lot's key to
        /// cxc_proc_contabilizacion_indiv with no body, and on success reloads the list with
        /// recordarrow so the user stays on the same row.
        /// </summary>
        async private void Contabilizar()
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            try
            {
                if (this.grid_lista.Row > 0)
                {
                    string tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);

                    loadcircle.Start();

                    // For tipo X, branch 2, number 150 the query is "tipo=X&suc=2&num=150", the
                    // same key format used for cancelling and printing.
                    string query = "tipo=" + tipo + "&suc=" + sucursal.ToString() + "&num=" + numero.ToString();

                    mod_apiresp resp = await clscom.Api_Post(null, "srv_cxc", "cxc_proc_contabilizacion_indiv", query, true, e_servidor.local);
                    if (resp.valido)
                    {
                        Lista_Cargar(true);
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            grid_lista.Focus();
        }
        #endregion

        /// <summary>
        /// Acts only when the row changes to a data row. A row at or past the visible edge is
        /// coloured on its own, since the scroll that reveals it may not have coloured it yet. The
        /// row's colours are then copied into the Focus and Highlight styles, so the selected row
        /// keeps its state colour.
        /// </summary>
        private void grid_lista_AfterRowColChange(System.Object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.r1 <= this.grid_lista.TopRow || e.NewRange.r1 >= this.grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }

                    this.grid_lista.Styles.Focus.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    this.grid_lista.Styles.Focus.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    this.grid_lista.Styles.Highlight.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    this.grid_lista.Styles.Highlight.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
    }
}
