/*
 * Fills a collection (cobro) form in two ways and recalculates its grid totals afterwards.
 * Pressing F5 in the invoice sequence field opens a list of invoices for the current customer. The
 * chosen invoice's number and amounts are copied into the invoice fields, and the withheld values
 * of the income-tax (RNT) and VAT (IVA) rows already in the payments grid are recomputed. The load
 * button opens an upload dialog and queries the electronic-documents service for the retention the
 * dialog identifies. From the JSON reply it rebuilds the customer, retention and invoice headers,
 * the document grid and the payments grid.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Windows.Forms;


namespace sam3_api
{
    public partial class cxc_trans_cobros_data : Form
    {
        #region EVENTOS PROPIOS DE SAM

        // F5 => SELECCIONAR FACTURA Y RECALCULAR VALORES RETENIDOS EN FORMAS DE PAGO
        private void txt_fact_secuencial_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare F5 opens the invoice list. Any other key, including F5 with Alt, Ctrl or
            // Shift, goes to the shared Enter-key handling in the else branch.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                // A customer number of 1 or less shows the warning instead of the list.
                if (Mycls.tolng(txt_cliente.Value) > 1)
                {
                    fact_lista_facturas_xrets lista = new fact_lista_facturas_xrets();
                    lista.m_param_cliente = Mycls.tolng(txt_cliente.Value);
                    // Cancelling the dialog leaves the form unchanged, and the dialog is disposed
                    // either way.
                    if (lista.ShowDialog() == DialogResult.OK)
                    {
                        txt_fact_estab.Value = lista.m_return_estab;
                        txt_fact_punto.Value = lista.m_return_punto;
                        txt_fact_secuencial.Value = lista.m_return_secuencial;
                        txt_fact_auth.Text = lista.m_return_auth;
                        txt_fact_subtotal.Value = lista.m_return_subtotal;
                        txt_fact_iva.Value = lista.m_return_iva;

                        // ACTUALZIAR VALORES BASES RETENIDAS PARA DETALLE DE PAGOS
                        // ESTE ORDEN SE DEBE RESPETAR YA QUE SUBTOTAL VA SIEMPRE PRIMERO DIEL IVA
                        // BASE PARA IVA ES SUBTOTAL
                        decimal base1 = lista.m_return_subtotal;
                        // Each base is handed out once. The first RNT row gets the invoice
                        // subtotal and the first IVA row gets the invoice VAT, and then that base
                        // is zeroed, so any later row of the same type gets base 0 and value 0.
                        decimal base2 = lista.m_return_iva;
                        // Row 0 is the header row, so data rows start at 1. Rows whose tipodoc is
                        // neither RNT nor IVA keep their existing base and value.
                        for (int row = 1; row <= grid_pagos.Rows.Count - 1; row++)
                        {
                            decimal prc = Mycls.todec(grid_pagos[row, "prc"]);
                            if (grid_pagos[row, "tipodoc"].ToString() == "RNT")
                            {
                                grid_pagos[row, "baseret"] = base1;
                                // Example: a subtotal of 120.40 with prc 1.75 gives 120.40 *
                                // 0.0175 = 2.107, rounded to 2.11.
                                grid_pagos[row, "valor"] = Mycls.round(base1 * (prc / 100), 2);
                                base1 = 0;
                            }
                            else if (grid_pagos[row, "tipodoc"].ToString() == "IVA")
                            {
                                grid_pagos[row, "baseret"] = base2;
                                // The VAT retention is taken from the invoice VAT amount, not the
                                // subtotal. For example, VAT 30.00 with prc 70 gives 21.00.
                                grid_pagos[row, "valor"] = Mycls.round(base2 * (prc / 100), 2);
                                base2 = 0;
                            }
                        }
                        // Totals are recomputed only after every row has its new value, and then
                        // the TAB moves focus out of the invoice field.
                        GridPagos_Sumatoria();
                        SendKeys.Send("{TAB}");
                    }
                    lista.Dispose();
                }
                else
                {
                    clscom.msgexcl("Debe seleccionar un cliente válido para esta opción", "");
                }
            }
            else
            {
                // Keys other than a bare F5 get the form's standard Enter-key processing.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        // CARGAR XML
        private async void cmd_cargarxml_Click(object sender, EventArgs e)
        {
            // The button stays disabled while a query is in flight and after a retention has
            // loaded, so this check stops a second load from starting.
            if (cmd_cargarxml.Enabled == false)
            {
                return;
            }
            cxc_trans_retuploadxml xmlfrm = new cxc_trans_retuploadxml();
            xmlfrm.m_param_cliente = Mycls.tolng(txt_cliente.Value);
            xmlfrm.m_param_fecha = Mycls.todate(txt_fecha.Value);
            if (xmlfrm.ShowDialog() == DialogResult.OK)
            {
                // A disabled customer field means the customer can no longer change, so nothing is
                // loaded and the error below is shown.
                if (txt_cliente.Enabled)
                {
                    // DATOS PARA LA CONSULTA API
                    cmd_cargarxml.Enabled = false;
                    // The branch field is disabled before the query and is not re-enabled here,
                    // even if the query fails.
                    txt_sucursal.Enabled = false;
                    var ruc = xmlfrm.m_return_ruc;
                    var estab = xmlfrm.m_return_estb;
                    var pto = xmlfrm.m_return_pto;
                    var sec = xmlfrm.m_secuencial;

                    // Example: estab 1, pto 2 and sec 345 give
                    // emisor=<ruc>&comp=R&estab=1&loc=2&sec=345. The values are concatenated as
                    // they are, without URL encoding.
                    var par1 = "emisor=" + ruc + "&comp=R&estab=" + estab.ToString();
                    par1 = par1 + "&loc=" + pto.ToString() + "&sec=" + sec.ToString();

                    // CONSULTA API Async
                    var par = await clscom.Api_Get("srv_efact", "efact_docsrecibidos_get", par1);
                    // When the API call fails, nothing on the form changes apart from the branch
                    // field disabled above, and the load button is enabled again for a retry. A
                    // loaded retention keeps it disabled, as typed documents and payments do.
                    cmd_cargarxml.Enabled = !par.valido;
                    if (par.valido)
                    {
                        // The reply must hold the keys efact_docrecibidos, efact_docrecibidos_rets
                        // and cxc_clientes. Each one is turned back into text and deserialized
                        // into its own model type.
                        JObject root_grid = JsonConvert.DeserializeObject<JObject>(par.content);
                        SamServer.mod_efact_docrecibidos retencion = JsonConvert.DeserializeObject<SamServer.mod_efact_docrecibidos>(root_grid["efact_docrecibidos"].ToString());
                        List<SamServer.mod_efact_docrecibidos_rets> detalle = JsonConvert.DeserializeObject<List<SamServer.mod_efact_docrecibidos_rets>>(root_grid["efact_docrecibidos_rets"].ToString());
                        SamServer.mod_cxc_clientes_mini clientemin = JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes_mini>(root_grid["cxc_clientes"].ToString());

                        // CABECERA COBRO
                        txt_cliente.Value = clientemin.cliente_num;
                        txt_cliente_nombre.Text = clientemin.cliente_nombre;
                        this.m_clienteid = clientemin.cliente_doc;
                        // The numeric customer number is also kept in the field's Tag alongside
                        // its displayed value.
                        txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);

                        // CABECERA RETENCION
                        txt_ret_estab.Value = retencion.efrec_establ;
                        txt_ret_punto.Value = retencion.efrec_local;
                        txt_ret_secuencial.Value = retencion.efrec_secuencial;
                        txt_ret_auth.Text = retencion.efrec_autorizacion;
                        txt_ret_emision.Value = retencion.efrec_fechaemi;

                        txt_fact_estab.Value = retencion.ret_fact_establ;
                        txt_fact_punto.Value = retencion.ret_fact_local;
                        txt_fact_secuencial.Value = retencion.ret_fact_secuencial;
                        txt_fact_auth.Text = retencion.ret_fact_auth;
                        txt_fact_subtotal.Value = retencion.ret_fact_subtotal;
                        txt_fact_iva.Value = retencion.ret_fact_iva;

                        // CONCEPTO
                        txt_concepto.Text = "RETENCION #" + retencion.efrec_establ.ToString("000") + "-" + retencion.efrec_local.ToString("000") + "-" + retencion.efrec_secuencial.ToString("000000000");

                        // DETALLE DE DOCUMENTOS
                        if (retencion.ret_fact_numero > 0)
                        {
                            // The document grid is cut back to its header row and given a single
                            // FAC row only when the retention names an invoice number above zero.
                            // Otherwise its existing rows stay.
                            grid_detalle.Rows.Count = 1;
                            grid_detalle.AddItem("DOCUMENTO");
                            grid_detalle[grid_detalle.Rows.Count - 1, "suc"] = retencion.ret_fact_sucursal;
                            grid_detalle[grid_detalle.Rows.Count - 1, "tipo"] = "FAC";
                            grid_detalle[grid_detalle.Rows.Count - 1, "numerosam"] = retencion.ret_fact_numero;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea"] = 1;
                            grid_detalle[grid_detalle.Rows.Count - 1, "fechadoc"] = retencion.ret_fact_fecha;
                            // The reference uses the same padding as the concept, with an F-
                            // prefix.
                            grid_detalle[grid_detalle.Rows.Count - 1, "referencia"] = "F-" + retencion.ret_fact_establ.ToString("000") + "-" + retencion.ret_fact_local.ToString("000") + "-" + retencion.ret_fact_secuencial.ToString("000000000");
                            grid_detalle[grid_detalle.Rows.Count - 1, "valordoc"] = retencion.ret_1raletra_valor;
                            grid_detalle[grid_detalle.Rows.Count - 1, "saldo"] = retencion.ret_1raletra_saldo;
                            // The amount to apply is the retention's total value, while valordoc
                            // and saldo come from the ret_1raletra fields.
                            grid_detalle[grid_detalle.Rows.Count - 1, "apagar"] = retencion.efrec_valor;
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;

                            GridDetalle_Sumatoria();
                        }

                        // DETALLE DE RETENCIONES EN EL DETALLE DE FORMAS DE PAGO
                        if (detalle.Count > 0)
                        {
                            // The payments grid is cleared only when the reply has retention
                            // lines. With none, the existing payment rows stay.
                            grid_pagos.Rows.Count = 1;
                            foreach (var r in detalle)
                            {
                                // Lines without a payment-type abbreviation are skipped with an
                                // error that names their percentage, and the remaining lines are
                                // still added.
                                if (Mycls.isstrnullempty(r.cxctp_abrv) == false)
                                {
                                    grid_pagos.AddItem("");
                                    grid_pagos[grid_pagos.Rows.Count - 1, "tipopago"] = r.cxctp_abrv;
                                    grid_pagos[grid_pagos.Rows.Count - 1, "codfinanciero"] = 1;
                                    grid_pagos[grid_pagos.Rows.Count - 1, "institucion"] = 0;
                                    grid_pagos[grid_pagos.Rows.Count - 1, "instdesc"] = "";
                                    grid_pagos[grid_pagos.Rows.Count - 1, "tarjeta"] = 0;
                                    grid_pagos[grid_pagos.Rows.Count - 1, "tarjdesc"] = "";
                                    grid_pagos[grid_pagos.Rows.Count - 1, "tipocredito"] = "";
                                    grid_pagos[grid_pagos.Rows.Count - 1, "plazocredito"] = 0;
                                    grid_pagos[grid_pagos.Rows.Count - 1, "cuenta"] = "";
                                    grid_pagos[grid_pagos.Rows.Count - 1, "sucursal"] = 0;
                                    // RENTA maps to RNT and IVA stays IVA. Any other kind gets an
                                    // empty tipodoc, which the F5 recalculation ignores.
                                    grid_pagos[grid_pagos.Rows.Count - 1, "tipodoc"] = (r.efrecr_retencion == "RENTA" ? "RNT" : (r.efrecr_retencion == "IVA" ? "IVA" : ""));
                                    grid_pagos[grid_pagos.Rows.Count - 1, "documento"] = 0;
                                    grid_pagos[grid_pagos.Rows.Count - 1, "linea"] = 0;
                                    grid_pagos[grid_pagos.Rows.Count - 1, "posfecha"] = false;
                                    grid_pagos[grid_pagos.Rows.Count - 1, "fdeposito"] = "";
                                    // Base, withheld value and percentage are stored as the
                                    // service sent them and are not recomputed here.
                                    grid_pagos[grid_pagos.Rows.Count - 1, "baseret"] = r.efrecr_baseimponible;
                                    grid_pagos[grid_pagos.Rows.Count - 1, "valor"] = r.efrecr_retenido;
                                    grid_pagos[grid_pagos.Rows.Count - 1, "prc"] = r.efrecr_porcentaje;
                                }
                                else
                                {
                                    clscom.msgerror("Porcentaje " + r.efrecr_porcentaje.ToString() + "% no encontrado en la tabla de tipos de pago.", "");
                                }
                            }
                            // TOTALES FORMAS DE COBRO
                            GridPagos_Sumatoria();
                        }
                    }
                    // Focus moves to the concept field whether or not the query succeeded.
                    txt_concepto.Focus();
                }
                else if (txt_cliente.Enabled == false)
                {
                    clscom.msgerror("Cliente no puede ser cambiado en este estado de la transacción.", "");
                }
            }
            // Because the handler resumes here after the await, the upload dialog is disposed only
            // after the query and all grid updates have finished.
            xmlfrm.Dispose();
        }
        #endregion

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, and only when a
            // components container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal runs in every case, releasing the window and its child
            // controls.
            base.Dispose(disposing);
        }
    }
}
