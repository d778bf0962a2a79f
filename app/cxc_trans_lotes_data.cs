/*
 * Runs a Windows Forms dialog for creating or editing a voucher batch transaction of type LOT. The
 * caller builds the form and then calls Transacc_Crear or Transacc_Modificar, which fetch a config
 * row and lookup tables from the srv_cxc service, keep those tables in fields, and fill the header
 * and the two grids. The branch, cash-account and client fields each keep their last accepted
 * value in Tag, and their Validating handlers run a lookup only when the typed value differs from
 * Tag. Any user close is turned into a confirmed cancel unless m_mustclose has been set. In modify
 * mode, cancelling also sends the transaction key to the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using C1.Win.C1FlexGrid;
using tormerix;
using Newtonsoft.Json.Linq;
using SamServer;
namespace sam3_api
{
    public partial class cxc_trans_lotes_data : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to create or modify by the two loading methods; cmd_cancelar_Click reads it to
        /// decide whether the server must be told about the cancel.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// Default cash account from the config row, applied only in create mode after the branch
        /// lookup.
        /// </summary>
        string m_def_caja = "";
        int m_def_sucursal;
        /// <summary>
        /// Lets Close() pass FormClosing without being sent back through the cancel prompt; set
        /// just before each programmatic Close().
        /// </summary>
        bool m_mustclose;
        /// <summary>
        /// Permission flags built from the config strings; they drive Enabled, ReadOnly and TabStop
        /// on the header fields.
        /// </summary>
        bool m_permiso_modfecha;
        /// <summary>
        /// Read only in create mode; in modify mode the branch field is disabled regardless.
        /// </summary>
        bool m_permiso_modsucursal;
        bool m_permiso_modcaja;
        /// <summary>
        /// Client document from the server; cleared whenever the client number is cleared or not
        /// found.
        /// </summary>
        string m_clienteid = "";
        /// <summary>
        /// Passed unchanged to the client list dialog opened with F5.
        /// </summary>
        string m_permiso_clientes = "";
        bool m_browsing;
        int m_iva_prim_code;
        decimal m_iva_prim_prc;
        bool m_detalle_editado;
        /// <summary>
        /// Lookup tables deserialized from the server response; they stay null until a loading
        /// method has received a valid response.
        /// </summary>
        DataTable dt_ivas;
        /// <summary>
        /// Searched by BuscarSucursal and by the F5 branch list.
        /// </summary>
        DataTable dt_sucursales;
        /// <summary>
        /// Searched by BuscarCaja and passed to the F5 cash-account list.
        /// </summary>
        DataTable dt_cajas;
        DataTable dt_tippagos;
        DataTable dt_bancos;
        /// <summary>
        /// Built locally on Load with a fixed schema; it is never filled from the server.
        /// </summary>
        DataTable dt_docs;
        /// <summary>
        /// Shared helper for the API calls and the error, confirmation and message boxes used
        /// throughout.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        private System.ComponentModel.IContainer components;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_estado;
        internal C1.Win.C1Input.C1TextBox txt_tipotrans;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label13;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lotes;
        internal C1.Win.C1Input.C1NumericEdit txt_totalpagos;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1Input.C1NumericEdit txt_totalsaldo;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_caja_desc;
        internal C1.Win.C1Input.C1TextBox txt_caja;
        internal C1.Win.C1Input.C1NumericEdit txt_comision;
        internal C1.Win.C1Input.C1NumericEdit txt_voucher;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva;
        internal C1.Win.C1Input.C1NumericEdit txt_retfte;
        internal C1.Win.C1Input.C1NumericEdit txt_recibir;
        internal System.Windows.Forms.Label Label11;
        internal C1.Win.C1Input.C1NumericEdit txt_parcial;
        internal C1.Win.C1Input.C1NumericEdit txt_ref;
        internal System.Windows.Forms.Label label3;

        public cxc_trans_lotes_data()
        {
            InitializeComponent();
        }

        private void cxc_trans_cobros_data_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();

            // Position is keyed by the form's Name, so each form of this type restores what
            // FormClosed saved last time.
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            txt_sucursal.BackColor = sam3_styles.ColorBackClientes1;
            grid_pagos.BackColor = sam3_styles.ColorBackClientes1;


            #region Datatable vacio.
            dt_docs = new DataTable("docs");
            dt_docs.Columns.Add("suc", typeof(Int16));
            dt_docs.Columns.Add("tipo");
            dt_docs.Columns.Add("numerosam", typeof(Int64));
            dt_docs.Columns.Add("linea", typeof(Int16));
            // Gives the cash-account Tag a string value, because txt_caja_Validating calls
            // Tag.ToString() and a null Tag would throw.
            txt_caja.Tag = "";
            #endregion
        }

        private void cxc_trans_cobros_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipped while minimized, because Left and Top then hold the minimized position,
            // which would be restored as an unusable spot.
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void cxc_trans_cobros_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Except for a system shutdown or a Task Manager close, a close without m_mustclose is
            // cancelled and sent through the cancel button, so the user always sees the
            // confirmation.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && !m_mustclose)
            {
                e.Cancel = true;
                // If the user confirms, cmd_cancelar_Click sets m_mustclose and calls Close again,
                // and that second close passes this check.
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Escape is ignored while a grid cell editor is open, so it can end the edit. When a date
        /// dropdown is open, Escape is consumed and does nothing else. When a grid has focus, it
        /// moves focus to the concept instead of cancelling. Ctrl+G saves only when saving is
        /// enabled.
        /// </summary>
        private void cxc_trans_cobros_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // Both grid editors must be closed before Escape is taken over by the form.
                if (grid_lotes.Editor == null && grid_pagos.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (!txt_fecha.DroppedDown && !txt_hora.DroppedDown)
                    {
                        if (grid_lotes.Focused || grid_pagos.Focused)
                        {
                            txt_concepto.Focus();
                        }
                        else
                        {
                            cmd_cancelar.PerformClick();
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt)
            {
                // Ctrl+G does nothing while cmd_grabar is disabled, which is its state until a
                // loading method gets a valid response.
                if (cmd_grabar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_grabar.PerformClick();
                }
            }
        }

        private void cxc_trans_cobros_data_Shown(object sender, EventArgs e)
        {

        }

        #region Carga de transacciones
        /// <summary>
        /// Async void, so the caller returns at the first await. The spinner runs until all the
        /// steps below finish. The steps after the if block run even when the response is invalid,
        /// but save and both grids are enabled only on a valid response.
        /// </summary>
        public async void Transacc_Crear()
        {
            loadcircle.Start();

            m_estado = e_estado.e_estado_crear;
            this.Text = "Creando Lote de voucher";
            label_estado.Text = "* Nuevo comprobante *";

            txt_tipotrans.Text = "LOT";
            try
            {

                // A single init call returns the config row plus the VAT, branch, cash-account,
                // payment-type and bank tables.
                mod_apiresp result = await clscom.Api_Get("srv_cxc", "cxc_trans_lotes_data_init", "", true, e_servidor.local);
                if (result.valido)
                {
                    JObject resp = JsonConvert.DeserializeObject<JObject>(result.content);
                    #region Datos del servidor.
                    //1ro, llenar datatables.
                    txt_fecha.Value = resp["config"].First["FECHAACTUAL"].todate();
                    txt_hora.Value = resp["config"].First["HORAACTUAL"].todate();
                    m_def_sucursal = resp["config"].First["DEFAULT_SUCURSAL"].toint();
                    m_def_caja = resp["config"].First["DEFAULT_CAJA"].ToString();
                    m_permiso_clientes = resp["config"].First["PERMISO_CLIENTES"].ToString();
                    // Each permission string is turned into a bool for the modify permission, with
                    // false passed as the third argument.
                    m_permiso_modsucursal = sam3_core.PermisoLeerEspecifico(resp["config"].First["PERMISO_MODSUCURSAL"].ToString(),
                                                                e_permiso.e_perm_mod, false);
                    m_permiso_modcaja = sam3_core.PermisoLeerEspecifico(resp["config"].First["PERMISO_MODCAJA"].ToString(),
                                                                e_permiso.e_perm_mod, false);
                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(resp["config"].First["PERMISO_MODFECHA"].ToString(),
                                                                e_permiso.e_perm_mod, false);
                    //2do, obtener valores en datatable.
                    dt_ivas = JsonConvert.DeserializeObject<DataTable>(resp["fact_iva"].ToString());
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(resp["mant_sucursales"].ToString());
                    dt_cajas = JsonConvert.DeserializeObject<DataTable>(resp["caja_cuentas"].ToString());
                    dt_tippagos = JsonConvert.DeserializeObject<DataTable>(resp["cxc_tippagos"].ToString());
                    dt_bancos = JsonConvert.DeserializeObject<DataTable>(resp["cxc_bancos"].ToString());
                    cmd_grabar.Enabled = true;
                    grid_lotes.Enabled = true;
                    grid_pagos.Enabled = true;
                    #endregion
                }

                //3ro, asignar valores iniciales.
                txt_sucursal.Value = m_def_sucursal;
                // The branch lookup may replace txt_caja with the branch's own cash account.
                // Setting the default cash account afterwards means the config default wins over
                // the branch's account.
                BuscarSucursal();
                txt_caja.Text = m_def_caja;
                BuscarCaja();
                // Branch and cash account are switched off with Enabled, while date and time stay
                // enabled but become ReadOnly and drop out of the tab order.
                txt_sucursal.Enabled = m_permiso_modsucursal;
                txt_caja.Enabled = m_permiso_modcaja;
                txt_fecha.ReadOnly = !m_permiso_modfecha;
                txt_fecha.TabStop = m_permiso_modfecha;
                txt_hora.ReadOnly = !m_permiso_modfecha;
                txt_hora.TabStop = m_permiso_modfecha;
                // Value and Tag are both 0, so txt_cliente_Validating runs a lookup only after a
                // non-zero number is typed.
                txt_cliente.Value = 0;
                txt_cliente.Tag = 0;
                txt_cliente_nombre.Text = "";
                m_clienteid = "";

                CargarIVA();
                GridDetalle_AgregarLinea(0);
                GridPagos_AgregarLinea(0);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Focus goes to the first enabled field in the order branch, cash account, date, then
            // client. The date permission works through ReadOnly, so the date branch depends only
            // on the control's Enabled state.
            loadcircle.Stop();
            if (txt_sucursal.Enabled)
            {
                txt_sucursal.Focus();
            }
            else if (txt_caja.Enabled)
            {
                txt_caja.Focus();
            }
            else if (txt_fecha.Enabled)
            {
                txt_fecha.Focus();
            }
            else
            {
                txt_cliente.Focus();
            }
        }

        /// <summary>
        /// Async void like Transacc_Crear. It loads the stored header, batch lines and payments for
        /// tipo, suc and num. If the server response is invalid, the form closes without the cancel
        /// prompt.
        /// </summary>
        public async void Transacc_Modificar(string tipo, int suc, long num)
        {


            m_estado = e_estado.e_estado_modificar;
            this.Text = "Modificando Lote de voucher";
            label_estado.Text = "* Modificando comprobante *";

            txt_tipotrans.Text = tipo;
            txt_numero.Value = num;


            loadcircle.Start();
            try
            {
                #region Trae comprobante del servidor.
                // For tipo "LOT", suc 1 and num 25, this builds "tipo=LOT&suc=1&num=25".
                string param = "tipo=" + tipo +
                    "&suc=" + suc.ToString() +
                    "&num=" + num.ToString();
                mod_apiresp result = await clscom.Api_Get("srv_cxc", "cxc_trans_lotes_data_mod", param, true, e_servidor.local);
                if (result.valido)
                {
                    JObject resp = JsonConvert.DeserializeObject<JObject>(result.content);
                    // "cxc_notas" is an array whose first element is the header. The batch lines
                    // and payments are read as lists with the nullable-aware serializer settings.
                    mod_cxc_notas fac = JsonConvert.DeserializeObject<mod_cxc_notas>(resp["cxc_notas"].First.ToString(), clscom.ApiSettingNullable());
                    List<mod_cxc_lotes> fac_det = JsonConvert.DeserializeObject<List<mod_cxc_lotes>>(resp["cxc_lotes"].ToString(), clscom.ApiSettingNullable());
                    List<mod_cxc_pagos> fac_pagos = JsonConvert.DeserializeObject<List<mod_cxc_pagos>>(resp["cxc_pagos"].ToString(), clscom.ApiSettingNullable());


                    //1ro, llenar datatables.
                    m_permiso_clientes = resp["config"].First["PERMISO_CLIENTES"].ToString();
                    m_permiso_modcaja = sam3_core.PermisoLeerEspecifico(resp["config"].First["PERMISO_MODCAJA"].ToString(),
                                                                 e_permiso.e_perm_mod, false);
                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(resp["config"].First["PERMISO_MODFECHA"].ToString(),
                                                                e_permiso.e_perm_mod, false);
                
                    dt_ivas = JsonConvert.DeserializeObject<DataTable>(resp["fact_iva"].ToString());
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(resp["mant_sucursales"].ToString());
                    dt_cajas = JsonConvert.DeserializeObject<DataTable>(resp["caja_cuentas"].ToString());
                    dt_tippagos = JsonConvert.DeserializeObject<DataTable>(resp["cxc_tippagos"].ToString());
                    dt_bancos = JsonConvert.DeserializeObject<DataTable>(resp["cxc_bancos"].ToString());
                    //2do, llenar encabezado.
                    txt_sucursal.Value = suc;
                    BuscarSucursal();
                    txt_sucursal.Enabled = false;
                    // The stored cash account overwrites any account that BuscarSucursal filled in
                    // from the branch just before.
                    txt_caja.Text = fac.not_cta_caja;
                    BuscarCaja();
                    txt_fecha.Value = fac.not_fecha;
                    txt_hora.Value = fac.not_hora;
                    CargarIVA();
                    // Tag is set before Value, so a later Validating sees no change and does not
                    // query the client again.
                    txt_cliente.Tag = fac.not_cliente;
                    txt_cliente.Value = fac.not_cliente;
                    txt_cliente_nombre.Text = fac.not_cliente_nombre;
                    m_clienteid = fac.cliente_doc;
                    txt_ref.Value = fac.not_numref;
                    txt_concepto.Text = fac.not_concepto;

                    //3ro, llenar detalle.
                    foreach (var det in fac_det)
                    {
                        // AddItem puts the document type in the first column, and the new row is
                        // the last row, whose index is Count - 1.
                        grid_lotes.AddItem(det.lote_cr_doc_tipo);
                        int n = grid_lotes.Rows.Count - 1;
                        grid_lotes[n, "suc"] = det.lote_cr_doc_suc;
                        grid_lotes[n, "numerosam"] = det.lote_cr_doc_num;
                        grid_lotes[n, "linea"] = det.lote_cr_doc_linea;
                        grid_lotes[n, "institucion"] = det.ban_descripcion;
                        grid_lotes[n, "cliente"] = det.cliente_nombre;
                        grid_lotes[n, "lote"] = det.pag_num_chdev;
                        grid_lotes[n, "voucher"] = det.lote_saldoxpagar;
                        grid_lotes[n, "prccomision"] = det.lote_comision_prc;
                        grid_lotes[n, "comision"] = det.lote_comision;
                        grid_lotes[n, "parcial"] = det.lote_parcial;
                        grid_lotes[n, "retfte"] = det.lote_ret_fte;
                        grid_lotes[n, "retiva"] = det.lote_ret_iva;
                        // The amount to receive is the partial amount less both retentions; for
                        // example, partial 100, source retention 2 and VAT retention 12 give 86.
                        grid_lotes[n, "recibir"] = det.lote_parcial - det.lote_ret_fte - det.lote_ret_iva;
                        // Marks each row loaded from the server with 1 in the valido column.
                        grid_lotes[n, "valido"] = 1;
                    }
                    //4to, llenar pagos.
                    foreach (var det in fac_pagos)
                    {
                        grid_pagos.AddItem(det.pag_tippago);
                        int n = grid_pagos.Rows.Count - 1;
                        grid_pagos[n, "tipopago"] = det.pag_tippago;
                        grid_pagos[n, "institucion"] = det.pag_banco;
                        grid_pagos[n, "instdesc"] = det.ban_descripcion;
                        grid_pagos[n, "cuenta"] = det.pag_cuenta;
                        grid_pagos[n, "tipodoc"] = det.pag_num_tipo;
                        grid_pagos[n, "documento"] = det.pag_num_chdev;
                        // The deposit date is shown as dd/MM/yyyy only when Mycls.isdatevalid
                        // accepts it; otherwise the cell is left empty.
                        grid_pagos[n, "fdeposito"] = (Mycls.isdatevalid(det.pag_fdeposito) ? det.pag_fdeposito.ToString("dd/MM/yyyy") : "");
                        grid_pagos[n, "valor"] = det.pag_valor;
                    }

                    cmd_grabar.Enabled = true;
                    grid_lotes.Enabled = true;
                    grid_pagos.Enabled = true;

                    #endregion

                }
                else
                {
                    //no existe el comprobante. cerrar.
                    m_mustclose = true;
                    // m_mustclose is set first, so FormClosing does not cancel this close and ask
                    // for confirmation.
                    Close();
                    return;
                }

                // Only the cash-account, date and time permissions are applied here; the branch
                // stays disabled as set above.
                txt_caja.Enabled = m_permiso_modcaja;
                txt_fecha.ReadOnly = !m_permiso_modfecha;
                txt_fecha.TabStop = m_permiso_modfecha;
                txt_hora.ReadOnly = !m_permiso_modfecha;
                txt_hora.TabStop = m_permiso_modfecha;
                GridDetalle_Sumatoria();
                GridPagos_Sumatoria();

                // A row count of 1 means no stored lines were added, so one line is added before
                // the cursor is placed on row 1.
                if (grid_lotes.Rows.Count == 1)
                {
                    GridDetalle_AgregarLinea(0);
                }
                if (grid_pagos.Rows.Count == 1)
                {
                    GridPagos_AgregarLinea(0);
                }
                // Puts the cursor on the first row after the header row in each grid: in the
                // numerosam column for batch lines and in column 0 for payments.
                grid_lotes.Row = 1;
                grid_lotes.Col = grid_lotes.Cols["numerosam"].Index;
                grid_pagos.Row = 1;
                grid_pagos.Col = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
           

            loadcircle.Stop();
            if (txt_sucursal.Enabled)
            {
                txt_sucursal.Focus();
            }
            else if (txt_caja.Enabled)
            {
                txt_caja.Focus();
            }
            else if (txt_fecha.Enabled)
            {
                txt_fecha.Focus();
            }
            else
            {
                txt_cliente.Focus();
            }
        }
        #endregion


        #region control de cabecera.

        /// <summary>
        /// F5 opens the branch list over dt_sucursales. When a branch is picked and found, Tab
        /// moves on; any other key goes to the shared Enter-only key handler.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                mod_mant_sucursales_mini devdata = clscom.Lista_SucursalesDT(dt_sucursales);
                if (devdata.encontrado == 1)
                {
                    // Tag is set to the picked branch before the lookup, so the Validating that
                    // follows sees no change.
                    txt_sucursal.Tag = devdata.suc_numero;
                    txt_sucursal.Value = devdata.suc_numero;
                    if (BuscarSucursal())
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// A lookup runs only when the value differs from the last accepted branch in Tag. A zero
        /// or negative value is reverted; for example, with Tag 2 and input 0, the field goes back
        /// to 2.
        /// </summary>
        private void txt_sucursal_Validating(object sender, CancelEventArgs e)
        {
            if (txt_sucursal.Tag.toint() != txt_sucursal.Value.toint())
            {
                if (txt_sucursal.Value.toint() > 0)
                {
                    BuscarSucursal();
                }
                else
                {
                    txt_sucursal.Value = txt_sucursal.Tag.toint();
                }
            }
        }
        /// <summary>
        /// Searches dt_sucursales by suc_numero. On a match it stores the number in Tag, shows the
        /// description and may fill the cash account. On a miss or an exception, such as a missing
        /// table or an invalid filter, the field reverts to Tag. Returns whether the branch was
        /// found.
        /// </summary>
        bool BuscarSucursal()
        {
            bool encontrado = false;
            try
            {
                DataRow[] registros = dt_sucursales.Select("suc_numero=" + txt_sucursal.Value.ToString());
                if (registros.Length > 0)
                {
                    txt_sucursal.Tag = txt_sucursal.Value.toint();
                    txt_sucursal_desc.Text = registros[0]["suc_descripcion"].ToString();
                    // The branch's cash account is used only when it is not blank after trimming;
                    // otherwise the current cash account is kept.
                    if (registros[0]["suc_cta_caja"].ToString().Trim() != "")
                    {
                        txt_caja.Text = registros[0]["suc_cta_caja"].ToString().Trim();
                        BuscarCaja();
                    }
                    encontrado = true;
                }
                else
                {
                    clscom.msgerror("Sucursal no válida");
                    txt_sucursal.Value = txt_sucursal.Tag.toint();
                }

            }
            catch (Exception ex)
            {
                txt_sucursal.Value = txt_sucursal.Tag.toint();
                clscom.msgerror_ex(ex);
            }

            return encontrado;
        }

        /// <summary>
        /// F5 opens the cash-account list. After a successful lookup, Tab moves on. Tag is set to
        /// the picked account afterwards, so Validating does not repeat the lookup; the dialog is
        /// disposed in every case.
        /// </summary>
        private void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                caja_lista_cajasdt lst = new caja_lista_cajasdt(dt_cajas, null);
                if (lst.ShowDialog() == DialogResult.OK)
                {
                    txt_caja.Text = lst.m_return.caja_cuenta;
                    if (BuscarCaja())
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                    txt_caja.Tag = lst.m_return.caja_cuenta;
                }
                lst.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Runs only when the text differs from the last accepted account in Tag. The description
        /// is cleared first, a non-blank value is looked up, and Tag takes the resulting text,
        /// which is empty if the lookup failed.
        /// </summary>
        private void txt_caja_Validating(object sender, CancelEventArgs e)
        {
            if (txt_caja.Tag.ToString() != txt_caja.Text)
            {
                txt_caja_desc.Text = "";
                if (txt_caja.Text != "")
                {
                    BuscarCaja();
                }
                txt_caja.Tag = txt_caja.Text;
            }
        }

        /// <summary>
        /// Looks up txt_caja.Text in dt_cajas by caja_cuenta. On a hit it fills the description.
        /// With no match, an empty table or an exception, it clears the account text. Returns
        /// whether the account was found.
        /// </summary>
        bool BuscarCaja()
        {
            bool encontrado = false;
            try
            {
                txt_caja.Text = txt_caja.Text.ToString();
                if (dt_cajas.Rows.Count > 0)
                {
                    // Single quotes are doubled for the DataTable filter syntax; for example, an
                    // account O'B becomes the filter caja_cuenta='O''B'.
                    DataRow[] registros = dt_cajas.Select("caja_cuenta='" + txt_caja.Text.ToString().Replace("'", "''") + "'");
                    if (registros.Length > 0)
                    {
                        txt_caja_desc.Text = registros[0]["caja_descripcion"].ToString();
                        encontrado = true;
                    }
                    else
                    {
                        clscom.msgerror("Caja no válida");
                        txt_caja.Text = "";
                    }
                }
                else
                {
                    clscom.msgerror("No existen cajas registradas.");
                    txt_caja.Text = "";
                }

            }
            catch (Exception ex)
            {
                txt_caja.Text = "";
                clscom.msgerror_ex(ex);
            }

            return encontrado;
        }
        #endregion


        #region nuevo control cliente
        /// <summary>
        /// F5 works only when the client field is not ReadOnly, and it opens the client list with
        /// this form's client permission. EncontrarCliente is async void and is not awaited, so Tag
        /// and the Tab move happen before the name arrives.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
            {
                cxc_lista_clientes lst = new cxc_lista_clientes();
                lst.m_param_permiso = m_permiso_clientes;
                lst.ShowDialog();

                if (lst.DialogResult == DialogResult.OK)
                {
                    txt_cliente.Value = lst.m_return_cliente;
                    EncontrarCliente();
                    txt_cliente.Tag = txt_cliente.Value.tolng();
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
                lst.Dispose();
                // The key press is suppressed whether the dialog returned OK or not.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// A null value becomes 0, so the Tag comparison always has a number. A change to 0 or less
        /// clears the name and client document without calling the server.
        /// </summary>
        private void txt_cliente_Validating(object sender, CancelEventArgs e)
        {
            if (txt_cliente.Value == null) { txt_cliente.Value = 0; }
            if (txt_cliente.Tag.tolng() != txt_cliente.Value.tolng())
            {
                if (txt_cliente.Value.tolng() > 0)
                {
                    EncontrarCliente();
                }
                else
                {
                    txt_cliente_nombre.Text = "";
                    m_clienteid = "";
                }
                txt_cliente.Tag = txt_cliente.Value.tolng();
            }
        }

        /// <summary>
        /// Queries the server by client number; for client 1234 the query is "id=1234&amp;bydoc=0".
        /// A valid response fills the name and document and accepts the number in Tag. Any other
        /// response clears the name and document and resets both Value and Tag to 0.
        /// </summary>
        async void EncontrarCliente()
        {
            bool found = false;
            string param = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";
            mod_apiresp result = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", param, true, e_servidor.local);
            if (result.valido)
            {
                mod_cxc_clientes data = JsonConvert.DeserializeObject<mod_cxc_clientes>(result.content);
                txt_cliente_nombre.Text = data.cliente_nombre;
                m_clienteid = data.cliente_doc;
                txt_cliente.Tag = txt_cliente.Value.tolng();
                found = true;
            }
            if (found == false)
            {
                txt_cliente_nombre.Text = "";
                m_clienteid = "";
                txt_cliente.Value = 0;
                txt_cliente.Tag = 0;
            }
        }

        #endregion
        #region Botones de acceso externos
        /// <summary>
        /// Asks for confirmation first; if the user declines, nothing changes and the form stays
        /// open. On yes, modify mode sends the header's tipo, suc and num to the cancel endpoint,
        /// the open list form is reloaded, and m_mustclose is set so the Close passes FormClosing.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        //desbloquea la transaccion en el servidor.
                        await clscom.Api_Get("srv_cxc", "cxc_trans_lotes_data_cancel", "tipo=" + txt_tipotrans.Text +
                                                    "&suc=" + txt_sucursal.Value.ToString() +
                                                        "&num=" + txt_numero.Value.ToString(), true, e_servidor.local);

                    }

                    // The list form is fetched by name and may not be open, so the reload runs
                    // only when it is found.
                    cxc_trans_lotes forma = (cxc_trans_lotes)sam3_core.FormaGetObj("cxc_trans_lotes");
                    if (forma != null)
                    {
                        forma.Lista_Cargar(true);
                    }
                    m_mustclose = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        #endregion

    }
}
