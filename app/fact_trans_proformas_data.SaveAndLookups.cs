/*
 * Builds and saves a proforma, and handles the lookups behind its header fields. cmd_grabar_Click
 * reads the header controls and the non-blank rows of grid_detalle into a
 * SamServer.grp_fact_proformas, works out IVA for each line, and posts it to the server. On
 * success it refreshes an open fact_trans_proformas list, offers to print a new proforma, and
 * closes the form. Client, seller, branch, warehouse and payment-term fields share one pattern: F5
 * opens a pick list, and Validating re-runs a lookup only when the value differs from the one
 * remembered in a last_* field or Tag, putting that value back when the input is invalid.
 * BuscarIVA picks the IVA rate that is valid on the proforma date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using C1.Win.C1List;

namespace sam3_api
{
    public partial class fact_trans_proformas_data : Form
    {
        /// <summary>
        /// Disables the button and starts the spinner before the await, so a second click cannot
        /// post the same proforma twice while the request is in flight.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (!clscom.msgyesno("Grabar proforma en curso?"))
                return;

            // When VerificarAlGrabar returns false, nothing is built or sent and the button is
            // never disabled.
            if (!VerificarAlGrabar())
                return;

            // This flag decides the ending: true closes the form, false stops the spinner and
            // re-enables the button. An exception thrown before the post leaves it false.
            bool grabadocorrectamente = false;

            try
            {
                SamServer.grp_fact_proformas x = new SamServer.grp_fact_proformas();
                x.fact_prof_head = new SamServer.mod_fact_prof_head();
                x.fact_prof_det = new List<SamServer.mod_fact_prof_det>();

                // Branch and warehouse are read once here and reused for the header and for every
                // detail line.
                int sucursal = Mycls.toint(txt_sucursal.Value);
                int bodega = Mycls.toint(txt_bodega.Value);

                loadcircle.Start();
                cmd_grabar.Enabled = false;

                x.fact_prof_head.profh_sucursal = sucursal;
                x.fact_prof_head.profh_numero = Mycls.tolng(txt_numero.Value);
                x.fact_prof_head.profh_bodega = bodega;
                x.fact_prof_head.profh_fecha = Mycls.todate(txt_fecha.Value);
                x.fact_prof_head.profh_formpago = Mycls.toint(txt_formapago.Value);
                x.fact_prof_head.profh_dias_validez = Mycls.toint(txt_diasvalidez.Value);
                x.fact_prof_head.profh_fvencimiento = Mycls.todate(txt_fechavalidez.Value);
                x.fact_prof_head.profh_vendedor = Mycls.tolng(txt_vendedor.Value);
                x.fact_prof_head.profh_cliente = Mycls.tolng(txt_cliente.Value);
                x.fact_prof_head.profh_clientenombre = txt_cliente_nombre.Text;
                x.fact_prof_head.profh_contacto = txt_contacto.Text;
                x.fact_prof_head.profh_observacion = txt_observacion.Text;

                // The two partial subtotals come from form fields, not from controls like the
                // other totals.
                x.fact_prof_head.profh_sub0 = m_txt_subtotal_0;
                x.fact_prof_head.profh_sub12 = m_txt_subtotal_iva;
                x.fact_prof_head.profh_subtotal = Mycls.todec(txt_subtotal.Value);
                x.fact_prof_head.profh_descuento = Mycls.todec(txt_descuento.Value);
                // Column 1 of the selected IVA combo row gives the flag stored in the header. The
                // detail loop compares the same value with "S".
                x.fact_prof_head.profh_iva_paga = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                x.fact_prof_head.profh_iva_cod = m_iva_primario_cod;
                x.fact_prof_head.profh_iva_prc = m_iva_primario_prc;
                x.fact_prof_head.profh_iva = Mycls.todec(txt_iva.Value);
                x.fact_prof_head.profh_total_prof = Mycls.todec(txt_total_proforma.Value);

                //detalle
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    // The loop starts at 1, so grid row 0 is never read. Rows with a blank
                    // articulo are skipped.
                    if (Convert.ToString(grid_detalle[i, "articulo"]).Trim() != "")
                    {
                        SamServer.mod_fact_prof_det dx = new SamServer.mod_fact_prof_det();

                        dx.profd_sucursal = sucursal;
                        dx.profd_numero = Mycls.tolng(txt_numero.Value);
                        dx.profd_linea= i;
                        dx.profd_bodega = bodega;
                        dx.profd_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                        dx.profd_descripcion = grid_detalle[i, "descripcion"].ToString().Trim();
                        // Any positive pagaiva value is stored as 1. Zero or a negative value is
                        // stored as 0.
                        dx.profd_cobra_iva = Mycls.toint(grid_detalle[i, "pagaiva"]) > 0 ? 1 : 0;
                        dx.profd_fecha = Mycls.todate(txt_fecha.Value);
                        dx.profd_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                        dx.profd_tipo_precio = Mycls.toint(grid_detalle[i, "tipoprecio"]);
                        dx.profd_precio = Mycls.todec(grid_detalle[i, "precio"]);
                        dx.profd_preciobase = Mycls.todec(grid_detalle[i, "preciobase"]);
                        dx.profd_prc_desc = Mycls.todec(grid_detalle[i, "prcdesc"]);
                        dx.profd_descuento = Mycls.todec(grid_detalle[i, "descuento"]);
                        dx.profd_parcial = Mycls.todec(grid_detalle[i, "parcial"]);

                        // The taxable base is the partial minus the line discount, for example 100
                        // - 10 = 90.
                        decimal basenoiva = dx.profd_parcial - dx.profd_descuento;

                        // IVA applies only when the header combo is "S" and the line charges IVA.
                        // Traced: base 90 and ivaprc 12 give round(90 * 0.12, m_config_deccalculo)
                        // = 10.8.
                        if (combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString() == "S" && dx.profd_cobra_iva > 0)
                        {
                            dx.profd_iva_cod = Mycls.toint(grid_detalle[i, "ivacod"]);
                            dx.profd_iva_prc = Mycls.todec(grid_detalle[i, "ivaprc"]);
                            dx.profd_parc_iva = Mycls.round(basenoiva * (dx.profd_iva_prc / 100), m_config_deccalculo);
                        }
                        else
                        {
                            // Lines without IVA are sent with code, rate and amount all zero.
                            dx.profd_iva_cod = 0;
                            dx.profd_iva_prc = 0;
                            dx.profd_parc_iva = 0;
                        }

                        dx.profd_parc_ice = 0;

                        x.fact_prof_det.Add(dx);
                    }
                }

                // Starts as an empty summary and is only replaced when the server answers with
                // valid content.
                SamServer.mod_fact_trans_fbresumen resumen = new SamServer.mod_fact_trans_fbresumen();

                // esnuevo is "1" in create mode and "0" otherwise. The same endpoint handles both
                // inserts and updates.
                mod_apiresp resp = await clscom.Api_Post(x, "srv_fact", "fact_trans_proforma_data_save", "esnuevo=" + (m_estado==e_estado.e_estado_crear ? "1": "0"), true);
                if (resp.valido)
                {
                    // The server's summary carries the proforma number that the print criteria use
                    // below, rather than txt_numero.
                    resumen = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_fact_trans_fbresumen>(resp.content);
                    grabadocorrectamente = true;
                }

                loadcircle.Stop();

                if (grabadocorrectamente)
                {
                    // The list form is looked up by name and may not be open, hence the null check
                    // before reloading it.
                    fact_trans_proformas w = (fact_trans_proformas)sam3_core.FormaGetObj("fact_trans_proformas");
                    if (w!=null)
                        w.Lista_Cargar(true);

                    // The print prompt appears only for proformas created in this session, not for
                    // edits.
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        if (clscom.msgyesno("Imprimir proforma?"))
                        {
                            // Branch 2 and returned number 150 give "suc=2&num=150&ext=0".
                            string criterio = "suc=" + sucursal.ToString() + "&num=" + resumen.fbres_numero.ToString() + "&ext=0";

                            clscom.Report_Init("srv_fact", "fact_trans_proforma_print", criterio, "fact_prof_head", "fact_prof_det", "totales");

                            clscom.Report_PrintExt2("", "", true, true);
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // If printing throws after a successful save, the flag is already true, so the
                // form still closes after the error is shown.
                clscom.msgerror_ex(ex);
            }

            if (grabadocorrectamente)
            {
                // m_mustclose is set before Close() so it is already true when the closing events
                // raised by Close() run.
                m_mustclose = true;
                Close();
            }
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
            }

        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// A change in the IVA-pays selection triggers a new total calculation, because that flag
        /// decides whether line IVA is charged.
        /// </summary>
        private void combo_iva_paga_RowChange(object sender, EventArgs e)
        {
            Detalle_SumatoriaLinea(0, false);
        }

        private void txt_fecha_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Tag holds the last date that was processed, so the recalculation runs only when the date
        /// actually changes. For example, a date of the 10th with 15 validity days sets the expiry
        /// to the 25th, reloads the primary IVA for the new date, and recalculates the lines.
        /// </summary>
        private void txt_fecha_Validated(object sender, EventArgs e)
        {
            if (Mycls.todate(txt_fecha.Value) != Mycls.todate(txt_fecha.Tag))
            {
                txt_fechavalidez.Value = Mycls.todate(txt_fecha.Value).AddDays(Mycls.toint(txt_diasvalidez.Value));
                var x = BuscarIVA(1);
                m_iva_primario_cod = x.iva_codigo;
                m_iva_primario_prc = x.iva_valor;
                Detalle_SumatoriaLinea(0, true);
            }

            // Tag is updated on every validation, so the next comparison is against this date.
            txt_fecha.Tag = Mycls.todate(txt_fecha.Value);
        }

        private void txt_cliente_Validating(object sender, CancelEventArgs e)
        {
            // Comparing with last_cliente means leaving the field without changing it does not
            // trigger a server lookup.
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                if (Mycls.tolng(txt_cliente.Value) > 0)
                {
                    EncontrarCliente();
                }
                else
                {
                    // A zero or negative client clears all client data and resets the seller to
                    // the default seller 1, which stays editable.
                    clscom.msgerror("Cliente seleccionado no es válido...");
                    last_cliente = 0;
                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text = "";
                    m_txt_cliente_tdoc = "";
                    m_txt_cliente_doc = "";
                    last_vendedor = 1;
                    txt_vendedor.Value = 1;
                    txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
                    txt_vendedor.Enabled = true;
                }

                // EncontrarCliente is async void and has not finished here, so last_cliente is
                // first set from the typed value. The lookup later sets it again, or clears it to
                // 0 if the lookup fails.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain F5 on an editable field opens the client list, which receives the
            // form's client permission.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_cliente.ReadOnly == false)
            {
                cxc_lista_clientes f = new cxc_lista_clientes();
                f.m_param_permiso = m_permiso_clientes;
                f.ShowDialog();

                if (f.DialogResult == DialogResult.OK)
                {
                    txt_cliente.Value = f.m_return_cliente;
                    EncontrarCliente();

                    last_cliente = Mycls.tolng(txt_cliente.Value);

                    // Moves focus on to the next field once a client is chosen.
                    SendKeys.Send("{TAB}");
                }

                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here whether or not a client was chosen.
                f.Dispose();

                // Marks the key handled so F5 is not passed on to the control.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Fetches the client by id from the server. An active client fills its name, document type
        /// and number, and its assigned seller. An inactive client, or a request that fails, clears
        /// the client fields.
        /// </summary>
        private async void EncontrarCliente()
        {
            bool found = false;

            var criterio = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";

            mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", criterio, true);
            if (resp.valido)
            {
                SamServer.mod_cxc_clientes x = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(resp.content);

                // Inactive clients are rejected with a message. found stays false, so the cleanup
                // below runs.
                if (x.cliente_inactivo == 0)
                {
                    txt_cliente_nombre.Text = x.cliente_nombre;
                    m_txt_cliente_tdoc = x.cliente_tdoc;
                    m_txt_cliente_doc = x.cliente_doc;
                    last_cliente = Mycls.tolng(txt_cliente.Value);

                    //vendedor
                    if (x.cliente_vendedor > 0)
                    {
                        txt_vendedor.Value = x.cliente_vendedor;
                        txt_vendedor_nombre.Text = x.empl_nombre_comp;
                        last_vendedor = Mycls.tolng(txt_vendedor.Value);

                        // When m_config_bloq_vendxcliente is 1, the client's own seller is locked
                        // in and cannot be changed.
                        if (m_config_bloq_vendxcliente == 1)
                            txt_vendedor.Enabled = false;
                    }
                    else
                    {
                        // A client with no assigned seller falls back to seller 1 and an editable
                        // seller field.
                        last_vendedor = 1;
                        txt_vendedor.Value = 1;
                        txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
                        txt_vendedor.Enabled = true;
                    }


                    found = true;
                }
                else
                {
                    clscom.msgerror("Cliente seleccionado se encuentra inactivo, no puede realizar la factura");

                }
            }

            // The cleanup zeroes the client and re-enables the seller field, but leaves the seller
            // value as it is.
            if (!found)
            {
                txt_cliente_nombre.Text = "";
                m_txt_cliente_tdoc = "";
                m_txt_cliente_doc = "";
                txt_cliente.Value = 0;
                last_cliente = 0;
                txt_vendedor.Enabled = true;
            }

        }

        private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks the key handled before the list opens, so F5 does nothing else whatever is
            // chosen.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_vendedor.ReadOnly == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                SamServer.mod_rol_empleados_mini x = clscom.Lista_Empleados(true, false);

                // encontrado is 1 only when a seller was picked. A cancelled list leaves the field
                // unchanged.
                if (x.encontrado == 1)
                {
                    last_vendedor = x.empl_numero;
                    txt_vendedor.Value = x.empl_numero;
                    txt_vendedor_nombre.Text = x.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_vendedor_Validating(object sender, CancelEventArgs e)
        {
            // An empty or zero seller is replaced by the previous one before the lookup, so the
            // field is never left at 0.
            if (last_vendedor != Mycls.tolng(txt_vendedor.Value))
            {
                if (Mycls.tolng(txt_vendedor.Value)==0)
                {
                    txt_vendedor.Value = last_vendedor;
                }

                EncontrarVendedor();
                // This runs before the async lookup completes. EncontrarVendedor has already
                // captured the old last_vendedor, so it can put that value back if the new code is
                // rejected.
                last_vendedor = Mycls.tolng(txt_vendedor.Value);
            }
        }

        private async void EncontrarVendedor()
        {
            // previo is read before the await, while last_vendedor still holds the value from
            // before this change.
            var previo = last_vendedor;
            var criterio = "id=" + txt_vendedor.Value.ToString() + "&esvend=1";

            mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_search_empleados", criterio);

            if (resp.valido)
            {
                Newtonsoft.Json.Linq.JObject x = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);

                // Only the full-name property of the returned JSON object is used.
                txt_vendedor_nombre.Text = x["empl_nombre_comp"].ToString();
            }
            else
            {
                clscom.msgerror("Código de vendedor no es válido");
                last_vendedor = previo;
                txt_vendedor.Value = previo;
            }
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike the client and seller fields, this F5 opens the list even when the field is
            // read-only, and it does not set SuppressKeyPress.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;

                SamServer.mod_mant_sucursales_mini x = clscom.Lista_SucursalesDT(dt_sucursales);

                if (x.encontrado == 1)
                {
                    last_sucursal = x.suc_numero;
                    txt_sucursal.Value = x.suc_numero;

                    // BuscarSucursal(false) also loads the branch's default warehouse. Focus moves
                    // on only when the branch was found.
                    if (BuscarSucursal(false))
                        SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_sucursal_Validating(object sender, CancelEventArgs e)
        {
            if (last_sucursal != Mycls.toint(txt_sucursal.Value))
            {
                // A zero or negative branch is rejected silently by putting the previous branch
                // back.
                if (Mycls.toint(txt_sucursal.Value) > 0)
                {
                    BuscarSucursal(false);
                }
                else
                {
                    txt_sucursal.Value = last_sucursal;
                }
            }
        }

        /// <summary>
        /// Filters dt_sucursales with a text expression such as "suc_numero=3". On a match it
        /// records the branch and shows its description. Unless omitirbodega is true, it also sets
        /// the warehouse to the branch's suc_bodega. It returns true only when a row matched.
        /// </summary>
        private bool BuscarSucursal(bool omitirbodega = false)
        {
            bool res = false;

            try
            {
                // The filter is built from the raw value, so a value that yields an invalid
                // expression throws. The catch below then puts the previous branch back.
                DataRow[] x = dt_sucursales.Select("suc_numero=" + txt_sucursal.Value.ToString());

                if (x.Length > 0)
                {
                    last_sucursal = Mycls.toint(txt_sucursal.Value);
                    txt_sucursal_desc.Text = x[0]["suc_descripcion"].ToString();

                    if (!omitirbodega)
                    {
                        // last_bodega is updated together with the value, so the warehouse
                        // Validating handler sees no change and does not look it up a second time.
                        last_bodega = Mycls.toint(x[0]["suc_bodega"]);
                        txt_bodega.Value = Mycls.toint(x[0]["suc_bodega"]);
                        BuscarBodega();
                    }

                    res = true;
                }
                else
                {
                    clscom.msgerror("Sucursal no válida");
                    txt_sucursal.Value = last_sucursal;
                }
            }
            catch (Exception ex)
            {
                txt_sucursal.Value = last_sucursal;
                clscom.msgerror_ex(ex);
            }

            return res;
        }

        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // The warehouse list is drawn from the local dt_bodegas table, not from a server
                // call.
                SamServer.mod_inv_bodegas x = clscom.Lista_BodegasDT(dt_bodegas);

                if (x.encontrado == 1)
                {
                    last_bodega = x.bod_numero;
                    txt_bodega.Value = x.bod_numero;

                    if (BuscarBodega())
                        SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_bodega_Validating(object sender, CancelEventArgs e)
        {
            if (last_bodega != Mycls.toint(txt_bodega.Value))
            {
                if (Mycls.toint(txt_bodega.Value) > 0)
                {
                    BuscarBodega();
                }
                else
                {
                    txt_bodega.Value = last_bodega;
                }
            }
        }

        /// <summary>
        /// Same lookup as BuscarSucursal, against dt_bodegas and bod_numero. An unknown warehouse
        /// or a filter error puts last_bodega back and returns false.
        /// </summary>
        private bool BuscarBodega()
        {
            bool res = false;

            try
            {
                DataRow[] x = dt_bodegas.Select("bod_numero=" + txt_bodega.Value.ToString());

                if (x.Length > 0)
                {
                    last_bodega = Mycls.toint(txt_bodega.Value);
                    txt_bodega_desc.Text = x[0]["bod_nombre"].ToString();

                    res = true;
                }
                else
                {
                    clscom.msgerror("Bodega no válida");
                    txt_bodega.Value = last_bodega;
                }
            }
            catch (Exception ex)
            {
                txt_bodega.Value = last_bodega;
                clscom.msgerror_ex(ex);
            }

            return res;

        }

        private void txt_formapago_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;

                SamServer.mod_fact_formapagos x = clscom.Lista_FactFPagosDT(dt_formapagos);

                if (x.encontrado == 1)
                {
                    // Payment terms remember their last valid value in Tag rather than in a last_*
                    // field.
                    txt_formapago.Tag = x.fpago_numero;
                    txt_formapago.Value = x.fpago_numero;
                    txt_formapago_desc.Text = x.fpago_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_formapago_Validating(object sender, CancelEventArgs e)
        {
            // A value that differs from Tag is searched in dt_formapagos. When nothing matches,
            // the value in Tag is put back.
            if (Mycls.toint(txt_formapago.Tag) != Mycls.toint(txt_formapago.Value))
            {
                SamServer.mod_fact_formapagos x = clscom.Search_FactFPagoDT(dt_formapagos, txt_formapago.Value);
                if (x.encontrado == 1)
                {
                    txt_formapago.Tag = x.fpago_numero;
                    txt_formapago.Value = x.fpago_numero;
                    txt_formapago_desc.Text = x.fpago_descripcion;
                }
                else
                {
                    clscom.msgerror("Forma/Plazo de pago no válida.");
                    txt_formapago.Value = Mycls.toint(txt_formapago.Tag);
                }
            }
        }

        private void txt_diasvalidez_Validating(object sender, CancelEventArgs e)
        {
            // Runs on every validation, even without a change, so the expiry date is always fecha
            // plus the validity days.
            txt_fechavalidez.Value = Mycls.todate(txt_fecha.Value).AddDays(Mycls.toint(txt_diasvalidez.Value));
        }

        /// <summary>
        /// Returns a zero rate by default, and whenever m_ivas is null or pagaiva is not positive.
        /// A rate is valid when iva_fvalidez is on or before the date and iva_fhasta is on or after
        /// it, or is DateTime.MinValue, meaning no end date. Any error also yields the zero rate.
        /// </summary>
        private SamServer.mod_fact_iva BuscarIVA(int pagaiva)
        {
            SamServer.mod_fact_iva xd = new SamServer.mod_fact_iva() { iva_codigo = 0, iva_valor = 0, iva_descripcion = "" };

            try
            {
                if (m_ivas != null && pagaiva > 0)
                {
                    DateTime fecha = Mycls.todate(txt_fecha.Value);
                    List<SamServer.mod_fact_iva> xi = new List<SamServer.mod_fact_iva>();

                    // When pagaiva is above 1, it is taken as an IVA code and the search looks for
                    // a rate with that code.
                    if (pagaiva > 1)
                        xi = m_ivas.FindAll(x => x.iva_fvalidez <= fecha && (x.iva_fhasta >= fecha || x.iva_fhasta == DateTime.MinValue) && x.iva_codigo == pagaiva);

                    // pagaiva of 1, or a code with no rate valid on the date, falls back to the
                    // first active rate valid on that date. For example, code 5 with no rate valid
                    // on the date returns the first active rate.
                    if (pagaiva == 1 || xi.Count == 0)
                        xi = m_ivas.FindAll(x => x.iva_fvalidez <= fecha && (x.iva_fhasta >= fecha || x.iva_fhasta == DateTime.MinValue) && x.iva_activo == 1);

                    if (xi.Count > 0)
                        xd = xi[0];

                }
            }
            catch { }

            return xd;
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then defers to the
        /// base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
