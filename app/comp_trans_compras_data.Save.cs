/*
 * Saves a purchase transaction from this form and handles lookup of the goods and services IVA
 * retention codes. The save handler checks the form, then copies the header fields, the non-empty
 * grid rows with their serial or lot rows, the cross entries in m_cruces and the linked orders in
 * m_ordenes into one grp_comp_compras object. It posts that object to the server through
 * clscom.Api_Post and, on success, refreshes the list form and offers to print. The retention
 * handlers keep each code box, its description box, the m_ret_iva_*_prc percentage and the
 * m_last_ret_iva_* value in step, and call Detalle_Sumatoria(0) after each change so the totals
 * reflect the new percentage.
 */
using C1.Win.C1FlexGrid;
using tormerix;
using sam3_resources;
using SamServer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace sam3_api
{
    public partial class comp_trans_compras_data : Form
    {


        #region Commands        

        /// <summary>
        /// Steps run in this order: commit pending edits, validate, check the business rules,
        /// confirm, build the save group, post it, then close the form or restore the buttons. Any
        /// step before the post that fails returns without touching the buttons. Once the post
        /// succeeds, the form closes even if a later step (list refresh or printing) throws,
        /// because grabadocorrectamente is already true when the catch runs.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Taking focus away from the current control and pumping messages lets an open edit
            // commit its value and raise Validating before the checks below read the controls.
            this.ActiveControl = null;
            Application.DoEvents();

            // ValidateChildren returns false when any child control's Validating handler cancels,
            // so a half-entered field stops the save here.
            if (!this.ValidateChildren())
            {
                clscom.msgexcl("Existen campos en modificación, por favor complete la información e intente nuevamente.");
                return;
            }

            // VerificarAlGrabar returns false to stop the save; the user is not asked to confirm
            // in that case.
            if (!VerificarAlGrabar())
            {
                return;
            }

            if (!clscom.msgyesno("Grabar transacción en curso?"))
            {
                return;
            }

            // ----------------------------------------------------------------
            // CREAR OBJETO PARA GRABAR
            // ----------------------------------------------------------------

            grp_comp_compras grp = new grp_comp_compras();
            // Every collection is created empty up front, so a purchase with no crosses or orders
            // still posts empty lists rather than nulls.
            grp.comp_compra_head = new mod_comp_compra_head();
            grp.comp_compra_det = new List<mod_comp_compra_det>();
            grp.comp_compra_cruc = new List<mod_comp_compra_cruc>();
            grp.comp_compxord = new List<mod_comp_compxord>();


            // ----------------------------------------------------------------
            // GRABAR
            // ----------------------------------------------------------------

            bool refreshing = false;
            // Set only after the server accepts the save; it decides at the end whether the form
            // closes or the buttons come back.
            bool grabadocorrectamente = false;
            try
            {
                if (!refreshing)
                {
                    // The busy indicator starts and both buttons are disabled so the user cannot
                    // send a second save or cancel while the post is in flight.
                    loadcircle.Start();
                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;


                    // DETALLE SUMATORIA
                    Detalle_Sumatoria(0);
                    decimal costos = 0;

                    // VARIABLES
                    int bod = Mycls.toint(txt_bodega.Value);
                    // Sustento and comprobante codes come from column 1 of each combo's selected
                    // row; sust and comp choose the dividend and modified-document branches
                    // further down.
                    int sust = Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex));
                    int comp = Mycls.toint(combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex));

                    // CALCULAR TOTAL DE COSTOS EN DETALLE
                    costos = 0;
                    // Row 0 is the grid header, so data rows start at 1; rows with an empty
                    // article are skipped here and in the detail loop.
                    for (int fila = 1; fila <= grid_detalle.Rows.Count - 1; fila++)
                    {
                        if (grid_detalle[fila, "articulo"].ToString() != "")
                        {
                            decimal cant = Mycls.todec(grid_detalle[fila, "cantidad"]);
                            decimal desc = Mycls.todec(grid_detalle[fila, "descuento"]);
                            decimal parc = Mycls.todec(grid_detalle[fila, "parcial"]);
                            decimal costoliq = Mycls.todec(grid_detalle[fila, "costo_liq"]);
                            // Each row adds its net amount plus liquidation cost, rounded to two
                            // decimals. Example: parcial 100, descuento 10, costo_liq 5.25 gives
                            // 95.25 added to costos.
                            costos += Mycls.round(parc - desc + costoliq, 2);
                        }
                    }

                    // MODELO HEADER
                    grp.comp_compra_head.comph_tipo = txt_comp_tipo.Text;
                    grp.comp_compra_head.comph_numero = Mycls.tolng(txt_comp_numero.Value);
                    grp.comp_compra_head.comph_diario = 0;
                    grp.comp_compra_head.comph_sustento = sust;
                    grp.comp_compra_head.comph_comprobante = comp;
                    grp.comp_compra_head.comph_autorizacion = txt_autorizacion.Text;
                    grp.comp_compra_head.comph_doc_estb = Mycls.toint(txt_doc_estab.Value);
                    grp.comp_compra_head.comph_doc_loc = Mycls.toint(txt_doc_local.Value);
                    // When a comprobante code is selected, the sequential text is passed through
                    // tolng and back to text so its numeric form is stored; otherwise the trimmed
                    // text is kept as typed.
                    if (comp > 0) { grp.comp_compra_head.comph_doc_fact = Mycls.tolng(txt_doc_secuencial.Text).ToString(); } else { grp.comp_compra_head.comph_doc_fact = txt_doc_secuencial.Text.Trim(); };
                    // Stores the restriction combo's selected index itself, not a code column as
                    // the other combos do.
                    grp.comp_compra_head.comph_dev_iva = combo_restringido.SelectedIndex;
                    grp.comp_compra_head.comph_sucursal = Mycls.toint(txt_sucursal.Value);
                    grp.comp_compra_head.comph_bodega = bod;
                    grp.comp_compra_head.comph_fechareg = Mycls.todate(txt_fecha.Value);
                    grp.comp_compra_head.comph_hora = Mycls.totime_dat(txt_hora.Value);
                    // Registration and issue dates both come from the same txt_fecha value.
                    grp.comp_compra_head.comph_fechaemi = Mycls.todate(txt_fecha.Value);
                    grp.comp_compra_head.comph_fecha_bl = Mycls.todate(txt_fechabl.Value);
                    grp.comp_compra_head.comph_fpago = Mycls.toint(combo_formapago.Columns[1].CellValue(combo_formapago.SelectedIndex));
                    grp.comp_compra_head.comph_fvence = Mycls.todate(txt_vence.Value);
                    grp.comp_compra_head.comph_proveedor = Mycls.tolng(txt_proveedor.Value);
                    grp.comp_compra_head.comph_prov_nom = txt_proveedor_nombre.Text;
                    grp.comp_compra_head.comph_prov_id = m_proveedor_doc;
                    grp.comp_compra_head.comph_prov_tipid = m_proveedor_tdoc;
                    grp.comp_compra_head.comph_tip_num_ref = 0;
                    grp.comp_compra_head.comph_num_trnie = 0;
                    grp.comp_compra_head.comph_orden_tip = "";
                    grp.comp_compra_head.comph_orden_num = 0;
                    grp.comp_compra_head.comph_concepto = txt_concepto.Text;
                    grp.comp_compra_head.comph_tcantidad = m_total_cantmerc;
                    grp.comp_compra_head.comph_sub_cero = m_total_subt_cero;
                    grp.comp_compra_head.comph_sub_iva = m_total_subt_iva;
                    grp.comp_compra_head.comph_subtotal = Mycls.todec(txt_subtotal.Value);
                    grp.comp_compra_head.comph_descuento = Mycls.todec(txt_descuento.Value);
                    grp.comp_compra_head.comph_iva_bienes = m_total_iva_bienes;
                    grp.comp_compra_head.comph_iva_servicios = m_total_iva_servicios;
                    grp.comp_compra_head.comph_iva_total = m_total_iva;
                    grp.comp_compra_head.comph_total_compra = Mycls.todec(txt_total_factura.Value);
                    grp.comp_compra_head.comph_total_liquidacion = Mycls.todec(txt_costoliq.Value);
                    // The cost total computed in the loop above, not a value read from a text box.
                    grp.comp_compra_head.comph_total_costos = costos;
                    grp.comp_compra_head.comph_total_nc_desc = Mycls.todec(txt_abonoscruces.Value);
                    grp.comp_compra_head.comph_valorcxp = Mycls.todec(txt_saldo.Value);
                    // Marked paid (1) only when the remaining balance is exactly zero; any other
                    // balance gives 0.
                    grp.comp_compra_head.comph_pagado = Mycls.todec(txt_saldo.Value) == 0 ? 1 : 0;
                    grp.comp_compra_head.comph_ret_tot_rent = Mycls.todec(txt_ret_renta_val.Value);
                    grp.comp_compra_head.comph_ret_civa_bien = txt_ret_iva_bien_code.Text;
                    grp.comp_compra_head.comph_ret_cprc_bien = m_ret_iva_bien_prc;
                    grp.comp_compra_head.comph_ret_tiva_bien = Mycls.todec(txt_ret_iva_bien_val.Value);
                    grp.comp_compra_head.comph_ret_civa_serv = txt_ret_iva_serv_code.Text;
                    grp.comp_compra_head.comph_ret_cprc_serv = m_ret_iva_serv_prc;
                    grp.comp_compra_head.comph_ret_tiva_serv = Mycls.todec(txt_ret_iva_serv_val.Value);
                    grp.comp_compra_head.comph_ret_establ = Mycls.toint(txt_ret_doc_estab.Value);
                    grp.comp_compra_head.comph_ret_punto = Mycls.toint(txt_ret_doc_local.Value);
                    grp.comp_compra_head.comph_ret_numero = Mycls.tolng(txt_ret_doc_sec.Value);
                    grp.comp_compra_head.comph_ret_autoriz = txt_ret_doc_auth.Text;
                    grp.comp_compra_head.comph_ret_fecha = Mycls.todate(txt_ret_fecha.Value);


                    // ATS HEADER
                    grp.comp_compra_head.comph_ats_pagolocext = m_ats_data.comph_ats_pagolocext;
                    grp.comp_compra_head.comph_ats_tiporegi = m_ats_data.comph_ats_tiporegi;
                    grp.comp_compra_head.comph_ats_paisefecreggen = m_ats_data.comph_ats_paisefecreggen;
                    grp.comp_compra_head.comph_ats_paisefecparfis = m_ats_data.comph_ats_paisefecparfis;
                    grp.comp_compra_head.comph_ats_denomregfisc = m_ats_data.comph_ats_denomregfisc;
                    grp.comp_compra_head.comph_ats_aplicconvdobtrib = m_ats_data.comph_ats_aplicconvdobtrib;
                    grp.comp_compra_head.comph_ats_extsujretnorleg = m_ats_data.comph_ats_extsujretnorleg;
                    grp.comp_compra_head.comph_ats_pagoregfisc = m_ats_data.comph_ats_pagoregfisc;

                    // ATS HEADER / DIVIDENDOS
                    if (sust == 10)
                    {
                        // The payment date is copied only when it is a valid date; otherwise the
                        // header keeps the value it was created with.
                        if (Mycls.isdatevalid(m_ats_data.comph_ats_divfechpag)) { grp.comp_compra_head.comph_ats_divfechpag = m_ats_data.comph_ats_divfechpag; }
                        grp.comp_compra_head.comph_ats_divrentpag = m_ats_data.comph_ats_divrentpag;
                        grp.comp_compra_head.comph_ats_divaniouti = m_ats_data.comph_ats_divaniouti;
                    }
                    else
                    {
                        grp.comp_compra_head.comph_ats_divfechpag = DateTime.MinValue;
                        grp.comp_compra_head.comph_ats_divrentpag = 0;
                        grp.comp_compra_head.comph_ats_divaniouti = 0;
                    }


                    // NOTA DE CREDITO - HEADER
                    if (comp == 5)
                    {
                        grp.comp_compra_head.comph_mod_comp = Mycls.toint(combo_mod_comp.Columns[1].CellValue(combo_mod_comp.SelectedIndex));
                        grp.comp_compra_head.comph_mod_autoriz = txt_mod_auth.Text;
                        grp.comp_compra_head.comph_mod_establ = Mycls.toint(txt_mod_estab.Value);
                        grp.comp_compra_head.comph_mod_punto = Mycls.toint(txt_mod_loc.Value);
                        grp.comp_compra_head.comph_mod_numero = Mycls.tolng(txt_mod_sec.Value);
                    }
                    else
                    {
                        grp.comp_compra_head.comph_mod_comp = 0;
                        grp.comp_compra_head.comph_mod_autoriz = "";
                        grp.comp_compra_head.comph_mod_establ = 0;
                        grp.comp_compra_head.comph_mod_punto = 0;
                        grp.comp_compra_head.comph_mod_numero = 0;
                    }


                    // FINANCIERO
                    int fpago_tipo = Mycls.toint(combo_formapago.Columns[2].CellValue(combo_formapago.SelectedIndex));
                    int fpago_plazo = Mycls.toint(combo_formapago.Columns[3].CellValue(combo_formapago.SelectedIndex));
                    int fpago_intervalo = Mycls.toint(combo_formapago.Columns[4].CellValue(combo_formapago.SelectedIndex));
                    grp.comp_compra_head.comph_finanfpago1 = Mycls.toint(combo_fpfinan1.Columns[1].CellValue(combo_fpfinan1.SelectedIndex));
                    // Term is intervalo times plazo plus tipo. Example: intervalo 30, plazo 3,
                    // tipo 1 gives 30 * 3 + 1 = 91.
                    grp.comp_compra_head.comph_finanfplazo1 = (fpago_intervalo * fpago_plazo) + fpago_tipo;
                    // The single financing line always covers the full invoice total.
                    grp.comp_compra_head.comph_finanfvalor1 = Mycls.todec(txt_total_factura.Value);



                    // ---------------------------------------
                    // TRANSACCION - DETALLE

                    for (int fila = 1; fila <= grid_detalle.Rows.Count - 1; fila++)
                    {
                        if (grid_detalle[fila, "articulo"].ToString() != "")
                        {
                            mod_comp_compra_det det = new mod_comp_compra_det();
                            det.compd_tipo = txt_comp_tipo.Text;
                            det.compd_numero = Mycls.tolng(txt_comp_numero.Value);
                            // The line number is the grid row index, so blank rows left between
                            // filled rows leave gaps in the numbering.
                            det.compd_linea = fila;
                            det.compd_orden_tipo = grid_detalle[fila, "orden_tipo"].ToString();
                            det.compd_orden = Mycls.tolng(grid_detalle[fila, "orden"]);
                            det.compd_orden_linea = Mycls.toint(grid_detalle[fila, "orden_lin"]);
                            det.compd_bodega = bod;
                            // Only the first character of the article type text is kept; the
                            // category on the next lines is cut the same way.
                            det.compd_tip_art = grid_detalle[fila, "tipoart"].ToString().Substring(0, 1);
                            det.compd_articulo = grid_detalle[fila, "articulo"].ToString();
                            det.compd_descart = grid_detalle[fila, "descripcion"].ToString();
                            det.compd_imp_proveedor = Mycls.tolng(txt_proveedor.Value);
                            det.compd_imp_articulo = grid_detalle[fila, "imp_articulo"].ToString();
                            det.compd_imp_descart = grid_detalle[fila, "imp_descripcion"].ToString();
                            det.compd_categoria = grid_detalle[fila, "categoria"].ToString().Substring(0, 1);
                            det.compd_sucursal = Mycls.toint(grid_detalle[fila, "sucursal"]);
                            det.compd_anexo = Mycls.tolng(grid_detalle[fila, "anexo"]);
                            det.compd_fecha = Mycls.todate(txt_fecha.Value);
                            det.compd_hora = Mycls.totime_dat(txt_hora.Value);
                            det.compd_ubicacion = "";
                            det.compd_cantidad = Mycls.todec(grid_detalle[fila, "cantidad"]);
                            det.compd_costo_unit = Mycls.todec(grid_detalle[fila, "precio"]);
                            det.compd_code_iva = Mycls.toint(grid_detalle[fila, "iva_code"]);
                            det.compd_prc_iva = Mycls.todec(grid_detalle[fila, "iva_prc"]);
                            det.compd_base_ice = 0;
                            det.compd_valor_ice = 0;
                            det.compd_desc_prc = Mycls.todec(grid_detalle[fila, "desc_prc"]);
                            det.compd_descuento = Mycls.todec(grid_detalle[fila, "descuento"]);
                            // Parcial is kept to four decimals while the liquidation cost is kept
                            // to two, matching the rounding used for costos above.
                            det.compd_parcial = Mycls.round(grid_detalle[fila, "parcial"], 4);
                            det.compd_costo_liq = Mycls.round(grid_detalle[fila, "costo_liq"], 2);

                            // A nonzero IVA code puts the net base (parcial minus descuento) in
                            // parcial_iva, otherwise in parcial_0, so exactly one of the two holds
                            // the base and the other is zero.
                            if (det.compd_code_iva > 0)
                            {
                                det.compd_parcial_iva = Mycls.round(det.compd_parcial - det.compd_descuento, 4);
                                det.compd_parcial_0 = 0;
                            }
                            else
                            {
                                det.compd_parcial_0 = Mycls.round(det.compd_parcial - det.compd_descuento, 4);
                                det.compd_parcial_iva = 0;
                            }

                            // Tax is the net base times the row's IVA percentage, whichever branch
                            // ran above. Example: parcial 100, descuento 10, iva_prc 12 gives 90 *
                            // 0.12 = 10.8.
                            det.compd_valor_iva = Mycls.round((det.compd_parcial - det.compd_descuento) * (det.compd_prc_iva / 100), 4);
                            det.compd_ret_cod = grid_detalle[fila, "ret_code"].ToString();
                            det.compd_ret_prc = Mycls.round(grid_detalle[fila, "ret_prc"], 2);
                            // The retention value uses the same net base. Example: a base of 90
                            // with ret_prc 1 gives 0.9.
                            det.compd_ret_valor = Mycls.round((det.compd_parcial - det.compd_descuento) * (det.compd_ret_prc / 100), 4);

                            // The list is created for every row, so rows without series still send
                            // an empty list.
                            det.inv_trnd_series = new List<mod_inv_trnd_series>();
                            // Series rows are read only when the row's series flag is 1; the table
                            // is looked up in m_series by the row's lineaid, not by its grid
                            // index.
                            if (Mycls.toint(grid_detalle[fila, "series"]) == 1)
                            {
                                // A row flagged for series that has no table in m_series adds no
                                // serial entries.
                                DataTable series = (DataTable)m_series[Mycls.toint(grid_detalle[fila, "lineaid"])];
                                if (series != null)
                                {
                                    foreach(DataRow row in series.Rows)
                                    {
                                        mod_inv_trnd_series ser = new mod_inv_trnd_series();
                                        ser.dtrnser_ie = "I";
                                        ser.dtrnser_bodega = bod;
                                        ser.dtrnser_numero = 0;
                                        ser.dtrnser_linea = fila;
                                        ser.dtrnser_articulo = grid_detalle[fila, "articulo"].ToString().Trim();
                                        ser.dtrnser_id = row["id"].ToString();
                                        ser.dtrnser_id2 = row["id2"].ToString();
                                        // Elaboration and expiry dates are set only when the
                                        // stored value is a valid date; otherwise they keep the
                                        // object's default.
                                        if (Mycls.isdatevalid(row["felaboracion"])) { ser.dtrnser_fechaelab = Mycls.todate(row["felaboracion"]); }
                                        if (Mycls.isdatevalid(row["fexpiracion"])) { ser.dtrnser_fechaexp = Mycls.todate(row["fexpiracion"]); }
                                        ser.dtrnser_stock = Mycls.todec(row["cantidad"]);
                                        ser.dtrnser_peso = 0;
                                        ser.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
                                        ser.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);
                                        det.inv_trnd_series.Add(ser);
                                    }
                                    // The series table is disposed once its rows have been copied
                                    // into the detail object.
                                    series.Dispose();
                                }

                            }

                            grp.comp_compra_det.Add(det);
                        }

                    }



                    // ---------------------------------------
                    // CRUCES
                    int lin = 0;
                    // Crosses are numbered from 1 in the order m_cruces holds them, independent of
                    // the grid lines.
                    foreach (mem_comp_transcruces item in m_cruces)
                    {
                        lin++;
                        mod_comp_compra_cruc cruce = new mod_comp_compra_cruc();
                        cruce.cruc_tipo = txt_comp_tipo.Text;
                        cruce.cruc_numero = Mycls.tolng(txt_comp_numero.Value);
                        cruce.cruc_linea = lin;
                        cruce.cruc_fecha = Mycls.todate(txt_fecha.Value);
                        // ANTICIPO maps to ANT and CRUCE maps to CRU; any other text is sent as an
                        // empty string.
                        cruce.cruc_tipo_cruce = item.cruce == "ANTICIPO" ? "ANT" : item.cruce == "CRUCE" ? "CRU" : "";
                        cruce.cruc_cuenta = item.cuenta;
                        cruce.cruc_anexo = 0;
                        cruce.cruc_sucursal = 0;
                        cruce.cruc_doc_tipo = item.doc_tipo.Trim();
                        cruce.cruc_doc_suc = 0;
                        cruce.cruc_doc_num = item.doc_num;
                        cruce.cruc_doc_linea = item.doc_linea;
                        cruce.cruc_doc_saldo = item.doc_saldo;
                        cruce.cruc_valor = item.valor;
                        cruce.cruc_concepto = item.concepto;
                        grp.comp_compra_cruc.Add(cruce);
                    }


                    // ---------------------------------------
                    // ORDENES

                    foreach (mem_comp_compxord item in m_ordenes)
                    {
                        mod_comp_compxord ord = new mod_comp_compxord();
                        ord.orxcomp_tipo = txt_comp_tipo.Text;
                        ord.orxcomp_numero = Mycls.tolng(txt_comp_numero.Value);
                        ord.orxcomp_tipo_orden = item.tipo == "ORDEN" ? "ORD" : item.tipo == "INGRESO" ? "ING" : "";
                        ord.orxcomp_bod_orden = item.bodega;
                        ord.orxcomp_num_orden = item.numero;
                        ord.orxcomp_linea = 0;
                        ord.orxcomp_fecha = Mycls.todate(txt_fecha.Value);
                        grp.comp_compxord.Add(ord);
                        lin++;
                    }



                    // ---------------------------------------
                    // ENVIAR A GRABAR POR API
                    mod_comp_trans_fbresumen fbresu = new mod_comp_trans_fbresumen();
                    // The query flag esnuevo=1 is sent only when the form is in create mode, and
                    // esnuevo=0 otherwise.
                    var fbres = await clscom.Api_Post(grp, "srv_comp", "comp_trans_compras_data_save",m_estado == e_estado.e_estado_crear ? "esnuevo=1" : "esnuevo=0");
                    // When the post is not valid, grabadocorrectamente stays false, so nothing is
                    // refreshed or printed and the buttons are re-enabled below.
                    if (fbres.valido)
                    {
                        grabadocorrectamente = true;

                        // The response content is read as a summary object; in create mode its
                        // number replaces the one shown in txt_comp_numero.
                        fbresu = JsonConvert.DeserializeObject<mod_comp_trans_fbresumen>(fbres.content);
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            txt_comp_numero.Value = fbresu.fbres_numero;
                        }
                    }

                    
                    // ---------------------------------------
                    // DEVOLVER A FORMA PADRE
                    if (grabadocorrectamente)
                    {
                        // REFRESCAR LISTA
                        comp_trans_compras frm = (comp_trans_compras)(sam3_core.FormaGetObj("comp_trans_compras"));
                        // The list form is refreshed only if FormaGetObj finds it; a null result
                        // skips the refresh without error.
                        if (frm != null)
                        {
                            frm.Lista_Cargar(true);
                        }

                        // IMPRIMIR?
                        if ((m_estado == e_estado.e_estado_crear) && (clscom.msgyesno("Imprimir transacción?").Equals(true)))
                        {
                            // Print criteria combine the type and the number returned by the
                            // server, for example tipo=X&num=15 when the server returns 15.
                            string criterio_print = "tipo=" + txt_comp_tipo.Text + "&num=" + fbresu.fbres_numero.ToString();
                            clscom.Report_Init("srv_comp", "comp_trans_compras_print", criterio_print, "comp_compra_head", "comp_compra_det");
                            clscom.Report_PrintExt2();
                        }
                    }


                } // !refreshing
            }
            catch (Exception ex)
            {
                // Any exception from building, posting, refreshing or printing is shown to the
                // user; the outcome then depends only on whether grabadocorrectamente was already
                // set.
                clscom.msgerror_ex(ex);
            }


            // ----------------------------------------------------------------
            // CERRAR FORMA O RECUPERAR BOTONES
            // ----------------------------------------------------------------

            if (grabadocorrectamente)
            {
                // The flag is set before Close is called, so it is already true when Close raises
                // the form's closing events.
                m_mustclose = true;
                this.Close();
            }
            else
            {
                // After a failed or rejected save, the busy indicator stops and both buttons are
                // enabled again so the user can correct the data and retry.
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }

        }
        #endregion


        #region Ret IVA

        private void txt_ret_iva_bien_code_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// F5 with no Control, Alt or Shift opens the retention picker for the goods box; every
        /// other key goes to KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_ret_iva_bien_code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // Marking the key handled and suppressed keeps the F5 press from reaching the text
                // box after the picker is shown.
                e.Handled = true;
                e.SuppressKeyPress = true;

                comp_lista_retenciones frm = new comp_lista_retenciones();
                frm.m_param_retenciones = dt_retenciones;
                frm.m_param_tipo = "I";
                frm.m_param_fecha = Mycls.todate(txt_fecha.Value);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txt_ret_iva_bien_code.Text = frm.m_return_codigo;
                    txt_ret_iva_bien_desc.Text = frm.m_return_descripcion;
                    this.m_ret_iva_bien_prc = frm.m_return_valor;
                    // Updating m_last_ret_iva_bien to the chosen code makes the Validating handler
                    // see no change after the TAB below, so it does not look the code up a second
                    // time.
                    this.m_last_ret_iva_bien = txt_ret_iva_bien_code.Text;
                    SendKeys.Send("{TAB}");
                    Detalle_Sumatoria(0);
                }
                // The picker is disposed whether the user confirmed or cancelled.
                frm.Dispose();
            }
            else { sam3_core.KeysProcessEventSoloEnter(e); }
        }
        /// <summary>
        /// Runs only when the code differs from the last accepted value; an empty code or "0"
        /// clears the code, description and percentage, and any other code is checked with
        /// BuscarRetIVA.
        /// </summary>
        private void txt_ret_iva_bien_code_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (m_last_ret_iva_bien != txt_ret_iva_bien_code.Text)
                {
                    if (txt_ret_iva_bien_code.Text != "" && txt_ret_iva_bien_code.Text != "0")
                    {
                        BuscarRetIVA("B");
                    }
                    else
                    {
                        txt_ret_iva_bien_code.Text = "";
                        txt_ret_iva_bien_desc.Text = "";
                        m_ret_iva_bien_prc = 0;
                    }

                    // Totals are recomputed after a lookup or a clear, and the new code is stored
                    // as the last accepted value. A code that failed lookup has already been
                    // blanked by BuscarRetIVA, so an empty string is stored.
                    Detalle_Sumatoria(0);
                    this.m_last_ret_iva_bien = txt_ret_iva_bien_code.Text;
                }
            }
            catch (Exception xe) { clscom.msgerror_ex(xe); }
        }

        /// <summary>
        /// Same F5 picker flow as the goods box, but writes the services code, description and
        /// percentage; the picker is also filtered with type I.
        /// </summary>
        private void txt_ret_iva_serv_code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                comp_lista_retenciones frm = new comp_lista_retenciones();
                frm.m_param_retenciones = dt_retenciones;
                frm.m_param_tipo = "I";
                frm.m_param_fecha = Mycls.todate(txt_fecha.Value);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txt_ret_iva_serv_code.Text = frm.m_return_codigo;
                    txt_ret_iva_serv_desc.Text = frm.m_return_descripcion;
                    this.m_ret_iva_serv_prc = frm.m_return_valor;
                    // Storing the chosen code here keeps the services Validating handler from
                    // repeating the lookup after the TAB.
                    this.m_last_ret_iva_serv = txt_ret_iva_serv_code.Text;
                    SendKeys.Send("{TAB}");
                    Detalle_Sumatoria(0);
                }
                frm.Dispose();
            }
            else { sam3_core.KeysProcessEventSoloEnter(e); }
        }
        /// <summary>
        /// Same rules as the goods handler: an unchanged code does nothing, an empty code or "0"
        /// clears the fields, and any other code is looked up with category S.
        /// </summary>
        private void txt_ret_iva_serv_code_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (m_last_ret_iva_serv != txt_ret_iva_serv_code.Text)
                {
                    if (txt_ret_iva_serv_code.Text != "" && txt_ret_iva_serv_code.Text != "0")
                    {
                        BuscarRetIVA("S");
                    }
                    else
                    {
                        txt_ret_iva_serv_code.Text = "";
                        txt_ret_iva_serv_desc.Text = "";
                        m_ret_iva_serv_prc = 0;
                    }

                    Detalle_Sumatoria(0);
                    this.m_last_ret_iva_serv = txt_ret_iva_serv_code.Text;
                }

            }
            catch (Exception xe) { clscom.msgerror_ex(xe); }
        }
        
        
        /// <summary>
        /// Looks up the goods (B) or services (any other category) code in dt_retenciones, valid on
        /// the transaction date. On a match, it fills the description and percentage from the first
        /// matching row. With no match, it clears that category's code, description and percentage,
        /// moves focus back to the code box and shows an error unless vermsg is false.
        /// </summary>
        private void BuscarRetIVA(string categoria, bool vermsg = true)
        {
            DateTime fecha = Mycls.todate(txt_fecha.Value);
            string codigo = categoria == "B" ? txt_ret_iva_bien_code.Text : txt_ret_iva_serv_code.Text;

            string filtro = "ret_tipo='I' AND ret_fvalidez<='" + fecha.ToString("yyyy-MM-dd") + "' ";
            filtro += "AND (ret_fhasta>='" + fecha.ToString("yyyy-MM-dd") + "' OR ret_fhasta IS NULL) ";
            // Single quotes in the typed code are doubled so the DataTable.Select expression stays
            // a valid string literal; for example, a typed O'1 becomes 'O''1'.
            filtro += "AND ret_codigo='" + codigo.Replace("'", "''") + "'";


            DataRow[] res = dt_retenciones.Select(filtro);

            // When more than one row matches, the first row in the order returned by Select is
            // used.
            if (res.Length > 0)
            {
                if (categoria == "B")
                {
                    txt_ret_iva_bien_desc.Text = res[0]["ret_descripcion"].ToString();
                    this.m_ret_iva_bien_prc = Mycls.todec(res[0]["ret_valor"]);
                }
                else
                {
                    txt_ret_iva_serv_desc.Text = res[0]["ret_descripcion"].ToString();
                    this.m_ret_iva_serv_prc = Mycls.todec(res[0]["ret_valor"]);
                }
            }
            else
            {
                if (categoria == "B")
                {
                    txt_ret_iva_bien_code.Text = "";
                    txt_ret_iva_bien_desc.Text = "";
                    m_ret_iva_bien_prc = 0;
                    // Focus is moved back so the user must re-enter the code; the caller then
                    // stores the blank code as the last accepted value.
                    txt_ret_iva_bien_code.Focus();
                }
                else
                {
                    txt_ret_iva_serv_code.Text = "";
                    txt_ret_iva_serv_desc.Text = "";
                    m_ret_iva_serv_prc = 0;
                    txt_ret_iva_serv_code.Focus();
                }

                if (vermsg) { clscom.msgerror("Código de retención no válido."); }
            }
        }

        #endregion


        #region Forma


        #region Funciones en la forma
        /// <summary>
        /// Shared KeyDown handler that passes the key event, with its sender, to
        /// sam3_core.KeysProcessEvent with the flag set to true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        #endregion

        #endregion


    }
}
