/*
 * Creates or edits a transfer between two cash accounts through the "srv_caj" API endpoints. After
 * construction the caller must run Transacc_Crear or Transacc_Modificar: either one loads the
 * account tables, sets m_estado and enables the save button, and closes the form if the server
 * answer is invalid. The source account is checked against dt_cajas_perm and the destination
 * against dt_cajas_todas, each by F5 selection or by lookup when the field is validated. Saving
 * builds one header and one detail row and posts them, then refreshes the list form if it is open.
 * Every close goes through the cancel prompt unless m_mustclose has been set first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using static sam3_api.sam3_styles;
using SamServer;
using brilevia;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;


namespace sam3_api
{
    public partial class caj_trans_transfers_data : Form
    {
        /// <summary>
        /// One client object serves every request, message box and report this form uses.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set only after a load succeeds. Save uses it to send esnuevo=1 or 0, and cancel uses it
        /// to decide whether the server is told to cancel.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// FormClosing blocks user closes while this is false. Each programmatic Close sets it to
        /// true just before calling Close.
        /// </summary>
        bool m_mustclose = false;
        /// <summary>
        /// Accounts the source field may use. Filled by Transacc_Crear or Transacc_Modificar, and
        /// null before either has loaded.
        /// </summary>
        DataTable dt_cajas_perm;
        /// <summary>
        /// Accounts the destination field may use. Loaded from a separate server list, so it can
        /// include accounts missing from dt_cajas_perm.
        /// </summary>
        DataTable dt_cajas_todas;

        /// <summary>
        /// Only builds the controls. No data or mode is set until Transacc_Crear or
        /// Transacc_Modificar runs.
        /// </summary>
        public caj_trans_transfers_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the user's last window position. The current Left and Top are passed as
        /// defaults for when no setting is stored.
        /// </summary>
        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            txt_valor.BackColor = ColorBackCaja2;
            txt_egr_tipo.BackColor = ColorBackCaja1;
            txt_egr_numero.BackColor = ColorBackCaja1;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports placeholder coordinates, so the position is saved only
            // when the window is not minimized.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// Any close that is neither a system shutdown nor Task Manager becomes a cancel prompt.
        /// Once the user confirms, cmd_cancelar_Click sets m_mustclose, so its own Close gets
        /// through.
        /// </summary>
        private void comp_trans_compras_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing &&
                e.CloseReason != CloseReason.WindowsShutDown && !m_mustclose)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts fire before the focused control sees the keys.
        /// Ctrl+G does nothing while save is disabled, for example during a request.
        /// </summary>
        private void comp_trans_compras_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt)
            {
                if (cmd_grabar.Enabled == false) return;
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
                return;
            }
        }


        private void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// async void, so the caller returns before loading finishes. The spinner shows the request
        /// is running, and any exception shows an error and closes the form.
        /// </summary>
        public async void Transacc_Crear()
        {
            try
            {
                loadcircle.Start();
                txt_egr_tipo.Text = "TC";
                this.Text = "Cajas: Creando transferencia";

                mod_apiresp resp = await clscom.Api_Get("srv_caj", "caj_trans_transfers_data_init");
                if (resp.valido)
                {
                    var respjson = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // "config" is an array, and .First takes its first row. Branch, date and time
                    // defaults come from that row.
                    txt_sucursal.Value = Mycls.toint(respjson["config"].First[("SUCURSAL_DEFAULT")]);
                    txt_sucursal_desc.Text = respjson["config"].First[("SUCURSAL_DESC")].ToString();
                    txt_fecha.Value = Mycls.todate(respjson["config"].First[("FECHAACTUAL")]);
                    txt_hora.Value = Mycls.todate(respjson["config"].First[("HORAACTUAL")]);
                    dt_cajas_perm = JsonConvert.DeserializeObject<DataTable>(respjson["caja_cuentas"].ToString());
                    dt_cajas_todas = JsonConvert.DeserializeObject<DataTable>(respjson["caja_cuentas_todas"].ToString());
                    // The server sends the permission code and the check runs locally. Time
                    // follows date, so both are editable or both are locked.
                    txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(respjson["config"].First[("PERMISO_MODFECHA")].ToString(), e_permiso.e_perm_cons, false);
                    txt_hora.Enabled = txt_fecha.Enabled;
                    cmd_grabar.Enabled = true;

                    m_estado = e_estado.e_estado_crear;
                }
                else
                {
                    m_mustclose = true;
                    Close();
                }
                // Each Tag holds the last validated text, and the Validated handlers look up only
                // when Text differs from Tag. An empty Tag means an untouched empty field triggers
                // no lookup.
                txt_caja.Tag = "";
                txt_destino.Tag = "";
                txt_concepto.Tag = "";
                txt_proveedor_nombre.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Loads an existing transfer by type and number. Both are shown at once, and the number is
        /// reused later by cancel and save.
        /// </summary>
        public async void Transacc_Modificar(string tipo, long numero)
        {
            loadcircle.Start();
            txt_egr_tipo.Text = tipo;
            txt_egr_numero.Value = numero;
            this.Text = "Cajas: Modificando transferencia";
            try
            {
                string param = $"tipo={tipo}&num={numero.ToString()}";
                mod_apiresp resp = await clscom.Api_Get("srv_caj", "caj_trans_transfers_data_mod", param);
                if (resp.valido)
                {
                    var respjson = JsonConvert.DeserializeObject<JObject>(resp.content);

                    // The header arrives as an array and only its first element is used. The
                    // nullable settings let missing fields deserialize.
                    mod_ban_banco_head head = JsonConvert.DeserializeObject<mod_ban_banco_head>(respjson["ban_banco_head"].First.ToString(), clscom.ApiSettingNullable());
                    List<mod_ban_banco_det> ban_banco_det = JsonConvert.DeserializeObject<List<mod_ban_banco_det>>(respjson["ban_banco_det"].ToString(), clscom.ApiSettingNullable());
                    dt_cajas_perm = JsonConvert.DeserializeObject<DataTable>(respjson["caja_cuentas"].ToString());
                    dt_cajas_todas = JsonConvert.DeserializeObject<DataTable>(respjson["caja_cuentas_todas"].ToString());

                    if (head != null)
                    {

                        txt_proveedor_nombre.Text = head.banh_beneficiario;

                        txt_caja.Text = head.banh_cta_banco;
                        // The Tag is set to the loaded account so that leaving the field unchanged
                        // skips BuscarCaja. That lookup would clear the field if the account were
                        // absent from dt_cajas_perm.
                        txt_caja.Tag = head.banh_cta_banco;
                        txt_caja_desc.Text = head.cta_descripcion;

                        txt_sucursal.Value = head.banh_sucursal;
                        txt_sucursal_desc.Text = head.suc_descripcion;
                        txt_fecha.Value = head.banh_fecha;
                        txt_hora.Value = head.banh_hora;
                        txt_concepto.Text = head.banh_concepto;
                        txt_concepto.Tag = head.banh_concepto;

                        txt_valor.Value = head.banh_valor;
                    }
                    // The destination is read from the first detail row, the same single row that
                    // cmd_grabar_Click builds.
                    if (ban_banco_det != null)
                    {
                        txt_destino.Tag = ban_banco_det[0].band_cuenta;
                        txt_destino.Text = ban_banco_det[0].band_cuenta;
                        txt_destino_desc.Text = ban_banco_det[0].cta_nombre;
                    }
                    cmd_grabar.Enabled = true;
                    m_estado = e_estado.e_estado_modificar;

                    txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(respjson["config"].First[("PERMISO_MODFECHA")].ToString(), e_permiso.e_perm_cons, false);
                    txt_hora.Enabled = txt_fecha.Enabled;
                    txt_concepto.Focus();
                    txt_concepto.SelectAll();
                }
                else
                {
                    m_mustclose = true;
                    Close();
                    // Returning here skips loadcircle.Stop, since the form is already closing.
                    return;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }
            loadcircle.Stop();
        }



        /// <summary>
        /// Runs only after the user confirms. In modify mode the server is told to cancel this type
        /// and number before the form closes, and the open list is reloaded either way.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    loadcircle.Start();
                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;

                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        await clscom.Api_Get("srv_caj", "caj_trans_transfers_data_cancel", $"tipo={txt_egr_tipo.Text}&num={txt_egr_numero.Value.ToString()}");
                    }

                    caj_trans_transfers formlist = (caj_trans_transfers)sam3_core.FormaGetObj("caj_trans_transfers");
                    if (formlist != null)
                    {
                        formlist.Lista_Cargar(true);
                    }
                    m_mustclose = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // This runs whether the user declined, the form closed, or an error occurred, so both
            // buttons end up enabled again.
            cmd_cancelar.Enabled = true;
            cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }

        private void cmd_abonoscruces_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The responsible name must have at least 5 characters after trimming, so "ANA" fails.
        /// Both account fields must be non-blank. Focus moves to the first field that fails and
        /// false is returned.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            if (txt_proveedor_nombre.Text.Trim().Length < 5)
            {
                clscom.msgexcl("Debe especificar un responsable.");
                txt_proveedor_nombre.Focus();
                return false;
            }

            if (txt_caja.Text.Trim() == "")
            {
                clscom.msgexcl("Debe especificar una cuenta bancaria.");
                txt_caja.Focus();
                return false;
            }

            if (txt_destino.Text.Trim() == "")
            {
                clscom.msgexcl("Debe especificar una cuenta destino.");
                txt_destino.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates and asks for confirmation before building the payload, so nothing is sent if
        /// the user declines.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (!VerificarAlGrabar()) return;
            if (!clscom.msgyesno("Grabar transacción en curso?")) return;

            grp_ban_bancos grp_bancos = new grp_ban_bancos();

            grp_bancos.ban_banco_head = new mod_ban_banco_head();
            grp_bancos.ban_banco_det = new List<mod_ban_banco_det>();
            grp_bancos.ban_transpagos = new List<mem_ban_transpagos>();

            Boolean x = false;

            Boolean grabadocorrectamente = false;

            try
            {
                if (!x)
                {
                    loadcircle.Start();
                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;

                    // In create mode the number is still the designer's 0, and the server assigns
                    // the real one, returned as fbres_numero.
                    grp_bancos.ban_banco_head.banh_tipo = (txt_egr_tipo.Text);
                    grp_bancos.ban_banco_head.banh_numero = Mycls.tolng(txt_egr_numero.Value);
                    grp_bancos.ban_banco_head.banh_sucursal = (int)Mycls.toint(txt_sucursal.Value);
                    grp_bancos.ban_banco_head.banh_tipopago = ("");
                    grp_bancos.ban_banco_head.banh_localidad = ("");
                    grp_bancos.ban_banco_head.banh_fecha = Mycls.todate(txt_fecha.Value);
                    grp_bancos.ban_banco_head.banh_hora = Mycls.totime_dat(txt_hora.Value);
                    grp_bancos.ban_banco_head.banh_cta_banco = (txt_caja.Text);
                    grp_bancos.ban_banco_head.banh_cheque = ("");

                    grp_bancos.ban_banco_head.banh_tipoproveedor = ("");
                    grp_bancos.ban_banco_head.banh_proveedor = 0;
                    grp_bancos.ban_banco_head.banh_beneficiario = (txt_proveedor_nombre.Text);

                    grp_bancos.ban_banco_head.banh_es_anticipo = 0;
                    grp_bancos.ban_banco_head.banh_categoria = 0;
                    // Debits, credits and value all take the entered amount. Entering 150.00 gives
                    // 150 for each of the three header fields, and the detail row gets debit 150
                    // and credit 0.
                    grp_bancos.ban_banco_head.banh_debitos = Mycls.todec(txt_valor.Value);
                    grp_bancos.ban_banco_head.banh_creditos = Mycls.todec(txt_valor.Value);
                    grp_bancos.ban_banco_head.banh_valor = Mycls.todec(txt_valor.Value);
                    grp_bancos.ban_banco_head.banh_concepto = (txt_concepto.Text);
                    grp_bancos.ban_banco_head.banh_cajauser = ("");

                    // The payload carries a single detail row, which posts the debit to the
                    // destination account.
                    mod_ban_banco_det detalle = new mod_ban_banco_det();
                    detalle.band_tipo = (txt_egr_tipo.Text);
                    detalle.band_numero = Mycls.tolng(txt_egr_numero.Value);
                    detalle.band_linea = 2;
                    detalle.band_sucursal = (int)Mycls.toint(txt_sucursal.Value);
                    detalle.band_fecha = Mycls.todate(txt_fecha.Value);
                    detalle.band_hora = Mycls.totime_dat(txt_hora.Value);
                    detalle.band_cuenta = (txt_destino.Text);
                    detalle.band_anex_num = 0;
                    detalle.band_suc = 0;
                    detalle.band_debito = Mycls.todec(txt_valor.Value);
                    detalle.band_credito = 0;
                    detalle.band_mov_tpago = ("");
                    detalle.band_concepto = (txt_concepto.Text);
                    detalle.band_enlazada = 0;
                    grp_bancos.ban_banco_det.Add(detalle);

                    mod_comp_trans_fbresumen resumen = new mod_comp_trans_fbresumen();

                    // esnuevo is "1" in create mode and "0" in modify mode. An invalid response
                    // leaves grabadocorrectamente false.
                    mod_apiresp resp = await clscom.Api_Post(grp_bancos, "srv_caj", "caj_trans_transfers_data_save", $"esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"));
                    if (resp.valido)
                    {
                        grabadocorrectamente = true;
                        resumen = JsonConvert.DeserializeObject<mod_comp_trans_fbresumen>(resp.content);
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            txt_egr_numero.Value = resumen.fbres_numero;
                        }
                    }

                    if (grabadocorrectamente)
                    {
                        caj_trans_transfers formlist = (caj_trans_transfers)sam3_core.FormaGetObj("caj_trans_transfers");
                        if (formlist != null)
                        {
                            formlist.Lista_Cargar(true);
                        }


                        // Printing is offered only for new transfers, and it uses the number the
                        // server returned.
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            if (clscom.msgyesno("Imprimir transacción?"))
                            {
                                string param = $"tipo={txt_egr_tipo.Text}&num={resumen.fbres_numero.ToString()}";
                                clscom.Report_Init("srv_caj", "caj_trans_transfers_print", param, "ban_banco_head", "ban_banco_det");
                                clscom.Report_PrintExt2("", "", true, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // A successful save closes the form. After an invalid response or an exception the
            // buttons are re-enabled so the user can retry.
            if (grabadocorrectamente)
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
            return;
        }

        #region ********** Eventos simples **********

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void txt_caja_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F5 opens a chooser limited to the permitted accounts. If the chosen account is confirmed
        /// by BuscarCaja, focus tabs onward; otherwise it stays here. Other keys get only the
        /// shared Enter handling.
        /// </summary>
        private void txt_banco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var param = clscom.Lista_CajasDT(dt_cajas_perm);
                if (param.encontrado == 1)
                {
                    txt_caja.Text = param.caja_cuenta;
                    if (BuscarCaja())
                    {
                        SendKeys.Send("{TAB}");
                        return;
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// The lookup runs only when the text has changed since it was last validated or loaded.
        /// </summary>
        private void txt_banco_Validated(object sender, EventArgs e)
        {
            if ((string)txt_caja.Tag != txt_caja.Text)
            {
                BuscarCaja();
            }
        }

        /// <summary>
        /// Looks the code up in dt_cajas_perm. If it is found the description is filled in and true
        /// is returned; if not, both fields are cleared. The Tag is then set to the resulting text,
        /// "" in the cleared case, so the next Validated does not repeat the lookup.
        /// </summary>
        private Boolean BuscarCaja()
        {
            Boolean mirarbien = false;
            var param = clscom.Search_CajaDT(dt_cajas_perm, txt_caja.Text);

            if (param.encontrado == 1)
            {
                txt_caja_desc.Text = param.caja_descripcion;
                mirarbien = true;

            }
            else
            {
                txt_caja.Text = "";
                txt_caja_desc.Text = "";
            }

            txt_caja.Tag = txt_caja.Text;
            return mirarbien;
        }

        private void txt_valor_Validated(object sender, EventArgs e)
        {
        }

        private void txt_concepto_Validated(object sender, EventArgs e)
        {
            // Keeps the Tag equal to the validated note text, the same pattern the account fields
            // use.
            txt_concepto.Tag = txt_concepto.Text;
        }

        /// <summary>
        /// Works like txt_banco_KeyDown, but the chooser uses dt_cajas_todas, so any account can be
        /// the destination.
        /// </summary>
        private void txt_destino_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var param = clscom.Lista_CajasDT(dt_cajas_todas);
                if (param.encontrado == 1)
                {
                    txt_destino.Text = param.caja_cuenta;
                    if (BuscarDestino())
                    {
                        SendKeys.Send("{TAB}");
                        return;
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// As with the source field, the destination is looked up only when its text differs from
        /// the last validated value.
        /// </summary>
        private void txt_destino_Validated(object sender, EventArgs e)
        {
            if ((string)txt_destino.Tag != txt_destino.Text)
            {
                BuscarDestino();
            }
        }

        /// <summary>
        /// Same steps as BuscarCaja, run against dt_cajas_todas for the destination fields. Returns
        /// true only when the account is found.
        /// </summary>
        private Boolean BuscarDestino()
        {
            Boolean mirarbien = false;
            var param = clscom.Search_CajaDT(dt_cajas_todas, txt_destino.Text);

            if (param.encontrado == 1)
            {
                txt_destino_desc.Text = param.caja_descripcion;
                mirarbien = true;

            }
            else
            {
                txt_destino.Text = "";
                txt_destino_desc.Text = "";
            }

            txt_destino.Tag = txt_destino.Text;
            return mirarbien;
        }

        #endregion




    }
}
