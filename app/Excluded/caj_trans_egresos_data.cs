/*
 * Creates a cash disbursement (type "EG") paid out to a supplier as an advance. When the form is
 * shown, it loads the branch list and the config values from the server, then fills in the default
 * branch and its cash account. The user picks a supplier, either by typing a number (checked on
 * Validating) or through the search dialog, and then enters the amount and concept. Saving builds
 * a grp_ban_bancos with one header and one detail line, posts it to srv_caj, prints the voucher
 * and closes. Every close that is not a shutdown goes through the cancel confirmation until
 * m_mustclose is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    public partial class caj_trans_egresos_data : Form
    {
        /// <summary>
        /// Payment lines sent unchanged as ban_transpagos when the document is saved.
        /// </summary>
        List<mem_ban_transpagos> m_pagos = new List<mem_ban_transpagos>();
        /// <summary>
        /// Set to create mode in Shown; it picks the esnuevo flag on save and whether cancel also
        /// asks the server to cancel the document.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// Code of the chosen payment type, read from the combo's hidden second column.
        /// </summary>
        string m_tipopago = "";

        /// <summary>
        /// Payable accounts read from the server config in Shown; the detail line on save debits
        /// m_cta_cxp_anticipo.
        /// </summary>
        string m_cta_cxp_proveedor = "";
        string m_cta_cxp_proveedor_desc = "";
        string m_cta_cxp_anticipo = ""; 
        string m_cta_cxp_anticipo_desc = "";

        /// <summary>
        /// Client used for every API call, search, message box and report on this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Branches returned by the init call; it stays null if that call fails, and BuscarSucursal
        /// then reports that no branches exist.
        /// </summary>
        List<SamServer.mod_mant_sucursales_mini> m_sucursales;
        /// <summary>
        /// Server's current date from config, used as the document date so the local clock only
        /// supplies the time of day.
        /// </summary>
        DateTime m_fecha;
        string m_permiso_proveedor;
        /// <summary>
        /// Gate checked in FormClosing: false sends any close through the cancel confirmation, true
        /// lets Close() go through.
        /// </summary>
        bool m_mustclose = false;

        public caj_trans_egresos_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the per-user position saved under this form's Name, falling back to the
        /// designer position when nothing is stored.
        /// </summary>
        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            txt_valor.BackColor = sam3_styles.ColorBackCaja2;
            txt_egr_tipo.BackColor = sam3_styles.ColorBackCaja1;
            txt_egr_numero.BackColor = sam3_styles.ColorBackCaja1;
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window's Left/Top do not reflect its normal position, so the position is
            // only saved when the window is not minimized.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }

        }

        /// <summary>
        /// Example: Alt+F4 with m_mustclose false cancels the close and clicks Cancel; if the user
        /// confirms, cmd_cancelar_Click sets m_mustclose and calls Close(), which now passes this
        /// check.
        /// </summary>
        private void comp_trans_compras_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.WindowsShutDown
                    && e.CloseReason != CloseReason.TaskManagerClosing
                    && e.CloseReason != CloseReason.WindowsShutDown
                    && m_mustclose == false)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does.
        /// </summary>
        private void comp_trans_compras_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // While the payment combo is dropped down, Escape is left to close the list
                // instead of cancelling the transaction.
                if (combo_tipopago.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt)
            {
                // F10 only clicks Save while the button is enabled, so it cannot start a second
                // save while one is in progress.
                if (cmd_grabar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_grabar.PerformClick();
                }
            }

        }

        /// <summary>
        /// Runs once the form is visible, so the spinner shows during the init request; any
        /// exception reports the error and forces the form closed.
        /// </summary>
        private async void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();

                txt_egr_tipo.Text = "EG";
                this.Text = "Cajas: Creando egreso (Vale)";
                mod_apiresp x = await clscom.Api_Get("srv_food", "pos_trans_egresos_data_init", "", true);
                if (x.valido == true)
                {
                    dynamic dat = JsonConvert.DeserializeObject<dynamic>(x.content);
                    // The branch list arrives as a nested JSON node and is parsed again into the
                    // typed list.
                    m_sucursales = JsonConvert.DeserializeObject<List<SamServer.mod_mant_sucursales_mini>>(dat["mant_sucursales"].ToString());

                    CargarListas();
                    m_tipopago = "1";
                    // "config" is an array; only its first row is read for every setting below.
                    txt_sucursal.Value = Mycls.toint(dat["config"].First["SUCURSAL_DEFAULT"]);
                    m_permiso_proveedor = dat["config"].First["PERMISO_PROVEEDOR"].ToString();
                    m_fecha = Mycls.todate(dat["config"].First["FECHAACTUAL"]);

                    m_cta_cxp_proveedor = dat["config"].First["CTA_CXP_PROVEEDOR"].ToString();
                    m_cta_cxp_proveedor_desc = dat["config"].First["CTA_CXP_PROVEEDOR_DESC"].ToString();
                    m_cta_cxp_anticipo = dat["config"].First["CTA_CXP_ANTICIPO"].ToString();
                    m_cta_cxp_anticipo_desc = dat["config"].First["CTA_CXP_ANTICIPO_DESC"].ToString();

                    // Save starts disabled in the designer and is only enabled once init data has
                    // loaded.
                    cmd_grabar.Enabled = true;
                    m_estado = e_estado.e_estado_crear;
                }
                else
                {
                    m_mustclose = true;
                    Close();
                }

                // Fills the branch description and cash account for the default branch just placed
                // in txt_sucursal.
                BuscarSucursal();
                txt_concepto.Tag = "";
                txt_proveedor.Focus();
                txt_proveedor.SelectAll();

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
                m_mustclose = true;
                Close();
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// Looks up txt_sucursal.Value in m_sucursales and returns true only when it finds a match.
        /// On a match, the number is stored in Tag as the last good value and the description is
        /// shown. The cash account is replaced only when the branch has a non-blank suc_cta_caja;
        /// otherwise txt_caja keeps its earlier text. When there is no match, no list, or an
        /// exception, Value is set back to Tag.
        /// </summary>
        private bool BuscarSucursal()
        {
            bool shay = false;
            try
            {

                if (m_sucursales != null)
                {

                    // If numbers repeat, only the first matching branch is used.
                    var a = m_sucursales.FindAll(x => x.suc_numero == Mycls.toint(txt_sucursal.Value));

                    if (a.Count > 0)
                    {
                        txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                        txt_sucursal_desc.Text = a[0].suc_descripcion;
                        if (a[0].suc_cta_caja.Trim() != "")
                        {
                            txt_caja.Text = a[0].suc_cta_caja.Trim();
                            txt_caja_desc.Text = a[0].suc_caja_desc;
                        }
                        shay = true;
                    }
                    else
                    {
                        clscom.msgerror("Sucursal no válida", "");
                        txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                    }



                }
                else
                {
                    clscom.msgerror("No existen sucursales permitidas.", "");
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
            catch (Exception ex)
            {
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                clscom.msgerror_ex(ex, "", "");
            }

            return shay;
        }

        /// <summary>
        /// Asks for confirmation, then closes. The server cancel call is made only in modify state.
        /// The lines after the try run whether or not the user confirmed, so declining leaves both
        /// buttons enabled.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {

                if (clscom.msgyesno("Cancelar la transacción actual?", "") == true)
                {
                    loadcircle.Start();
                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;

                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        await clscom.Api_Get("srv_caj", "caj_trans_egresos_data_cancel", "tipo=" + txt_egr_tipo.Text + "&num=" + txt_egr_numero.Value.ToString(), true);
                    }

                    m_mustclose = true;
                    Close();

                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            cmd_cancelar.Enabled = true;
            cmd_grabar.Enabled = true;
            loadcircle.Stop();

        }

        /// <summary>
        /// Adds a single entry whose text and code are split by ';' into two columns. The code
        /// column is hidden so only the label shows, and the first row is selected.
        /// </summary>
        private void CargarListas()
        {
            combo_tipopago.AddItem("3 ANTICIPO PROV.;3");
            combo_tipopago.Splits[0].DisplayColumns[1].Visible = false;

            combo_tipopago.SelectedIndex = 0;
        }

        /// <summary>
        /// F5 opens the supplier search; every other key is passed to the shared Enter-only
        /// handler.
        /// </summary>
        private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_proveedor.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                cmd_proveedor_buscar.PerformClick();

            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }

        }

        /// <summary>
        /// Tag and Value get the same chosen number, so the next Validating sees no change and does
        /// not search again. The dialog is disposed explicitly because a form shown with ShowDialog
        /// is not disposed on close.
        /// </summary>
        private void cmd_proveedor_buscar_Click(object sender, EventArgs e)
        {
            cxp_lista_proveedores_pos ff = new cxp_lista_proveedores_pos();
            if (ff.ShowDialog() == DialogResult.OK)
            {
                mod_cxp_proveedores_mini vchk = ff.m_return;

                txt_proveedor.Tag = vchk.prov_num;
                txt_proveedor.Value = vchk.prov_num;
                txt_proveedor_nombre.Text = vchk.prov_nombre;

                SendKeys.Send("{TAB}");
            }
            ff.Dispose();
        }

        /// <summary>
        /// Does anything only when Value differs from the last accepted Tag. Example: Tag 0, user
        /// types 15; if the search finds supplier 15, its number and name are shown and Tag becomes
        /// 15, otherwise Value and Tag drop back to 0 and the name is cleared. Being async void,
        /// the handler returns to WinForms at the await, and it never sets e.Cancel.
        /// </summary>
        private async void txt_proveedor_Validating(object sender, CancelEventArgs e)
        {
            if (Mycls.tolng(txt_proveedor.Tag) != Mycls.tolng(txt_proveedor.Value))
            {
                bool encontrado = false;
                if (Mycls.tolng(txt_proveedor.Value) > 0)
                {
                    mod_cxp_proveedores_mini x = await clscom.Search_Proveedor(txt_proveedor.Value, "", true, false);
                    if (x.encontrado == 1)
                    {
                        encontrado = true;
                        txt_proveedor.Value = x.prov_num;
                        txt_proveedor_nombre.Text = x.prov_nombre;
                    }
                }

                if (encontrado == false)
                {
                    // Focus goes back only when a non-zero number was rejected; leaving the field
                    // at 0 is not treated as an error here.
                    if (Mycls.tolng(txt_proveedor.Value) > 0)
                    {
                        txt_proveedor.Focus();
                    }
                    txt_proveedor.Value = 0;
                    txt_proveedor_nombre.Text = "";

                }


                txt_proveedor.Tag = Mycls.tolng(txt_proveedor.Value);
            }
        }

        private void cmd_abonoscruces_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stops the save with a message and moves focus to the first field found empty: supplier
        /// first, then cash account.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            if (Mycls.tolng(txt_proveedor.Value) == 0)
            {
                clscom.msgexcl("Debe especificar un proveedor.", "");
                txt_proveedor.Focus();
                return false;
            }

            if (txt_caja.Text.Trim() == "")
            {
                clscom.msgexcl("Debe especificar una cuenta de caja.", "");
                txt_caja.Focus();
                return false;
            }

            return true;
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (VerificarAlGrabar() == false)
            {
                return;
            }

            // Header, detail list and payment list are created empty so every property set below
            // has an object to write into.
            SamServer.grp_ban_bancos m_tosave = new SamServer.grp_ban_bancos  
            {
                ban_banco_head = new SamServer.mod_ban_banco_head(),
                ban_banco_det = new List<SamServer.mod_ban_banco_det>(),
                ban_transpagos = new List<SamServer.mem_ban_transpagos>()            };
            bool shaigrabado = false;
            bool grabadocorrectamente = false;
            try
            {
                if (shaigrabado == false)
                {
                    loadcircle.Start();
                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;

                    m_tosave.ban_banco_head.banh_tipo = txt_egr_tipo.Text;
                    m_tosave.ban_banco_head.banh_numero = Mycls.tolng(txt_egr_numero.Value);
                    m_tosave.ban_banco_head.banh_sucursal = Mycls.toint(txt_sucursal.Value);
                    // The code comes from the hidden column of the selected row; with the single
                    // "3" entry, banh_es_anticipo below becomes 1.
                    m_tosave.ban_banco_head.banh_tipopago = combo_tipopago.Columns[1].CellValue(combo_tipopago.SelectedIndex).ToString(); 
                    m_tosave.ban_banco_head.banh_localidad = "";
                    m_tosave.ban_banco_head.banh_fecha = Mycls.todate(m_fecha);
                    m_tosave.ban_banco_head.banh_hora = Mycls.totime_dat(DateTime.Now);
                    m_tosave.ban_banco_head.banh_cta_banco = txt_caja.Text;
                    m_tosave.ban_banco_head.banh_cheque = "";
                    m_tosave.ban_banco_head.banh_tipoproveedor = "";
                    m_tosave.ban_banco_head.banh_proveedor = Mycls.tolng(txt_proveedor.Value);
                    m_tosave.ban_banco_head.banh_beneficiario = txt_proveedor_nombre.Text;
                    m_tosave.ban_banco_head.banh_es_anticipo = combo_tipopago.Columns[1].CellValue(combo_tipopago.SelectedIndex).ToString() == "3" ? 1 : 0;
                    m_tosave.ban_banco_head.banh_categoria = 0;
                    // The whole amount is booked as a debit, with credits at zero, and the same
                    // amount goes into banh_valor.
                    m_tosave.ban_banco_head.banh_debitos = Mycls.todec(txt_valor.Value);
                    m_tosave.ban_banco_head.banh_creditos = decimal.Zero;
                    m_tosave.ban_banco_head.banh_valor = Mycls.todec(txt_valor.Value);
                    m_tosave.ban_banco_head.banh_concepto = txt_concepto.Text;
                    m_tosave.ban_banco_head.banh_cajauser = "";
                    // A single detail line debits the advance payable account for this supplier
                    // and branch, with movement type "ANT".
                    mod_ban_banco_det det1 = new mod_ban_banco_det();
                    det1.band_tipo = txt_egr_tipo.Text;
                    det1.band_numero = Mycls.tolng(txt_egr_numero.Value);
                    det1.band_linea = 2;
                    det1.band_sucursal = Mycls.toint(txt_sucursal.Value);
                    det1.band_fecha = m_fecha;
                    det1.band_hora = Mycls.totime_dat(DateTime.Now);
                    det1.band_cuenta = m_cta_cxp_anticipo;
                    det1.band_anex_num = Mycls.tolng(txt_proveedor.Value);
                    det1.band_suc = Mycls.toint(txt_sucursal.Value);
                    det1.band_debito = Mycls.todec(txt_valor.Value);
                    det1.band_credito = decimal.Zero;
                    det1.band_mov_tpago = "ANT";
                    det1.band_concepto = txt_concepto.Text;
                    det1.band_enlazada = 1;

                    m_tosave.ban_banco_det.Add(det1);
                    m_tosave.ban_transpagos = m_pagos;

                    SamServer.mod_comp_trans_fbresumen resumen = new SamServer.mod_comp_trans_fbresumen();

                    // esnuevo is "1" in create mode. In that mode the number returned in the
                    // summary is written back to the form.
                    mod_apiresp response = await clscom.Api_Post(m_tosave, "srv_caj", "caj_trans_egresos_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                    if (response.valido == true)
                    {
                        grabadocorrectamente = true;
                        resumen = JsonConvert.DeserializeObject<SamServer.mod_comp_trans_fbresumen>(response.content);

                        if (m_estado == e_estado.e_estado_crear)
                        {
                            txt_egr_numero.Value = resumen.fbres_numero;
                        }
                    }

                    if (grabadocorrectamente == true)
                    {

                        // The print request uses the number the server returned, not the field
                        // value sent in the request.
                        string reportparams = "tipo=" + txt_egr_tipo.Text + "&num=" + resumen.fbres_numero.ToString();

                        clscom.Report_Init("srv_caj", "caj_trans_egresos_print", reportparams, "ban_banco_head", "ban_banco_det", "", "");
                        clscom.Report_PrintExt2("", "", true, true);

                    }


                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // Once the server has accepted the save, the form closes even if printing then threw
            // an exception; on any failure the spinner stops and both buttons are re-enabled for a
            // retry.
            if (grabadocorrectamente == true)
            {

                m_mustclose = true;
                Close();
            }
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }
        }

        /// <summary>
        /// Shared key handling for the simple input fields, so they share one navigation behavior.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_banco_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txt_banco_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enabling or disabling the free-text name depends on the type code. Both branches then
        /// reset the supplier to 0 with a matching Tag, so a new payment type always needs the
        /// supplier entered again, and Validating will not search for the cleared 0.
        /// </summary>
        private void combo_tipopago_RowChange(object sender, EventArgs e)
        {
            m_tipopago = combo_tipopago.Columns[1].CellValue(combo_tipopago.SelectedIndex).ToString();
            if (m_tipopago == "1")
            {
                if (Mycls.tolng(txt_proveedor.Value) == 0)
                {
                    txt_proveedor_nombre.Enabled = true;
                }
            }
            else if (m_tipopago == "3")
            {
                txt_proveedor_nombre.Enabled = false;
                if (Mycls.tolng(txt_proveedor.Value) == 0)
                {
                    txt_proveedor_nombre.Text = "";
                }
            }
            txt_proveedor.Value = 0;
            txt_proveedor.Tag = 0;
            txt_proveedor_nombre.Text = "";

        }

        private void cmd_pagos_Click(object sender, EventArgs e)
        {
            // Every payment type other than "2" only shows a "not allowed" message.
            if ((m_tipopago != "2"))
            {
                clscom.msgerror("Acción no permitida.", "");
            }
        }
    }



}
