/*
 * Saves the transaction entered on this form and handles the warehouse field. On save, the form is
 * checked and the user confirms. A header object and one detail object per filled grid row are
 * then built from the controls, the m_total_* fields and the per-line series tables in m_series.
 * The result is posted to the server, and on success the form refreshes the list form, offers
 * printing for new records, and closes. Warehouse entry keeps last_bodega as the last accepted
 * warehouse number: F5 opens a picker, Validating looks up or reverts a changed value, and
 * BuscarBodega checks it against dt_bodegas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api
{
public partial class comp_trans_ncs_data : Form
    {
        /// <summary>
        /// Runs the whole save in order: check, confirm, build the payload, post it, then either
        /// close the form or restore the buttons. Being async void, it relies on its own try/catch
        /// to report errors.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {

            // If VerificarAlGrabar fails, the handler returns before the spinner starts or any
            // button is disabled, so nothing needs restoring.
            if (!VerificarAlGrabar())
            {
                return;
            }


            // Declining the confirmation also leaves the form untouched.
            if (!clscom.msgyesno(("Grabar transacción en curso?"), ""))
            {
                return;
            }

            grp_comp_compras data = new grp_comp_compras();
            data.comp_compra_head = new mod_comp_compra_head();
            data.comp_compra_det = new List<mod_comp_compra_det>();
            bool validado = false;

            // Set to true only after the server reports a valid response; the code after the try
            // block reads it to choose between closing the form and re-enabling it.
            bool grabadocorrectamente = false;


            try
            {
                if (!validado)
                {
                    // Starts the spinner and disables both buttons so a second click cannot post
                    // the same transaction while the await is pending; the failure path at the end
                    // re-enables them.
                    loadcircle.Start();
                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;

                    mod_comp_compra_det r;

                    // Called before the header is filled, and the header then copies the m_total_*
                    // fields; keep this order so those totals are the ones current after the call.
                    Detalle_Sumatoria(0);
                    // The warehouse number is read once and reused for the header, every detail
                    // line and every series item.
                    int v_buidbod = Mycls.toint(txt_bodega.Value);

                    data.comp_compra_head.comph_tipo = txt_comp_tipo.Text;
                    data.comp_compra_head.comph_numero = Mycls.tolng(txt_comp_numero.Value);
                    data.comp_compra_head.comph_diario = 0;
                    // Takes the value from the second column of the combo row at the selected
                    // index.
                    data.comp_compra_head.comph_sustento = Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex));
                    data.comp_compra_head.comph_comprobante = 4;
                    data.comp_compra_head.comph_autorizacion = txt_autorizacion.Text;
                    data.comp_compra_head.comph_doc_estb = Mycls.toint(txt_doc_estab.Value);
                    data.comp_compra_head.comph_doc_loc = Mycls.toint(txt_doc_ptoemi.Value);
                    data.comp_compra_head.comph_doc_fact = txt_doc_secuencial.Text;
                    // Fields this form does not capture (orders, retentions, financing) are sent
                    // as fixed zeros or empty strings.
                    data.comp_compra_head.comph_dev_iva = 0;

                    data.comp_compra_head.comph_sucursal = Mycls.toint(txt_sucursal.Value);
                    data.comp_compra_head.comph_bodega = v_buidbod;
                    data.comp_compra_head.comph_fechareg = Mycls.todate(txt_fecha.Value);
                    data.comp_compra_head.comph_hora = Mycls.totime_dat(txt_hora.Value);
                    data.comp_compra_head.comph_fechaemi = Mycls.todate(txt_emision.Value);
                    data.comp_compra_head.comph_fecha_bl = Mycls.todate(txt_fecha.Value);
                    data.comp_compra_head.comph_fpago = 0;

                    data.comp_compra_head.comph_proveedor = Mycls.tolng(txt_proveedor.Value);
                    data.comp_compra_head.comph_prov_nom = txt_proveedor_nombre.Text;
                    data.comp_compra_head.comph_prov_id = m_proveedor_doc;
                    data.comp_compra_head.comph_prov_tipid = m_proveedor_tdoc;
                    data.comp_compra_head.comph_tip_num_ref = 0;
                    data.comp_compra_head.comph_num_trnie = 0;
                    data.comp_compra_head.comph_orden_tip = "";
                    data.comp_compra_head.comph_orden_num = 0;
                    data.comp_compra_head.comph_concepto = txt_concepto.Text;

                    data.comp_compra_head.comph_tcantidad = m_total_cantmerc;
                    data.comp_compra_head.comph_sub_cero = m_total_subt_cero;
                    data.comp_compra_head.comph_sub_iva = m_total_subt_iva;
                    // Subtotal, discount and invoice total come from the text boxes, while
                    // quantity, zero-rate subtotal, taxed subtotal and VAT come from the m_total_*
                    // fields.
                    data.comp_compra_head.comph_subtotal = Mycls.todec(txt_subtotal.Value);
                    data.comp_compra_head.comph_descuento = Mycls.todec(txt_descuento.Value);

                    data.comp_compra_head.comph_iva_bienes = m_total_iva_bienes;
                    data.comp_compra_head.comph_iva_servicios = m_total_iva_servicios;
                    data.comp_compra_head.comph_iva_total = m_total_iva;

                    data.comp_compra_head.comph_total_compra = Mycls.todec(txt_total_factura.Value);
                    data.comp_compra_head.comph_total_nc_desc = 0;
                    // The payable amount is set to the same invoice total sent in
                    // comph_total_compra, and nothing is recorded as paid.
                    data.comp_compra_head.comph_valorcxp = Mycls.todec(txt_total_factura.Value);
                    data.comp_compra_head.comph_pagado = 0;

                    data.comp_compra_head.comph_ret_tot_rent = Mycls.todec(0);
                    data.comp_compra_head.comph_ret_civa_bien = "";
                    data.comp_compra_head.comph_ret_cprc_bien = 0;
                    data.comp_compra_head.comph_ret_tiva_bien = 0;
                    data.comp_compra_head.comph_ret_civa_serv = "";
                    data.comp_compra_head.comph_ret_cprc_serv = 0;
                    data.comp_compra_head.comph_ret_tiva_serv = 0;

                    data.comp_compra_head.comph_ret_establ = 0;
                    data.comp_compra_head.comph_ret_punto = 0;
                    data.comp_compra_head.comph_ret_numero = 0;
                    data.comp_compra_head.comph_ret_autoriz = "";

                    data.comp_compra_head.comph_mod_comp = Mycls.toint(combo_mod_comp.Columns[1].CellValue(combo_mod_comp.SelectedIndex));
                    data.comp_compra_head.comph_mod_autoriz = txt_mod_auth.Text;
                    data.comp_compra_head.comph_mod_establ = Mycls.toint(txt_mod_estab.Value);
                    data.comp_compra_head.comph_mod_punto = Mycls.toint(txt_mod_ptoemi.Value);
                    data.comp_compra_head.comph_mod_numero = Mycls.tolng(txt_mod_sec.Value);

                    data.comp_compra_head.comph_finanfpago1 = 0;
                    data.comp_compra_head.comph_finanfplazo1 = 0;
                    data.comp_compra_head.comph_finanfvalor1 = 0;

                    mod_apiresp dato;
                    // Starts at row 1, so row 0 is never read; the bound Rows.Count - 1 includes
                    // the last row.
                    for (int x1 = 1; x1 <= grid_detalle.Rows.Count - 1; x1 += 1)
                    {
                        if ((grid_detalle[x1, "articulo"]).ToString() != "")
                        {
                            r = new mod_comp_compra_det();

                            r.compd_tipo = txt_comp_tipo.Text;
                            r.compd_numero = Mycls.tolng(txt_comp_numero.Value);
                            r.compd_linea = x1;
                            r.compd_orden_tipo = "";
                            r.compd_orden = 0;
                            r.compd_orden_linea = 0;
                            r.compd_bodega = v_buidbod;
                            // Only the first character of the type cell is sent. An empty cell
                            // makes Substring throw, which the outer catch reports and the save is
                            // not posted.
                            r.compd_tip_art = (grid_detalle[x1, "tipoart"]).ToString().Substring(0,1);
                            r.compd_articulo = (grid_detalle[x1, "articulo"]).ToString();
                            r.compd_descart = (grid_detalle[x1, "descripcion"]).ToString();
                            r.compd_imp_proveedor = Mycls.tolng(txt_proveedor.Value);
                            r.compd_imp_articulo = grid_detalle[x1, "imp_articulo"].ToString();
                            r.compd_imp_descart = grid_detalle[x1, "imp_descripcion"].ToString();
                            r.compd_categoria = (grid_detalle[x1, "categoria"]).ToString().Substring(0,1);
                            r.compd_sucursal = Mycls.toint(grid_detalle[x1, "sucursal"]);
                            r.compd_anexo = Mycls.tolng(grid_detalle[x1, "anexo"]);
                            r.compd_fecha = Mycls.todate(txt_fecha.Value);
                            r.compd_hora = Mycls.totime_dat(txt_hora.Value);

                            r.compd_ubicacion = "";

                            r.compd_cantidad = Mycls.todec(grid_detalle[x1, "cantidad"]);
                            r.compd_costo_unit = Mycls.todec(grid_detalle[x1, "precio"]);
                            r.compd_costo_liq = decimal.Zero;
                            r.compd_code_iva = Mycls.toint(grid_detalle[x1, "iva_code"]);
                            r.compd_prc_iva = Mycls.todec(grid_detalle[x1, "iva_prc"]);
                            r.compd_base_ice = decimal.Zero;
                            r.compd_valor_ice = decimal.Zero;
                            r.compd_desc_prc = Mycls.todec(grid_detalle[x1, "desc_prc"]);
                            r.compd_descuento = Mycls.todec(grid_detalle[x1, "descuento"]);

                            // The line amount is rounded to 4 decimals before the net base is
                            // derived from it.
                            r.compd_parcial = Mycls.round(grid_detalle[x1, "parcial"], 4);

                            // The net amount (parcial minus descuento) goes to the taxed base when
                            // the VAT code is above 0 and to the zero-rate base otherwise. For
                            // example, parcial 100 and descuento 10 put 90 in parcial_iva for a
                            // line with code 2, or in parcial_0 for a line with code 0.
                            if (r.compd_code_iva > 0)
                            {
                                r.compd_parcial_iva = Mycls.round(r.compd_parcial - r.compd_descuento, 4);
                                r.compd_parcial_0 = decimal.Zero;
                            }
                            else
                            {
                                r.compd_parcial_0 = Mycls.round(r.compd_parcial - r.compd_descuento, 4);
                                r.compd_parcial_iva = decimal.Zero;
                            }

                            // VAT is computed on the same net amount using the line's percentage,
                            // whatever the code. With net 90 and 12 percent: 90 × 0.12 = 10.8000.
                            r.compd_valor_iva = Mycls.round(((r.compd_parcial - r.compd_descuento) * (r.compd_prc_iva / 100)), 4);

                            r.compd_ret_cod = "";
                            r.compd_ret_prc = decimal.Zero;
                            r.compd_ret_valor = decimal.Zero;

                            // The series list is created for every line, so lines without series
                            // send an empty list.
                            r.inv_trnd_series = new List<mod_inv_trnd_series>();
                            // Only lines flagged with series = 1 read their table from m_series,
                            // keyed by the row's lineaid cell; a null entry adds no items.
                            if (Mycls.toint(grid_detalle[x1, "series"]) == 1)
                            {
                                DataTable m_dt = (DataTable)m_series[Mycls.toint(grid_detalle[x1, "lineaid"])];
                                if (m_dt != null)
                                {
                                    mod_inv_trnd_series item;
                                    foreach (DataRow dr in m_dt.Rows)
                                    {
                                        item = new mod_inv_trnd_series();
                                        // Each item gets "E", number 0 and the same line index as
                                        // compd_linea, so it matches its detail line.
                                        item.dtrnser_ie = "E";
                                        item.dtrnser_bodega = v_buidbod;
                                        item.dtrnser_numero = 0;
                                        item.dtrnser_linea = x1;
                                        item.dtrnser_articulo = (grid_detalle[x1, "articulo"]).ToString().Trim();
                                        item.dtrnser_id = dr["id"].ToString();
                                        item.dtrnser_id2 = dr["id2"].ToString();
                                        item.dtrnser_fechaelab = Mycls.todate(dr["felaboracion"]);
                                        item.dtrnser_fechaexp = Mycls.todate(dr["fexpiracion"]);
                                        // The quantity sent as stock is read from the table's
                                        // "cantidad" column, not its "stock" column.
                                        item.dtrnser_stock = Mycls.todec(dr["cantidad"]);
                                        item.dtrnser_peso = decimal.Zero;
                                        item.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
                                        item.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);
                                        r.inv_trnd_series.Add(item);
                                    }
                                    // The series table stored in m_series is disposed once its
                                    // rows have been copied into the payload.
                                    m_dt.Dispose();
                                }
                            }

                            data.comp_compra_det.Add(r);
                        }
                    }

                    mod_comp_trans_fbresumen resumen = new mod_comp_trans_fbresumen();
                    // Posts the payload to srv_comp's comp_trans_ncs_data_save with esnuevo=1 when
                    // the form is creating a record and 0 otherwise.
                    dato = await clscom.Api_Post(data, "srv_comp", "comp_trans_ncs_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local); //esnuevo=<0,1>
                    // Only a valid response is deserialized. When creating, the number returned by
                    // the server replaces the one shown in txt_comp_numero.
                    if (dato.valido)
                    {
                        grabadocorrectamente = true;
                        resumen = JsonConvert.DeserializeObject<mod_comp_trans_fbresumen>(dato.content);
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            txt_comp_numero.Value = resumen.fbres_numero;
                        }
                    }

                    if (grabadocorrectamente)
                    {
                        // Looks up the list form by name and reloads it only if it is open.
                        comp_trans_ncs xf = (comp_trans_ncs)sam3_core.FormaGetObj("comp_trans_ncs");
                        
                        if (xf != null)
                        {
                            xf.Lista_Cargar(true);
                        }
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            // Printing is offered only for new records, keyed by type and the
                            // server-assigned number, e.g. "tipo=" + type + "&num=" + number.
                            if (clscom.msgyesno("Imprimir transacción?", ""))
                            {
                                string id = "tipo=" + txt_comp_tipo.Text + "&num=" + resumen.fbres_numero.ToString();
                                clscom.Report_Init("srv_comp", "comp_trans_ncs_print", id, "comp_compra_head", "comp_compra_det","","");
                                clscom.Report_PrintExt2("","", true, true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from building, posting or printing is shown here. If it happens
                // after grabadocorrectamente became true, such as during printing, the form still
                // closes below.
                clscom.msgerror_ex(ex, "", "");
            }
            
            if (grabadocorrectamente)
            {
                // The flag is set before Close is called.
                m_mustclose = true;
                this.Close();
            }
            else
            {
                // On any failure the spinner stops and both buttons come back, so the user can
                // correct the data and retry.
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for simple fields is delegated entirely to the shared processor.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Builds an empty table with the column layout used for series data. The save loop reads
        /// id, id2, felaboracion, fexpiracion and cantidad from such tables; "articulo" is added
        /// without an explicit type.
        /// </summary>
        private DataTable CreateSeriesDT()
        {
            DataTable x = new DataTable("series");
            x.Columns.Add("articulo");
            x.Columns.Add("id",System.Type.GetType("System.String"));
            x.Columns.Add("id2",System.Type.GetType("System.String"));
            x.Columns.Add("felaboracion", System.Type.GetType("System.DateTime"));
            x.Columns.Add("fexpiracion", System.Type.GetType("System.DateTime"));
            x.Columns.Add("stock", System.Type.GetType("System.Decimal"));
            x.Columns.Add("cantidad", System.Type.GetType("System.Decimal"));
            x.Columns.Add("valido", System.Type.GetType("System.Int16"));
            return x;
        }

        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain F5, without Alt, Control or Shift, opens the warehouse picker.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false )
            {
                // Marks the key as handled and suppressed so the F5 press does not reach the text
                // box.
                e.SuppressKeyPress = true;
                e.Handled = true;

                // mostrar la lista de bodegas
                mod_inv_bodegas p = clscom.Lista_BodegasDT(dt_bodegas);
                // When a warehouse was picked, last_bodega is updated before the value is set, so
                // Validating sees no change and does not repeat the lookup.
                if (p.encontrado == 1)
                {
                    last_bodega = p.bod_numero;
                    txt_bodega.Value = p.bod_numero;
                    if (BuscarBodega())
                    {
                        // Focus moves forward only when the lookup accepted the warehouse.
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                // All other keys go to the shared Enter-only key processor.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_bodega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Acts only when the value differs from the last accepted one. For example, with
            // last_bodega 3, typing 0 restores 3, while typing 7 triggers a lookup that either
            // accepts 7 or restores 3.
            if (last_bodega != Mycls.toint(txt_bodega.Value))
            {
                // Cambio de bodega
                if (Mycls.toint(txt_bodega.Value) > 0)
                {
                    // buscar bodega
                    BuscarBodega();
                }
                else
                {
                    // regresar la bodega a la anterior
                    txt_bodega.Value = last_bodega;
                }
            }
        }

        /// <summary>
        /// Returns true only when the typed number exists in dt_bodegas, updating last_bodega and
        /// the description. Otherwise it shows an error and puts back last_bodega.
        /// </summary>
        private bool BuscarBodega()
        {
            bool result = false;
            try
            {
                DataRow[] r;
                // The filter is built by concatenating the field value into "bod_numero=…", so the
                // value is compared as a number.
                r = dt_bodegas.Select("bod_numero=" + txt_bodega.Value.ToString());
                if (r.Length > 0)
                {
                    last_bodega = Mycls.toint(txt_bodega.Value);
                    txt_bodega_desc.Text = r[0]["bod_nombre"].ToString();
                    result = true;
                }
                else
                {
                    clscom.msgerror("Bodega no válida", "");
                    txt_bodega.Value = last_bodega;
                }
            }
            catch (Exception ex)
            {
                // If the select throws, the field is also reverted to the last accepted warehouse
                // before the error is shown.
                txt_bodega.Value = last_bodega;
                clscom.msgerror_ex(ex, "","");
            }
            return result;
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then defers to the base form.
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
