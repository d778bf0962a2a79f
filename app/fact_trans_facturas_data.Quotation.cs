/*
 * Event handlers for an invoice form: they pick the authorization and document series, keep the
 * VAT combo and totals in step with the date and document type, and fill the detail grid from a
 * chosen proforma. The handlers share form fields such as the subirxml flag, the primary VAT code
 * and percentage, and the running line id. Most paths end by calling Detalle_SumatoriaLinea to
 * recompute totals, and some then send TAB to move focus on.
 */
using System;
using System.Windows.Forms;
using brilevia;
using tormerix;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class fact_trans_facturas_data : Form
    {
        #region FUNCIONES

        /// <summary>
        /// Hands every key on simple fields to the shared sam3_core.KeysProcessEvent handler.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Only a bare F5, with no Alt, Control or Shift, opens the authorization list; any other
        /// key goes to the shared key handler.
        /// </summary>
        private void txt_autorizacion_KeyDown(object sender, KeyEventArgs e)
        {
            //control F5 para carga de parametros
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                // The dialog is filtered by invoice date, document code "F" and branch, and its
                // return values are copied to the form only when it closes with OK.
                fact_lista_autorizaciones fr = new fact_lista_autorizaciones();
                fr.m_param_fecha = Mycls.todate(txt_fecha.Value);
                fr.m_param_doc = "F";
                fr.m_param_suc = Mycls.toint(txt_sucursal.Value);
                if (fr.ShowDialog() == DialogResult.OK)
                {
                    txt_autorizacion.Text = fr.m_return_autorizacion;
                    // Keeps just the first character of the returned document code, so that code
                    // must have at least one character.
                    txt_doc_tipo.Text = fr.m_return_doc.Substring(0, 1);
                    txt_doc_estab.Value = fr.m_return_estab;
                    txt_doc_ptoemi.Value = fr.m_return_ptoemi;
                    m_txt_doc_subirxml = fr.m_return_subirxml;

                    // The two all-digit authorizations are handled apart: "0000000000" zeroes the
                    // sequence and leaves it editable only when subirxml is 1, and "9999999999"
                    // zeroes and locks it. Any other value takes the dialog's next number, and
                    // m_permiso_modtalon decides whether it can be edited.
                    if (txt_autorizacion.Text == "0000000000")
                    {
                        txt_doc_secuencial.Value = 0;
                        txt_doc_secuencial.Enabled = (m_txt_doc_subirxml == 1);
                    }
                    else if (txt_autorizacion.Text == "9999999999")
                    {
                        txt_doc_secuencial.Value = 0;
                        txt_doc_secuencial.Enabled = false;
                    }
                    else
                    {
                        txt_doc_secuencial.Value = fr.m_return_nextnum;
                        txt_doc_secuencial.Enabled = m_permiso_modtalon;
                    }



                    // Type F selects VAT option 0, types O and N select option 1, and any other
                    // letter leaves the combo as it is.
                    if (txt_doc_tipo.Text == "F")
                    {
                        if (combo_iva_paga.SelectedIndex != 0)
                        {
                            combo_iva_paga.SelectedIndex = 0;
                        }
                    }
                    else if (txt_doc_tipo.Text == "O" || txt_doc_tipo.Text == "N") 
                    {
                        if (combo_iva_paga.SelectedIndex != 1)
                        { 
                            combo_iva_paga.SelectedIndex = 1;
                        }
                    }

                    // The XML load button appears only when the chosen authorization has subirxml
                    // equal to 1.
                    cmd_cargarxml.Visible = (m_txt_doc_subirxml == 1);

                    Detalle_SumatoriaLinea(0, false);                    

                    SendKeys.Send("{TAB}");
                }
                // The dialog is disposed whether or not it returned OK, and the key is suppressed
                // so the F5 goes no further.
                fr.Dispose();
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void combo_iva_paga_RowChange(object sender, EventArgs e)
        {
            Detalle_SumatoriaLinea(0, false);
        }
        /// <summary>
        /// The Tag holds the last validated date. Only when the date changes is the primary VAT
        /// looked up again and all lines recomputed. The Tag is then refreshed, so validating again
        /// without a change does nothing.
        /// </summary>
        private void txt_fecha_Validated(object sender, EventArgs e)
        {
            if (Mycls.todate(txt_fecha.Value) != Mycls.todate(txt_fecha.Tag))
            {
                SamServer.mod_fact_iva iva = BuscarIVA(1);
                m_iva_primario_cod = iva.iva_codigo;
                m_iva_primario_prc = iva.iva_valor;
                Detalle_SumatoriaLinea(0, true);
            }
            txt_fecha.Tag = Mycls.todate(txt_fecha.Value);
        }

        /// <summary>
        /// Needs both a branch and a warehouse above zero; otherwise it shows an error. TAB is sent
        /// in both cases.
        /// </summary>
        private async void cmd_proforma_Click(object sender, EventArgs e)
        {
            int suc = Mycls.toint(txt_sucursal.Value);
            int bod = Mycls.toint(txt_bodega.Value);

            if (bod > 0 && suc > 0)
            {
                fact_lista_proformas fp = new fact_lista_proformas();
                fp.m_param_suc = suc;
                fp.m_param_cliente = Mycls.tolng(txt_cliente.Value);
                var rs_prof = fp.ShowDialog();
                if (rs_prof == DialogResult.OK)
                {
                    // Once a proforma is accepted, the proforma button, customer, branch,
                    // warehouse, egreso type and salesperson are disabled, so these fields cannot
                    // change afterwards.
                    cmd_proforma.Enabled = false;
                    txt_cliente.Enabled = false;
                    txt_sucursal.Enabled = false;
                    txt_bodega.Enabled = false;
                    combo_egreso.Enabled = false;
                    txt_vendedor.Enabled = false;

                    txt_prof_tipo.Text = "PRO";
                    txt_prof_suc.Value = fp.m_return_sucursal;
                    txt_prof_numero.Value = fp.m_return_numero;
                }
                fp.Dispose();

                // Loads only when a proforma type and a positive number are set in the form
                // fields.
                if (txt_prof_tipo.Text == "PRO" && Mycls.tolng(txt_prof_numero.Value) > 0)
                {
                    loadcircle.Start();
                    // Cutting the grid to one row, clearing payments and resetting last_lineaid
                    // makes the new lines replace any earlier ones, with ids counted again from 1.
                    grid_detalle.Rows.Count = 1;
                    dt_pagos.Rows.Clear();
                    last_lineaid = 0;

                    string cParametros = "suc=" + txt_prof_suc.Value.ToString() + "&num=" + txt_prof_numero.Value.ToString() + "&bod=" + bod.ToString();
                    // When the response is not valid, nothing is loaded and the spinner is
                    // stopped.
                    mod_apiresp rs = await clscom.Api_Get("srv_fact", "fact_trans_factura_profget", cParametros, true, e_servidor.local);
                    if (rs.valido == true)
                    {
                        SamServer.grp_fact_proformas d = JsonConvert.DeserializeObject<SamServer.grp_fact_proformas>(rs.content);

                        // The salesperson is written to both Tag and Value before the lookup.
                        txt_vendedor.Tag = d.fact_prof_head.profh_vendedor;
                        txt_vendedor.Value = d.fact_prof_head.profh_vendedor;
                        EncontrarVendedor();

                        txt_formapago.Value = d.fact_prof_head.profh_formpago;
                        BuscarFormaPago();

                        foreach (var h in d.fact_prof_det)
                        {
                            // Takes lines with quantity still pending, plus "-" lines even when
                            // nothing is pending, which get quantity 0. Example: ordered 10 and
                            // delivered 4 gives 6; at price 2.5 the partial is 15, and a 10%
                            // discount is 1.5, both rounded to m_config_deccalculo decimals.
                            if (h.profd_cantidad - h.profd_cant_entr > 0 || h.profd_articulo == "-")
                            {
                                decimal cantidad = h.profd_cantidad - h.profd_cant_entr > 0 ? h.profd_cantidad - h.profd_cant_entr : 0;
                                decimal valorparcial = Mycls.round(cantidad * h.profd_precio, m_config_deccalculo);

                                grid_detalle.AddItem(h.profd_articulo + sam3_core.vbTab + h.profd_descripcion);
                                grid_detalle[grid_detalle.Rows.Count - 1, "tipoprecio"] = h.profd_tipo_precio;
                                grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = h.profd_precio;
                                grid_detalle[grid_detalle.Rows.Count - 1, "preciobase"] = h.profd_preciobase;
                                grid_detalle[grid_detalle.Rows.Count - 1, "ubicacion"] = "";
                                grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = cantidad;
                                grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = valorparcial;
                                grid_detalle[grid_detalle.Rows.Count - 1, "prcdesc"] = h.profd_prc_desc;
                                grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = Mycls.round(valorparcial * (h.profd_prc_desc / 100), m_config_deccalculo);
                                grid_detalle[grid_detalle.Rows.Count - 1, "manejastock"] = h.art_manstock;
                                grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = h.stock_cantidad;
                                // pagaiva holds the VAT code only when the line charges VAT,
                                // otherwise 0, while ivacod always keeps the code.
                                grid_detalle[grid_detalle.Rows.Count - 1, "pagaiva"] = h.profd_cobra_iva > 0 ? h.profd_iva_cod : 0;
                                grid_detalle[grid_detalle.Rows.Count - 1, "ivacod"] = h.profd_iva_cod;
                                grid_detalle[grid_detalle.Rows.Count - 1, "ivaprc"] = h.profd_iva_prc;

                                grid_detalle[grid_detalle.Rows.Count - 1, "series"] = h.art_series;
                                grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = h.art_tiposerie;

                                grid_detalle[grid_detalle.Rows.Count - 1, "idventas"] = h.art_idventas;

                                // Each line records the proforma number, type and line it came
                                // from.
                                grid_detalle[grid_detalle.Rows.Count - 1, "proforma"] = Mycls.tolng(txt_prof_numero.Value);
                                grid_detalle[grid_detalle.Rows.Count - 1, "proforma_tip"] = "PRO";
                                grid_detalle[grid_detalle.Rows.Count - 1, "proforma_lin"] = h.profd_linea;

                                grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                                // Line ids follow on from last_lineaid, so they are 1, 2, 3 and so
                                // on for this load.
                                grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = last_lineaid + 1;
                                last_lineaid++;

                                Detalle_SetStockColor(grid_detalle.Rows.Count - 1);
                            }
                        }
                        // Totals are recomputed once, after every line has been added.
                        Detalle_SumatoriaLinea(0, true);
                    }
                    loadcircle.Stop();
                }
            } 
            else
            { 
                clscom.msgerror("Debe seleccionar sucursal y bodega para esta operación.", "");
            }
            SendKeys.Send("{TAB}");
        }
        #endregion
    }

}
