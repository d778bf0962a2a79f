/*
 * Edits the header reference data of one inventory receipt transaction. Outside code creates the
 * form and calls Transacc_Modificar with the transaction key. That call fetches the header and the
 * lookup lists from srv_inv, fills the fields and enables them by receipt type. The provider and
 * account fields are checked against the server when they change, and F5 on the provider, account
 * and reference fields opens pick lists. cmd_grabar_Click checks the data, posts only the header
 * and refreshes the receipts list if it is open. The lists and settings loaded by
 * Transacc_Modificar are kept in fields, and the save check and the F5 pickers rely on them, so
 * that call must finish first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using brilevia;
using sam3_resources;
// End of Imports

namespace sam3_api
{
    public partial class inv_trans_ingresos_refs : Form
    {

        public inv_trans_ingresos_refs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Last account text that was accepted or validated. txt_cuenta_Validating compares against
        /// it so the server lookup runs only when the text changes.
        /// </summary>
        string lastcuenta = "";
        /// <summary>
        /// Last provider number that was looked up. It starts at 0, so entering 0 again does not
        /// trigger a lookup.
        /// </summary>
        long last_proveedor;

        /// <summary>
        /// Import receipt type number, read from the server config in Transacc_Modificar. It stays
        /// 0 until then, so both the type switch and the save check compare against 0.
        /// </summary>
        int m_config_importtipoie;
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// When false, FormClosing cancels any close and routes it through the cancel confirmation.
        /// Code sets it to true just before a close that is meant to happen.
        /// </summary>
        bool m_mustclose;
        /// <summary>
        /// All warehouses, used only when the receipt type is 91 to pick or search the reference
        /// warehouse.
        /// </summary>
        DataTable dt_bodegas_todas;
        /// <summary>
        /// Branches used to pick or search the reference branch for every type except 91.
        /// </summary>
        List<mod_mant_sucursales_mini> m_sucursales;

        /// <summary>
        /// Assumes the spinner is idle at start. Restores the last saved position, using the
        /// designer position as the default.
        /// </summary>
        private void inv_trans_egresosventas_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            txt_trans_ie.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_bod.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_num.BackColor = sam3_styles.ColorBackInventarios1;

            // The setting key is the form Name, so the values are shared with FormClosed, which
            // writes them.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_trans_egresosventas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so they are not saved.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key.
        /// </summary>
        private void inv_trans_egresosventas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                // Cerrar forma 
                e.Handled = true;
                e.SuppressKeyPress = true;
                // While either combo list is open, Escape is still swallowed but does not cancel
                // the form.
                if (combo_bodega.DroppedDown == false && combo_tipoingreso.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.G && e.Control == true && e.Shift == false && e.Alt == false)
            {
                // GRABAR CAMBIOS ctrl+G
                if (this.cmd_grabar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Ctrl+G works only while cmd_grabar is enabled, so it cannot start a second
                    // save while one is pending.
                    this.cmd_grabar.PerformClick();
                }
            }
        }

        private void inv_trans_egresosventas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shutdown and Task Manager closes pass through. Any other close without m_mustclose
            // is cancelled and turned into the confirm-to-cancel path.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown)
            {
                if (m_mustclose == false)
                {
                    e.Cancel = true;
                    cmd_cancelar.PerformClick();
                }
            }
        }

        /// <summary>
        /// async void: the caller cannot await it, and errors are shown by msgerror_ex instead of
        /// being thrown. tipoie is sent empty, so the server picks the data by ie, bod and num
        /// alone.
        /// </summary>
        public async void Transacc_Modificar(string ie, int bod, long num)
        {
            try
            {

                txt_trans_ie.Text = ie;
                txt_trans_bod.Value = bod;
                txt_trans_num.Value = num;

                // If the response is not valid, the form closes at once without asking, because
                // m_mustclose is set first.
                var resData = await clscom.Api_Get("srv_inv", "inv_trans_ingresos_data_refsget", "ie=" + ie + "&bod=" + bod.ToString() + "&num=" + num.ToString() + "&tipoie=", true, e_servidor.local);
                if (resData.valido == true)
                {
                    var jresp = JsonConvert.DeserializeObject<JObject>(resData.content);
                    // Only the first element of the inv_trnhead array is used. If it is null, the
                    // fields keep their designer defaults.
                    var xdata_ingreso = JsonConvert.DeserializeObject<mod_inv_trnhead>(jresp["inv_trnhead"].First.ToString(), clscom.ApiSettingNullable());
                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(jresp["mant_sucursales"].ToString());
                    m_config_importtipoie = Mycls.toint(jresp["config"].First["IMPORT_TIPO_IE"]);

                    // Lista de tipo de ingresos
                    CargarTipoIE((JArray)jresp["inv_tipo_ie"]);

                    // Lista de Bodegas
                    clscom.App_CargarBodegas((JArray)jresp["inv_bodegas"], combo_bodega);
                    dt_bodegas_todas = JsonConvert.DeserializeObject<DataTable>(jresp["inv_bodegas_todas"].ToString());

                    if (xdata_ingreso != null)
                    {
                        // FindStringExact searches column 1, the plain number, starting at row 0.
                        // A number not in the list gives -1, so nothing is selected.
                        combo_bodega.SelectedIndex = combo_bodega.FindStringExact(xdata_ingreso.htrn_bodega.ToString(), 0, 1);
                        combo_tipoingreso.SelectedIndex = combo_tipoingreso.FindStringExact(xdata_ingreso.htrn_tipo_ie.ToString(), 0, 1);
                        // The account is assigned after the type is selected. The saved account
                        // therefore replaces any default account that combo_tipoegreso_RowChange
                        // put in the field.
                        txt_cuenta.Text = xdata_ingreso.htrn_ref;
                        txt_fecha.Value = xdata_ingreso.htrn_fecha;
                        txt_ref_tipo.Text = xdata_ingreso.htrn_ref_tipo;
                        txt_ref_suc.Value = xdata_ingreso.htrn_ref_suc;
                        txt_ref_num.Value = xdata_ingreso.htrn_ref_num;
                        txt_proveedor.Value = xdata_ingreso.htrn_cli_prov;
                        txt_proveedor_nombre.Text = xdata_ingreso.htrn_clprv_nombre;
                        txt_observacion.Text = xdata_ingreso.htrn_concepto;

                        // Si es importación
                        if (xdata_ingreso.htrn_tipo_ie == m_config_importtipoie)
                        {
                            label_ref_suc.Text = "Bod/Suc:";
                            txt_proveedor.Enabled = false;
                            txt_ref_tipo.Enabled = false;
                            txt_ref_suc.Enabled = false;
                            txt_ref_num.Enabled = false;
                        }
                        else if (xdata_ingreso.htrn_tipo_ie == 91)
                        {
                            // Transferencia - la referencia es una bodega interna
                            label_ref_suc.Text = "Bod. Destino:";
                            txt_ref_tipo.Enabled = false;
                            txt_ref_suc.Enabled = true;
                            txt_ref_num.Enabled = true;
                        }
                        else if (xdata_ingreso.htrn_tipo_ie == 2)
                        {
                            // Ingreso por ajuste, no este abiertas estas opciones
                            label_ref_suc.Text = "Bod/Suc:";
                            txt_proveedor.Enabled = false;
                            txt_ref_tipo.Enabled = false;
                            txt_ref_suc.Enabled = false;
                            txt_ref_num.Enabled = false;
                        }
                        else
                        {
                            label_ref_suc.Text = "Sucursal:";
                            txt_ref_tipo.Enabled = true;
                            txt_ref_suc.Enabled = true;
                            txt_ref_num.Enabled = true;
                        }

                    }

                    // Runs after the branch above, so the provider is enabled for every type. The
                    // free-text name is enabled only when no provider number is set.
                    txt_proveedor.Enabled = true;
                    if (Mycls.tolng(txt_proveedor.Value) == 0L)
                    {
                        txt_proveedor_nombre.Enabled = true;
                    }
                    txt_cuenta.Enabled = true;
                    // The type and the warehouse cannot be changed on this form; only the
                    // references can.
                    combo_tipoingreso.Enabled = false;
                    combo_bodega.Enabled = false;
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    m_mustclose = true;
                    this.Close();
                    return;
                }

                this.txt_ref_suc.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Each row is "NN - desc;num;ctadef", and the semicolons split it into three columns. For
        /// example, ie_num 7 gives "07 - desc;7;ctadef". Column 1 is what FindStringExact and the
        /// save code read, and column 2 feeds the default account.
        /// </summary>
        void CargarTipoIE(JArray tipoie)
        {
            // Tipo de movimiento (ie_num, ie_desc, ie_ctadef)
            try
            {
                combo_tipoingreso.ClearItems();
                foreach (var xy in tipoie)
                {
                    combo_tipoingreso.AddItem(Mycls.toint(xy["ie_num"]).ToString("00") + " - " + xy["ie_desc"].ToString() + ";" + Mycls.toint(xy["ie_num"]).ToString("0") + ";" + xy["ie_ctadef"].ToString());
                }
                // The splits are touched only when rows exist. Selecting row 0 triggers the
                // default-account handler.
                if (combo_tipoingreso.ListCount > 0)
                {
                    combo_tipoingreso.Splits[0].DisplayColumns[1].Visible = false;
                    combo_tipoingreso.Splits[0].DisplayColumns[2].Visible = false;

                    combo_tipoingreso.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando TipoIE");
            }
        }

        private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the provider list. Any other key, or F5 when the field is read-only, goes
            // to the shared Enter handler.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_proveedor.ReadOnly == false)
            {
                var xfrm = new cxp_lista_proveedores();
                xfrm.m_param_permiso = "";
                xfrm.ShowDialog();
                if (xfrm.DialogResult == DialogResult.OK)
                {
                    txt_proveedor.Value = xfrm.m_proveedor.prov_num;
                    txt_proveedor_nombre.Text = xfrm.m_proveedor.prov_nombre;
                    // last_proveedor is updated here so the Validating that follows the Tab does
                    // not look the provider up again.
                    last_proveedor = Mycls.tolng(txt_proveedor.Value);
                    txt_proveedor_nombre.Enabled = false;
                    SendKeys.Send("{TAB}");
                }
                xfrm.Dispose();
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// A null value is set to 0. A positive changed number starts a server lookup. A change to
        /// 0 clears the name and moves focus to it, so a name can be typed for a provider with no
        /// number.
        /// </summary>
        private void txt_proveedor_Validating(object sender, CancelEventArgs e)
        {
            if (txt_proveedor.Value == null)
            {
                txt_proveedor.Value = 0;
            }
            if (last_proveedor != Mycls.tolng(txt_proveedor.Value))
            {
                if (Mycls.tolng(txt_proveedor.Value) > 0L)
                {
                    EncontrarProveedor();
                }
                else
                {
                    txt_proveedor.Value = 0;
                    txt_proveedor_nombre.Text = "";
                    txt_proveedor_nombre.Enabled = true;
                    txt_proveedor_nombre.Focus();
                }
                // Set before the async lookup finishes. EncontrarProveedor resets it to 0 if the
                // provider is not found.
                last_proveedor = Mycls.tolng(txt_proveedor.Value);
            }
        }

        /// <summary>
        /// On success it shows the name. If the provider is not found, it clears both the number
        /// and the name, so the save check then needs a typed name.
        /// </summary>
        async void EncontrarProveedor()
        {
            try
            {
                string xurl = "id=" + txt_proveedor.Value.ToString() + "&doc=";
                var xdata = await clscom.Api_Get("srv_cxp", "cxp_search_proveedor", xurl, true, e_servidor.local);
                if (xdata.valido)
                {
                    mod_cxp_proveedores xmod = JsonConvert.DeserializeObject<mod_cxp_proveedores>(xdata.content);
                    txt_proveedor_nombre.Text = xmod.prov_nombre;
                    last_proveedor = Mycls.tolng(txt_proveedor.Value);
                    return;
                }
                else
                {
                    txt_proveedor_nombre.Text = "";
                    txt_proveedor.Value = 0;
                    last_proveedor = 0L;
                    return;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                return;
            }
        }

        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            var xfr_texto = (C1.Win.C1Input.C1TextBox)sender;
            // The current text is passed as the list filter. The field is filled and Tab is sent
            // only when exactly one account was chosen.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && xfr_texto.ReadOnly == false)
            {
                // Lista de cuentas 
                e.Handled = true;
                e.SuppressKeyPress = true;
                var xlistaresp = clscom.Lista_Cuentas(xfr_texto.Text, "", true);
                if (xlistaresp.encontrado == 1)
                {
                    xfr_texto.Text = xlistaresp.cta_codigo;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_cuenta_Validating(object sender, CancelEventArgs e)
        {
            txt_cuenta.Text = txt_cuenta.Text.Trim();
            // lastcuenta is updated before the async lookup finishes. A rejected account is
            // cleared with lastcuenta, so the next entry, even the same one, is checked again.
            if (lastcuenta != txt_cuenta.Text)
            {
                EncontrarCuenta();
            }
            lastcuenta = txt_cuenta.Text;
        }

        /// <summary>
        /// Empty text skips the lookup; a blank account is blocked only at save. A found account
        /// must have cta_auxiliar "A", and otherwise the field is cleared and focused.
        /// </summary>
        async void EncontrarCuenta()
        {
            try
            {
                txt_cuenta.Text = txt_cuenta.Text.Trim();
                if (txt_cuenta.Text != "")
                {
                    var xrest = await clscom.Api_Get("srv_cont", "cont_search_cuenta", "cta=" + txt_cuenta.Text, false, e_servidor.local);
                    if (xrest.valido)
                    {
                        mod_cont_cuentas xmodif = JsonConvert.DeserializeObject<mod_cont_cuentas>(xrest.content);
                        if (xmodif.cta_auxiliar != "A")
                        {
                            clscom.msgexcl("Cuenta no es de tipo auxiliar");
                            txt_cuenta.Text = "";
                            lastcuenta = "";
                            txt_cuenta.Focus();
                            return;
                        }
                    }
                    else
                    {
                        clscom.msgexcl("Cuenta no encontrada");
                        txt_cuenta.Text = "";
                        lastcuenta = "";
                        txt_cuenta.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void combo_tipoegreso_RowChange(object sender, EventArgs e)
        {
            // Cambia tipo de transacción
            if (combo_tipoingreso.SelectedIndex >= 0)
            {
                // The default account from hidden column 2 is copied into the field. lastcuenta is
                // set too, so leaving the field does not look the default up again.
                txt_cuenta.Text = combo_tipoingreso.Columns[2].CellValue(combo_tipoingreso.SelectedIndex).ToString();
                lastcuenta = txt_cuenta.Text;
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared key handling for simple fields; the third argument is passed as true.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // CANCELAR
            try
            {
                // m_mustclose is set before Close, so FormClosing does not cancel and ask a second
                // time.
                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    m_mustclose = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// The checks return before the spinner starts, so an early return leaves nothing to
        /// restore.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            bool grabadocorrectamente = false;
            try
            {
                // GRABAR
                if (Mycls.tolng(txt_proveedor.Value) <= 1L && txt_proveedor_nombre.Text.Trim().Length <= 3)
                {
                    clscom.msgexcl("Error en proveedor/responsable seleccionado.");
                    txt_proveedor.Focus();
                    return;
                }
                if (txt_cuenta.Text.Trim() == "")
                {
                    clscom.msgexcl("Debe especificar una cuenta contable.");
                    txt_cuenta.Focus();
                    return;
                }
                if (combo_tipoingreso.SelectedIndex < 0)
                {
                    clscom.msgexcl("Debe seleccionar un tipo de transacción.");
                    combo_tipoingreso.Focus();
                    return;
                }

                var xtipoie = Mycls.toint(combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex));
                // Type 91 needs a reference type, a non-zero branch and a non-zero number.
                if (xtipoie == 91)
                {
                    if (txt_ref_tipo.Text.Trim() == "" || Mycls.toint(txt_ref_suc.Value) == 0 || Mycls.tolng(txt_ref_num.Value) == 0L)
                    {
                        clscom.msgexcl("Debe especificar bodega y número de egreso de origen.");
                        txt_ref_suc.Focus();
                        return;
                    }
                }

                // Only the first character of the account is read, and the check above keeps it
                // non-empty. For example, "4105" gives 4 and needs a branch, while "1105" gives 1
                // and skips the check.
                if (Mycls.toint(txt_cuenta.Text.Trim().Substring(0, 1)) >= 4)
                {
                    if (Mycls.toint(txt_ref_suc.Value) == 0)
                    {
                        clscom.msgexcl("Cuando la cuenta es de resultados, debe seleccionar sucursal en la referencia.");
                        txt_ref_suc.Focus();
                        return;
                    }
                }

                // Import receipts need both a provider number and a reference number.
                if (xtipoie == m_config_importtipoie)
                {
                    if (Mycls.tolng(txt_proveedor.Value) == 0L || Mycls.tolng(txt_ref_num.Value) == 0L)
                    {
                        clscom.msgexcl("Debe seleccionar proveedor e importación.");
                        txt_proveedor.Focus();
                        return;
                    }
                }



                // Objeto a grabar
                var xdata = new grp_inv_transacciones();
                xdata.inv_trnhead = new mod_inv_trnhead();
                xdata.inv_trndet = new List<mod_inv_trndet>();

                loadcircle.Start();
                // The button is disabled before the await, so a second click cannot post while the
                // first is pending.
                cmd_grabar.Enabled = false;

                xdata.inv_trnhead.htrn_ie = txt_trans_ie.Text;
                xdata.inv_trnhead.htrn_bodega = Mycls.toint(txt_trans_bod.Value);
                xdata.inv_trnhead.htrn_num = Mycls.tolng(txt_trans_num.Value);
                xdata.inv_trnhead.htrn_tipo_ie = xtipoie;
                xdata.inv_trnhead.htrn_fecha = Mycls.todate(txt_fecha.Value);
                xdata.inv_trnhead.htrn_cli_prov = Mycls.tolng(txt_proveedor.Value);
                xdata.inv_trnhead.htrn_clprv_nombre = txt_proveedor_nombre.Text;
                xdata.inv_trnhead.htrn_ref = txt_cuenta.Text.Trim();
                xdata.inv_trnhead.htrn_ref_tipo = txt_ref_tipo.Text;
                xdata.inv_trnhead.htrn_ref_suc = Mycls.toint(txt_ref_suc.Value);
                xdata.inv_trnhead.htrn_ref_num = Mycls.tolng(txt_ref_num.Value);
                // Only the header is sent. Detail is an empty list and the totals, transfer and
                // link fields are zero, so the server must keep the existing lines.
                xdata.inv_trnhead.htrn_bod_dest = 0;
                xdata.inv_trnhead.htrn_fdigitacion = DateTime.Now.Date;
                xdata.inv_trnhead.htrn_usuario = sam3_core.m_usersession.usuario;

                xdata.inv_trnhead.htrn_concepto = txt_observacion.Text;
                xdata.inv_trnhead.htrn_tcantidad = 0;
                xdata.inv_trnhead.htrn_tcosto = 0;
                xdata.inv_trnhead.htrn_transfer = 0;
                xdata.inv_trnhead.htrn_enlazada = 0;
                new mod_inv_trans_fbresumen();

                var resData = await clscom.Api_Post(xdata, "srv_inv", "inv_trans_ingresos_data_refssave", "", true, e_servidor.local);
                if (resData.valido == true)
                {
                    grabadocorrectamente = true;
                }

                if (grabadocorrectamente == true)
                {
                    // The receipts list is refreshed only if that form is open, looked up by name.
                    inv_trans_ingresos frm_listaing = (inv_trans_ingresos)sam3_core.FormaGetObj("inv_trans_ingresos");
                    if (frm_listaing != null)
                    {
                        frm_listaing.Lista_Cargar(true);
                    }
                }
            }
            catch (Exception exg)
            {
                clscom.msgerror_ex(exg);
            }

            // Outside the try, so a failed post or an exception restores the spinner and the
            // button. A success closes the form without asking.
            if (grabadocorrectamente == true)
            {
                m_mustclose = true;
                this.Close();
            }
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
            }
        }

        /// <summary>
        /// Wired to txt_ref_suc. For type 91, F5 picks from all warehouses; for other types it
        /// picks from the branch list. Tag records the picked number as the one already checked.
        /// </summary>
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (Mycls.toint(combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex)) == 91)
                {
                    var rtn = clscom.Lista_BodegasDT(dt_bodegas_todas);
                    if (rtn.encontrado == 1)
                    {
                        txt_ref_suc.Tag = rtn.bod_numero;
                        txt_ref_suc.Value = rtn.bod_numero;
                        SendKeys.Send("{TAB}");
                        return;
                    }
                }
                else
                {
                    var rtn = clscom.Lista_SucursalesCLS(m_sucursales);
                    if (rtn.encontrado == 1)
                    {
                        txt_ref_suc.Tag = rtn.suc_numero;
                        txt_ref_suc.Value = rtn.suc_numero;
                        SendKeys.Send("{TAB}");
                        return;
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Runs a search only when Value differs from Tag, the last checked number. A hit stores
        /// the number in both Tag and Value. A miss sets Value to 0 and leaves Tag unchanged.
        /// </summary>
        private void txt_bodega_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_ref_suc.Tag) != Mycls.toint(txt_ref_suc.Value))
            {
                if (Mycls.toint(combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex)) == 91)
                {
                    var rtn = clscom.Search_BodegaDT(dt_bodegas_todas, txt_ref_suc.Value, false);
                    if (rtn.encontrado == 1)
                    {
                        txt_ref_suc.Tag = rtn.bod_numero;
                        txt_ref_suc.Value = rtn.bod_numero;
                        return;
                    }
                    txt_ref_suc.Value = 0;
                }
                else
                {
                    // Unlike the warehouse search, the branch search passes true as its last
                    // argument.
                    var rtn = clscom.Search_SucursalCLS(m_sucursales, txt_ref_suc.Value, true);
                    if (rtn.encontrado == 1)
                    {
                        txt_ref_suc.Tag = rtn.suc_numero;
                        txt_ref_suc.Value = rtn.suc_numero;
                        return;
                    }
                    txt_ref_suc.Value = 0;
                }
            }
        }
    }
}
