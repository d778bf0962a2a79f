/*
 * Backs a collection-entry form: it checks a typed cash box against the loaded dt_cajas table,
 * resolves a client id through the srv_cxc API, cancels the transaction, and validates the whole
 * transaction before it is saved. txt_cliente.Tag holds the client id last resolved, so a lookup
 * runs only when the typed value differs from it. EncontrarCliente is async void, so its callers
 * carry on before its reply arrives, and it may later reset Value and Tag to 0. VerificarAlGrabar
 * checks the header, then the detail grid, the payment grid, the retention fields and the surplus
 * rule, in that order. It stops at the first failure, focusing the offending control or grid row.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using SamServer;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cxc_trans_cobros_data : Form
    {
        /// <summary>
        /// Finds the first dt_cajas row whose caja_cuenta equals the typed text, shows its
        /// caja_descripcion and returns true. An unknown box, an empty table or an exception clears
        /// txt_caja and returns false, but txt_caja_desc keeps its previous text.
        /// </summary>
        bool BuscarCaja()
        {
            bool rtn = false;
            try
            {
                txt_caja.Text = txt_caja.Text.ToString();
                if (dt_cajas.Rows.Count > 0)
                {
                    // Single quotes are doubled so the value stays one literal inside the Select
                    // filter; typing A'1 yields the filter caja_cuenta='A''1'.
                    DataRow[] rs = dt_cajas.Select("caja_cuenta='" + txt_caja.Text.ToString().Replace("'", "''") + "'");
                    if (rs.Length > 0)
                    {
                        txt_caja_desc.Text = rs[0]["caja_descripcion"].ToString();
                        rtn = true;
                    }
                    else
                    {
                        clscom.msgerror("Caja no válida", "");
                        txt_caja.Text = "";
                    }
                }
                else
                {
                    clscom.msgerror("No existen cajas registradas.", "");
                    txt_caja.Text = "";
                }
            }
            catch (Exception ex)
            {
                txt_caja.Text = "";
                clscom.msgerror_ex(ex);
            }


            return rtn;
        }
        /// <summary>
        /// F5 with no Alt, Control or Shift opens the client list, and only while the field is
        /// editable. The key is suppressed so the control never receives it; every other key goes
        /// to KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && (!e.Alt && !e.Control && !e.Shift) && !txt_cliente.ReadOnly)
            {
                cxc_lista_clientes frm = new cxc_lista_clientes();
                frm.m_param_permiso = m_permiso_clientes;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    txt_cliente.Value = frm.m_return_cliente;
                    EncontrarCliente();
                    // Recording the id in Tag keeps the Validating handler, which fires on the Tab
                    // sent next, from starting a second lookup. If the lookup fails,
                    // EncontrarCliente later resets Tag to 0 itself.
                    txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
                    SendKeys.Send("{TAB}");
                }
                frm.Dispose();

                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        /// <summary>
        /// Never cancels validation. A null value becomes 0 first, so the comparison with Tag works
        /// on numbers. When the value changed, a positive id is looked up, while 0 or less clears
        /// the name and m_clienteid.
        /// </summary>
        private void txt_cliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txt_cliente.Value == null)
            {
                txt_cliente.Value = 0;
            }
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                if (Mycls.tolng(txt_cliente.Value) > 0) { EncontrarCliente(); } else { txt_cliente_nombre.Text = ""; m_clienteid = ""; }
                txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
            }

        }
        /// <summary>
        /// Requests the client by id with bydoc=0. A valid reply fills the name, stores cliente_doc
        /// in m_clienteid and records the id in Tag. Because the method is async void, the caller's
        /// next statements run once the request is pending, not after the reply.
        /// </summary>
        private async void EncontrarCliente()
        {
            bool found = false;
            var apiresp = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", "id=" + txt_cliente.Value.ToString() + "&bydoc=0");
            if (apiresp.valido)
            {
                mod_cxc_clientes cl = Newtonsoft.Json.JsonConvert.DeserializeObject<mod_cxc_clientes>(apiresp.content);
                txt_cliente_nombre.Text = cl.cliente_nombre;
                m_clienteid = cl.cliente_doc;
                txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
                found = true;
            }
            if (!found)
            {
                txt_cliente_nombre.Text = "";
                m_clienteid = "";
                // Resetting both Value and Tag to 0 keeps them equal, so the next Validating does
                // not query the same unknown id again.
                txt_cliente.Value = 0; txt_cliente.Tag = 0;
            }
        }
        /// <summary>
        /// Runs only after the user confirms. In modify mode the server is asked to cancel the
        /// stored transaction, identified by type, branch and number, and the reply is not
        /// inspected. The list form is then reloaded if one is returned, and m_mustclose is set
        /// before Close so the flag is already true while closing runs.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {

                if (clscom.msgyesno("Cancelar la transacción actual?", ""))
                {
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        var apiresp = await clscom.Api_Get("srv_cxc", "cxc_trans_cobros_data_cancel", "tipo=" + txt_tipotrans.Text + "&suc=" + txt_sucursal.Value.ToString() + "&num=" + txt_numero.Value.ToString());

                    }

                    cxc_trans_cobros front = (cxc_trans_cobros)sam3_core.FormaGetObj("cxc_trans_cobros");

                    if (front != null) { front.Lista_Cargar(true); }

                    m_mustclose = true;
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        //verification before to save
        //returns true if data is valid
        private bool VerificarAlGrabar()
        {
            try
            {
                Mycls.toint(txt_sucursal.Value);
                if (Mycls.tolng(txt_cliente.Value) == 0)
                {
                    clscom.msgexcl("Error en cliente seleccionado.", "");
                    txt_cliente.Focus();
                    return false;
                }
                // Payments must cover the documents; documents 100 with payments 80 is rejected.
                if (Mycls.todec(txt_totaldocumentos.Value) > Mycls.todec(txt_totalabonos.Value))
                {
                    clscom.msgexcl("El total de abonos no es suficiente.", "");
                    return false;
                }
                // A surplus is refused for client id 1; payments 120 against documents 100 for
                // that client fails here.
                if (Mycls.todec(txt_totalabonos.Value) > Mycls.todec(txt_totaldocumentos.Value) && Mycls.tolng(txt_cliente.Value) == 1)
                {
                    clscom.msgexcl("No puede registrar anticipos a consumidor final.", "");
                    return false;
                }




                //verifica grid detalle
                bool es_retencion = false;
                bool valoresceros = false;
                //valores para retencion
                decimal vbi_bruto = 0;
                decimal vbi_iva = 0;
                //valores para flujo caja
                decimal vf_efectivo = 0;
                decimal vf_anticipos = 0;
                decimal vf_devoluciones = 0;
                decimal vf_nomina = 0;
                decimal vf_consumo = 0;
                decimal vf_tcredito = 0;
                // Surplus of payments over documents, floored at zero: 120 - 100 gives 20, while
                // 80 - 100 gives 0.
                decimal vf_total = (Mycls.todec(txt_totalabonos.Value) - Mycls.todec(txt_totaldocumentos.Value) > 0 ? Mycls.todec(txt_totalabonos.Value) - Mycls.todec(txt_totaldocumentos.Value) : 0);
                // Row 0 is skipped. Only rows with a document number above 0 and a positive apagar
                // amount are checked.
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if (Mycls.tolng(grid_detalle[i, "numerosam"]) > 0 && (Mycls.todec(grid_detalle[i, "apagar"]) > 0))//apagar
                    {
                        if (Mycls.tolng(grid_detalle[i, "numerosam"]) == 0)
                        {
                            grid_detalle.Focus();
                            grid_detalle.Row = i;
                            clscom.msgexcl("Debe indicar un documento válido para esta operación", "");
                            return false;
                        }
                        //sin esto  salta los abonos COBRO.
                        if (grid_detalle[i, "tipodoc"].ToString() != "RECAUDACION")
                        {
                            if (Mycls.todec(grid_detalle[i, "apagar"]) > Mycls.todec(grid_detalle[i, "saldo"]))
                            {
                                grid_detalle.Focus();
                                grid_detalle.Row = i;
                                clscom.msgexcl("Valor a pagar no puede ser mayor al valor del documento", "");
                                return false;
                            }
                            // Both dates are moved to their month end, so a document dated later
                            // in the same month as the note passes, and one in the following month
                            // fails.
                            if (Mycls.dateendofmonth(Mycls.todate(grid_detalle[i, "fechadoc"])) > Mycls.dateendofmonth(txt_fecha.Value))
                            {
                                grid_detalle.Focus();
                                grid_detalle.Row = i;
                                clscom.msgexcl("Periodo (fecha) del cobro no puede ser menor al periodo del documento.", "");
                                return false;
                            }
                        }
                    }
                }


                //verifica grid PAGOS
                for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
                {
                    // Rows with a blank payment type are ignored entirely.
                    if (grid_pagos[i, "tipopago"].ToString().Trim() != "")
                    {
                        // A zero value does not fail here. It is only flagged, so the user can be
                        // asked once after the loop.
                        if (Mycls.todec(grid_pagos[i, "valor"]) == 0)
                        {
                            valoresceros = true;
                        }
                        // RNT and IVA rows mark the transaction as carrying a retention, which
                        // makes the retention header fields mandatory further down. Their baseret
                        // amounts are summed per kind.
                        if (grid_pagos[i, "tipodoc"].ToString() == "RNT" || grid_pagos[i, "tipodoc"].ToString() == "IVA")
                        {
                            es_retencion = true;
                            if (grid_pagos[i, "tipodoc"].ToString() == "RNT")
                            {
                                vbi_bruto = vbi_bruto + Mycls.todec(grid_pagos[i, "baseret"]);
                            }
                            if (grid_pagos[i, "tipodoc"].ToString() == "IVA")
                            {
                                vbi_iva = vbi_iva + Mycls.todec(grid_pagos[i, "baseret"]);
                            }
                        }
                        //flujo caja
                        if (grid_pagos[i, "tipopago"].ToString() == "EFE")
                        {
                            vf_efectivo = vf_efectivo + Mycls.todec(grid_pagos[i, "valor"]);
                        }
                        if (grid_pagos[i, "tipopago"].ToString() == "ANT")
                        {
                            vf_anticipos = vf_anticipos + Mycls.todec(grid_pagos[i, "valor"]);
                        }
                        if (grid_pagos[i, "tipopago"].ToString() == "DEV")
                        {
                            vf_devoluciones = vf_devoluciones + Mycls.todec(grid_pagos[i, "valor"]);
                        }
                        if (grid_pagos[i, "tipopago"].ToString() == "EMP")
                        {
                            vf_nomina = vf_nomina + Mycls.todec(grid_pagos[i, "valor"]);
                        }
                        if (grid_pagos[i, "tipopago"].ToString() == "CON")
                        {
                            vf_consumo = vf_consumo + Mycls.todec(grid_pagos[i, "valor"]);
                        }
                        if (grid_pagos[i, "tipopago"].ToString() == "TCR")
                        {
                            vf_tcredito = vf_tcredito + Mycls.todec(grid_pagos[i, "valor"]);
                        }
                        if (grid_pagos[i, "tipopago"].ToString() == "AFU")
                        {
                            grid_pagos.Focus();
                            grid_pagos.Row = i;
                            clscom.msgexcl("Forma de pago no aplica a notas de cobro", "");
                            return false;
                        }
                        if (grid_pagos[i, "tipopago"].ToString() == "CHE")
                        {
                            //cheque post-fechado
                            if (Mycls.toint(grid_pagos[i, "posfecha"]) == 1)
                            {
                                if (Mycls.todate(grid_pagos[i, "fdeposito"]) < Mycls.todate(txt_fecha.Value))
                                {
                                    grid_pagos.Focus();
                                    grid_pagos.Row = i;
                                    clscom.msgexcl("Fecha de depósito del cheque no es válida.", "");
                                    return false;
                                }
                            }
                        }
                        // Advances and returns must name a document, cannot use more than that
                        // row's baseret amount, and must not fall in a later month than the note,
                        // just as the detail rows cannot.
                        if (grid_pagos[i, "tipopago"].ToString() == "ANT" || grid_pagos[i, "tipopago"].ToString() == "DEV") //ANTICIPOS - SE VERIFICA QUE EXISTE EL DOCUMENTO
                        {

                            if (Mycls.tolng(grid_pagos[i, "documento"]) == 0)
                            {
                                grid_pagos.Focus();
                                grid_pagos.Row = i;
                                clscom.msgexcl("Debe indicar un documento válido para esta operación", "");
                                return false;
                            }

                            if (Mycls.todec(grid_pagos[i, "valor"]) > Mycls.todec(grid_pagos[i, "baseret"]))
                            {
                                grid_pagos.Focus();
                                grid_pagos.Row = i;
                                clscom.msgexcl("Valor a utilizar/cruzar no puede ser mayor al valor del documento", "");
                                return false;
                            }
                            if (Mycls.dateendofmonth(Mycls.todate(grid_pagos[i, "fdeposito"])) > Mycls.dateendofmonth(txt_fecha.Value))
                            {
                                grid_pagos.Focus();
                                grid_pagos.Row = i;
                                clscom.msgexcl("Periodo (fecha) del cobro no puede ser menor al periodo del documento.", "");
                                return false;
                            }

                        }
                        // Employee payments need a nonzero employee code in the documento column.
                        if (grid_pagos[i, "tipopago"].ToString() == "EMP") //EMPLEADO, se verifica que exista el nro de empleado
                        {

                            if (Mycls.tolng(grid_pagos[i, "documento"]) == 0)
                            {
                                grid_pagos.Focus();
                                grid_pagos.Row = i;
                                clscom.msgexcl("Debe indicar un Código de empleado válido para esta operación", "");
                                return false;
                            }
                        }

                    }



                }
                // One confirmation covers every zero-value row; answering no focuses the payment
                // grid and blocks saving.
                if (valoresceros)
                {
                    if (!clscom.msgyesno("Existen abonos con valor en cero, desea continuar de todos modos?", ""))
                    {
                        grid_pagos.Focus();
                        return false;
                    }
                }
                // With a retention row present, establishment, point and sequence must all be
                // nonzero, authorization must be non-empty and the emission date must be valid. An
                // invoice sequence is also required. The note date must not come before emission,
                // and a note whose month ends after the emission month needs the user's
                // confirmation.
                if (es_retencion)
                {
                    if (Mycls.toint(txt_ret_estab.Value) == 0 || Mycls.toint(txt_ret_punto.Value) == 0 || Mycls.tolng(txt_ret_secuencial.Value) == 0 || txt_ret_auth.Text == "" || !Mycls.isdatevalid(txt_ret_emision.Value))
                    {
                        txt_ret_estab.Focus(); clscom.msgexcl("Datos de retención no están completos.", ""); return false;
                    }

                    if (Mycls.tolng(txt_fact_secuencial.Value) == 0)
                    {
                        txt_fact_secuencial.Focus(); clscom.msgexcl("Debe seleccionar una factura válida para aplicar la retención.", ""); return false;
                    }
                    if (Mycls.todate(txt_fecha.Value) < Mycls.todate(txt_ret_emision.Value))
                    {
                        txt_ret_emision.Focus(); clscom.msgexcl("Fecha de la nota no puede ser menor a la emision de la retención", ""); return false;
                    }
                    if (Mycls.dateendofmonth(txt_fecha.Value) > Mycls.dateendofmonth(txt_ret_emision.Value))
                    {
                        if (clscom.msgyesno("Periodo de la nota no se encuentra en el periodo de la retención, desea continuar de todos modos?", ""))
                        {

                        }
                        else
                        {
                            txt_ret_emision.Focus(); return false;
                        }
                    }



                }
                // The reverse rule: with no RNT or IVA row, any filled retention field or invoice
                // sequence blocks saving.
                if (es_retencion == false)
                {
                    if (Mycls.toint(txt_ret_estab.Value) > 0 || Mycls.toint(txt_ret_punto.Value) > 0 || Mycls.tolng(txt_ret_secuencial.Value) > 0 || txt_ret_auth.Text != "" || Mycls.isdatevalid(txt_ret_emision.Value) || Mycls.tolng(txt_fact_secuencial.Value) > 0)
                    {
                        txt_ret_estab.Focus(); clscom.msgexcl("Existe datos de retención pero no existen formas de pago asociados.", ""); return false;
                    }
                }




                // A surplus cannot be created while documents are being used or crossed. With
                // payments 120 against documents 100 (surplus 20), any positive ANT, DEV, EMP or
                // CON sum rejects the transaction.
                if (vf_total > 0)
                {

                    if (
                    vf_anticipos > 0 ||
                    vf_devoluciones > 0 ||
                    vf_nomina > 0 ||
                    vf_consumo > 0)
                    {
                        grid_pagos.Focus();
                        clscom.msgexcl("No puede crear un valor a favor (Anticipo) mientras utiliza/cruza un documento, revise los abonos a la transacción.", "");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception during the checks is reported and counts as invalid data, so
                // saving does not proceed.
                clscom.msgerror_ex(ex);
                return false;
            }

        }
    }
}
