/*
 * Validates and saves a purchase-settlement voucher for a supplier. It also gathers the supplier's
 * credit crossings and advances from a dialog. The crossings handler fills m_cruces and
 * recalculates the balance field. The save handler runs VerificarAlGrabar first, then builds a
 * grp_comp_compras payload from the form fields, the detail grid, m_series, m_cruces and
 * m_ordenes, and posts it to the server. If the save succeeds, the form refreshes the open
 * purchases list, offers to print when the record is new, and closes. If it fails, the busy
 * indicator stops and the buttons are enabled again.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using sam3_resources;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class comp_trans_compras_dataliq : System.Windows.Forms.Form
    {

        /// <summary>
        /// Opens the crossings dialog for the chosen supplier, passing the current selection in.
        /// After the dialog closes, it rebuilds m_cruces from the dialog rows marked valido = 1 and
        /// recomputes the crossing total and the remaining balance. With no supplier code above
        /// zero, it only shows an error.
        /// </summary>
        private void cmd_abonoscruces_Click(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_proveedor.Value) > 0)
            {
                sam3_api.comp_trans_compras_cruces frm = new comp_trans_compras_cruces();
                frm.m_param_proveedor = Mycls.tolng(txt_proveedor.Value);
                // The current m_cruces list and m_enlace_cxp_anticipo are handed to the dialog
                // before the list is cleared, so earlier choices can be shown again while it is
                // open.
                frm.CargarData(m_cruces, m_enlace_cxp_anticipo);
                frm.ShowDialog();
                // The list is rebuilt from scratch from the dialog grid, so rows unchecked in the
                // dialog drop out and none are added twice.
                m_cruces.Clear();
                txt_abonoscruces.Value = 0;
                decimal total = 0;
                // The loop starts at row 1 and ends at Rows.Count - 1, the last row index; row 0
                // is never read as data.
                for (int i = 1; i <= frm.grid_abonos.Rows.Count - 1; i++)
                {
                    if (Mycls.toint(frm.grid_abonos[i, "valido"]) == 1)
                    {
                        // Once at least one crossing is kept, the supplier field is locked, so the
                        // selected documents stay tied to that supplier. Nothing in this handler
                        // unlocks it.
                        txt_proveedor.Enabled = false;
                        mem_comp_transcruces r1 = new mem_comp_transcruces();
                        r1.cruce = frm.grid_abonos[i, "cruce"].ToString();
                        r1.doc_tipo = frm.grid_abonos[i, "doc_tipo"].ToString();
                        r1.doc_num = Mycls.tolng(frm.grid_abonos[i, "doc_num"]);
                        r1.doc_linea = Mycls.toint(frm.grid_abonos[i, "doc_linea"]);
                        r1.cuenta = frm.grid_abonos[i, "cuenta"].ToString();
                        r1.concepto = frm.grid_abonos[i, "concepto"].ToString();
                        r1.doc_saldo = Mycls.todec(frm.grid_abonos[i, "doc_saldo"]);
                        r1.valor = Mycls.todec(frm.grid_abonos[i, "valor"]);
                        m_cruces.Add(r1);
                        // The total is summed from the same "valor" cells that go into the list,
                        // so txt_abonoscruces always equals the sum of m_cruces values. For
                        // example, rows of 20 and 15 give 35.
                        total += Mycls.todec(frm.grid_abonos[i, "valor"]);
                    }
                }
                txt_abonoscruces.Value = total;
                // Balance = invoice total - (crossings + retention total). For example, 100 - (35
                // + 5) = 60. VerificarAlGrabar rejects the voucher if this comes out negative.
                txt_saldo.Value = Mycls.todec(txt_total_factura.Value) - (Mycls.todec(txt_abonoscruces.Value) + Mycls.todec(txt_ret_total.Value));
                frm.Dispose();
            }
            else
                clscom.msgerror("Primero debe seleccionar proveedor", "");
        }

        /// <summary>
        /// Runs the pre-save checks in a fixed order and stops at the first failure, after showing
        /// a message and usually focusing the offending control. It returns true only if every
        /// check passes. It also changes m_ats_data: a pagolocext of 0 is set to 1, so the save
        /// then sends 1.
        /// </summary>
        private bool VerificarAlGrabar()
        {

            int s_docID = 0;
            // If no voucher type is selected, the index is negative and s_docID stays 0, so the
            // next check rejects it.
            if (combo_comprobante.SelectedIndex >= 0)
                s_docID = Mycls.toint(combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex));

            if (s_docID != 3)
            {
                clscom.msgexcl("Comprobante no permitido en esta opción.", "");
                combo_comprobante.Focus();
                return false;
            }

            // Only the length is checked here; any text of ten or more characters passes.
            if (txt_autorizacion.Text.Length < 10)
            {
                clscom.msgexcl("Autorización especificada no es válida", "");
                txt_autorizacion.Focus();
                return false;
            }

            // The financial payment form from column 1 of the combo must be non-zero.
            if (Mycls.toint(combo_fpfinan1.Columns[1].CellValue(combo_fpfinan1.SelectedIndex)) == 0)
            {
                clscom.msgexcl("Debe especificar una forma de pago financiera (SRI).", "");
                combo_fpfinan1.Focus();
                return false;
            }

            // Both the establishment and the point-of-issue numbers must be non-zero, whatever the
            // authorization.
            if (Mycls.toint(txt_doc_estab.Value) == 0 || Mycls.toint(txt_doc_local.Value) == 0)
            {
                clscom.msgexcl("Debe especificar un documento válido con el tipo de comprobante", "");
                txt_doc_secuencial.Focus();
                return false;
            }

            // A sequential number is required unless the authorization is exactly the ten-zero
            // literal; with that literal a sequential of 0 is allowed.
            if (txt_autorizacion.Text != "0000000000")
            {
                if (Mycls.tolng(txt_doc_secuencial.Value) == 0)
                {
                    clscom.msgexcl("Debe especificar un documento válido con el tipo de comprobante", "");
                    txt_doc_secuencial.Focus();
                    return false;
                }

            }

            // The supplier is valid only when all three hold: a non-empty document type, a
            // non-zero code, and a non-empty name.
            if ((m_proveedor_tdoc == "") || (Mycls.tolng(txt_proveedor.Value) == 0) || (txt_proveedor_nombre.Text == ""))
            {
                clscom.msgexcl("Error, debe seleccionar un proveedor válido.", "");
                txt_proveedor.Focus();
                return false;
            }

            // The retention sequential is required only when the retention authorization is both
            // non-empty and different from the ten-zero literal.
            if (txt_ret_doc_auth.Text != "" && txt_ret_doc_auth.Text != "0000000000")
            {
                if (Mycls.tolng(txt_ret_doc_sec.Value) == 0)
                {
                    clscom.msgexcl("Debe especificar # de retención cuando es documento físico.", "");
                    txt_ret_doc_sec.Focus();
                    return false;
                }

            }

            // This default is written into m_ats_data itself, not into a copy, so later saves see
            // 1.
            if (m_ats_data.comph_ats_pagolocext == 0)
            {
                m_ats_data.comph_ats_pagolocext = 1;
            }
            // For pagolocext 2, the country field that must be filled depends on tiporegi. Type 1
            // needs paisefecreggen and type 2 needs paisefecparfis. Any other tiporegi passes this
            // block.
            if (m_ats_data.comph_ats_pagolocext == 2)
            {
                if (m_ats_data.comph_ats_tiporegi == 1 && m_ats_data.comph_ats_paisefecreggen == 0)
                {
                    clscom.msgexcl("Datos adicionales de pago (ATS) no estan completos.", "");
                    return false;
                }
                if (m_ats_data.comph_ats_tiporegi == 2 && m_ats_data.comph_ats_paisefecparfis == 0)
                {
                    clscom.msgexcl("Datos adicionales de pago (ATS) no estan completos.", "");
                    return false;
                }

            }

            // This rejects a negative balance, for example crossings plus retentions above the
            // invoice total, and a negative invoice total.
            if (Mycls.todec(txt_saldo.Value) < 0 || Mycls.todec(txt_total_factura.Value) < 0)
            {
                clscom.msgexcl("Error en el valor de la compra.", "");
                return false;
            }

            // res starts false and only document types P, C and R run a validator, so any other
            // supplier document type fails the check below.
            bool res = false;
            if (m_proveedor_tdoc == "P")
                res = clscom.Valida_Pasaporte(m_proveedor_doc);

            if (m_proveedor_tdoc == "C")
                res = clscom.Valida_Cedula(m_proveedor_doc);

            if (m_proveedor_tdoc == "R")
                res = clscom.Valida_RUC_Final(m_proveedor_doc);

            if (res == false)
            {
                clscom.msgexcl("Error en el documento del proveedor.", "");
                txt_proveedor.Focus();
                return false;
            }

            // Walks the detail grid rows from 1 to Rows.Count - 1. Only the first character of
            // "tipoart" decides which per-row rule applies: "M" or "S".
            for (int fila = 1; fila <= this.grid_detalle.Rows.Count - 1; fila++)
            {
                string s_tipoart = this.grid_detalle[fila, "tipoart"].ToString().Substring(0, 1);

                //VALIDA CANTIDADES DE ARTICULOS CONTROLADOS POR SERIES
                if (s_tipoart == "M")
                {
                    if (this.grid_detalle[fila, "articulo"].ToString() != "")
                    {
                        // For series-controlled items, the quantities in the row's serial/lot
                        // table must add up exactly to the row quantity. For example, quantity 5
                        // with lots of 2 and 3 passes, while lots of 2 and 2 (sum 4) fail.
                        if (Mycls.toint(this.grid_detalle[fila, "series"]) == 1)
                        {
                            decimal d_cantSeries = 0;
                            // The serial table is looked up in m_series by the row's "lineaid". If
                            // the entry is null, d_cantSeries stays 0, so only a quantity of 0
                            // passes.
                            System.Data.DataTable m_series_temp = (System.Data.DataTable)m_series[Mycls.toint(this.grid_detalle[fila, "lineaid"])];

                            if (m_series_temp != null)
                            {
                                foreach (DataRow r_serie in m_series_temp.Rows)
                                {
                                    d_cantSeries += Mycls.todec(r_serie["cantidad"]);
                                }

                                m_series_temp.Dispose();
                            }

                            if (Mycls.todec(this.grid_detalle[fila, "cantidad"]) != d_cantSeries)
                            {
                                clscom.msgexcl("El conteo de las series/lotes del producto " + this.grid_detalle[fila, "descripcion"]?.ToString() + " no coincide con la cantidad indicada.", "");
                                this.grid_detalle.Focus();
                                this.grid_detalle.Select(fila, this.grid_detalle.Cols["cantidad"].Index);
                                return false;
                            }

                        }
                    }
                }

                if (s_tipoart == "S")
                {
                    if (this.grid_detalle[fila, "articulo"].ToString() != "")
                    {
                        // The first character of the account code is turned into an int. For
                        // example, "5101" gives 5, which is checked, while "2101" gives 2, which
                        // is skipped.
                        int i_t_art = Mycls.toint(this.grid_detalle[fila, "articulo"].ToString().Substring(0, 1));

                        if (i_t_art >= 4)
                        {
                            if (Mycls.toint(this.grid_detalle[fila, "sucursal"]) == 0 || Mycls.toint(this.grid_detalle[fila, "anexo"]) == 0)
                            {
                                // Missing branch or annex on these accounts blocks the save only
                                // when m_config_compgastforcesuc is 1; otherwise the row passes.
                                if (m_config_compgastforcesuc == 1)
                                {
                                    clscom.msgexcl("La cuenta " + this.grid_detalle[fila, "articulo"]?.ToString() + " es de resultado, y estas deben especificar sucursal y anexos (centro).", "");
                                    this.grid_detalle.Focus();
                                    this.grid_detalle.Select(fila, this.grid_detalle.Cols["sucursal"].Index);
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            // Each order's tipo is compared with the one before it. Any change sets _combinado, so
            // the orders must all be of one type. For example, ORDEN, ORDEN, INGRESO is rejected,
            // while an empty list or a single entry passes.
            bool _combinado = false;
            string _tiporeal = "";
            foreach (mem_comp_compxord R in m_ordenes)
            {
                if (_tiporeal != "" && _tiporeal != R.tipo)
                {
                    _combinado = true;
                }
                _tiporeal = R.tipo;
            }

            if (_combinado == true)
            {
                clscom.msgexcl("No puede seleccionar órdenes e ingresos combinados, debe seleccionar un solo tipo.", "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates, asks for confirmation, builds the header, detail, crossings and orders into
        /// one payload, and posts it. On success it closes the form; otherwise it restores the
        /// buttons. Because it is async void, the UI stays responsive during the await.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {

            if (!VerificarAlGrabar())
            {
                return;
            }

            if (!clscom.msgyesno("Grabar transacción en curso?", ""))
            {
                return;
            }

            grp_comp_compras param = new grp_comp_compras();
            param.comp_compra_head = new mod_comp_compra_head();
            param.comp_compra_det = new System.Collections.Generic.List<mod_comp_compra_det>();
            param.comp_compra_cruc = new System.Collections.Generic.List<mod_comp_compra_cruc>();
            param.comp_compxord = new System.Collections.Generic.List<mod_comp_compxord>();
            bool cancel = false;
            bool grabadocorrectamente = false;

            try
            {
                if (!cancel)
                {
                    // The spinner starts and both buttons are disabled so the user cannot start a
                    // second save while the post is pending. The else branch at the end reverses
                    // this when the save does not succeed.
                    loadcircle.Start();

                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;

                    // Detalle_Sumatoria(0) runs before any m_total_* field is copied into the
                    // header below, so those fields are read after it has run.
                    this.Detalle_Sumatoria(0);

                    int i_bodega = Mycls.toint(txt_bodega.Value);
                    int s_docID = Mycls.toint(combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex));

                    param.comp_compra_head.comph_tipo = txt_comp_tipo.Text;
                    param.comp_compra_head.comph_numero = Mycls.tolng(txt_comp_numero.Value);
                    param.comp_compra_head.comph_diario = 0;
                    param.comp_compra_head.comph_sustento = Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex));
                    param.comp_compra_head.comph_comprobante = s_docID;
                    param.comp_compra_head.comph_autorizacion = txt_autorizacion.Text;
                    param.comp_compra_head.comph_doc_estb = Mycls.toint(txt_doc_estab.Value);
                    param.comp_compra_head.comph_doc_loc = Mycls.toint(txt_doc_local.Value);
                    // The sequential is stored as text from the control's Value.
                    param.comp_compra_head.comph_doc_fact = txt_doc_secuencial.Value.ToString();
                    param.comp_compra_head.comph_dev_iva = 0;
                    param.comp_compra_head.comph_sucursal = Mycls.toint(txt_sucursal.Value);
                    param.comp_compra_head.comph_bodega = i_bodega;
                    param.comp_compra_head.comph_fechareg = Mycls.todate(txt_fecha.Value);
                    param.comp_compra_head.comph_hora = Mycls.totime_dat(txt_hora.Value);
                    param.comp_compra_head.comph_fechaemi = Mycls.todate(txt_emision.Value);
                    param.comp_compra_head.comph_fecha_bl = Mycls.todate(txt_fecha.Value);
                    param.comp_compra_head.comph_fpago = Mycls.toint(combo_formapago.Columns[1].CellValue(combo_formapago.SelectedIndex));
                    param.comp_compra_head.comph_fvence = Mycls.todate(txt_vence.Value);
                    param.comp_compra_head.comph_proveedor = Mycls.tolng(txt_proveedor.Value);
                    param.comp_compra_head.comph_prov_nom = txt_proveedor_nombre.Text;
                    param.comp_compra_head.comph_prov_id = m_proveedor_doc;
                    param.comp_compra_head.comph_prov_tipid = m_proveedor_tdoc;
                    param.comp_compra_head.comph_tip_num_ref = 0;
                    param.comp_compra_head.comph_num_trnie = 0;
                    param.comp_compra_head.comph_orden_tip = "";
                    param.comp_compra_head.comph_orden_num = 0;
                    param.comp_compra_head.comph_concepto = txt_concepto.Text;
                    param.comp_compra_head.comph_tcantidad = m_total_cantmerc;
                    param.comp_compra_head.comph_sub_cero = m_total_subt_cero;
                    param.comp_compra_head.comph_sub_iva = m_total_subt_iva;
                    param.comp_compra_head.comph_subtotal = Mycls.todec(txt_subtotal.Value);
                    param.comp_compra_head.comph_descuento = Mycls.todec(txt_descuento.Value);
                    param.comp_compra_head.comph_iva_bienes = m_total_iva_bienes;
                    param.comp_compra_head.comph_iva_servicios = m_total_iva_servicios;
                    param.comp_compra_head.comph_iva_total = m_total_iva;
                    param.comp_compra_head.comph_total_compra = Mycls.todec(txt_total_factura.Value);
                    param.comp_compra_head.comph_total_nc_desc = Mycls.todec(txt_abonoscruces.Value);
                    param.comp_compra_head.comph_valorcxp = Mycls.todec(txt_saldo.Value);
                    // The voucher is flagged as paid only when the balance is exactly 0; any other
                    // balance gives 0.
                    param.comp_compra_head.comph_pagado = Mycls.todec(txt_saldo.Value) == 0 ? 1 : 0;
                    param.comp_compra_head.comph_ret_tot_rent = Mycls.todec(txt_ret_renta_val.Value);
                    param.comp_compra_head.comph_ret_civa_bien = txt_ret_iva_bien_code.Text;
                    param.comp_compra_head.comph_ret_cprc_bien = m_ret_iva_bien_prc;
                    param.comp_compra_head.comph_ret_tiva_bien = Mycls.todec(txt_ret_iva_bien_val.Value);
                    param.comp_compra_head.comph_ret_civa_serv = txt_ret_iva_serv_code.Text;
                    param.comp_compra_head.comph_ret_cprc_serv = m_ret_iva_serv_prc;
                    param.comp_compra_head.comph_ret_tiva_serv = Mycls.todec(txt_ret_iva_serv_val.Value);
                    param.comp_compra_head.comph_ret_establ = Mycls.toint(txt_ret_doc_estab.Value);
                    param.comp_compra_head.comph_ret_punto = Mycls.toint(txt_ret_doc_local.Value);
                    param.comp_compra_head.comph_ret_numero = Mycls.tolng(txt_ret_doc_sec.Value);
                    param.comp_compra_head.comph_ret_fecha = Mycls.todate(txt_fecha.Value);
                    param.comp_compra_head.comph_ret_autoriz = txt_ret_doc_auth.Text;
                    param.comp_compra_head.comph_ats_pagolocext = m_ats_data.comph_ats_pagolocext;
                    param.comp_compra_head.comph_ats_tiporegi = m_ats_data.comph_ats_tiporegi;
                    param.comp_compra_head.comph_ats_paisefecreggen = m_ats_data.comph_ats_paisefecreggen;
                    param.comp_compra_head.comph_ats_paisefecparfis = m_ats_data.comph_ats_paisefecparfis;
                    param.comp_compra_head.comph_ats_denomregfisc = m_ats_data.comph_ats_denomregfisc;
                    param.comp_compra_head.comph_ats_aplicconvdobtrib = m_ats_data.comph_ats_aplicconvdobtrib;
                    param.comp_compra_head.comph_ats_extsujretnorleg = m_ats_data.comph_ats_extsujretnorleg;
                    param.comp_compra_head.comph_ats_pagoregfisc = m_ats_data.comph_ats_pagoregfisc;

                    param.comp_compra_head.comph_mod_comp = 0;
                    param.comp_compra_head.comph_mod_autoriz = "";
                    param.comp_compra_head.comph_mod_establ = 0;
                    param.comp_compra_head.comph_mod_punto = 0;
                    param.comp_compra_head.comph_mod_numero = 0;

                    // Columns 2, 3 and 4 of the selected payment-form row supply the day values
                    // that are combined into the financial term below.
                    int fpagodias = Mycls.toint(combo_formapago.Columns[2].CellValue(combo_formapago.SelectedIndex));
                    int f_numpagos = Mycls.toint(combo_formapago.Columns[3].CellValue(combo_formapago.SelectedIndex));
                    int f_diasenvp = Mycls.toint(combo_formapago.Columns[4].CellValue(combo_formapago.SelectedIndex));

                    //FORMA DE PAGO FINANCIERA GENERAL SRI
                    param.comp_compra_head.comph_finanfpago1 = Mycls.toint(combo_fpfinan1.Columns[1].CellValue(combo_fpfinan1.SelectedIndex));
                    // Term = days between payments × number of payments + days of the payment
                    // form. For example, 30 × 3 + 0 = 90.
                    param.comp_compra_head.comph_finanfplazo1 = f_diasenvp * f_numpagos + fpagodias;
                    // The financial payment value is the full invoice total, not the balance after
                    // crossings.
                    param.comp_compra_head.comph_finanfvalor1 = Mycls.todec(txt_total_factura.Value);

                    //DETALLE
                    for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                    {
                        if (grid_detalle[i, "articulo"].ToString() != "")
                        {
                            mod_comp_compra_det det1 = new mod_comp_compra_det();
                            det1.compd_tipo = txt_comp_tipo.Text;
                            det1.compd_numero = Mycls.tolng(txt_comp_numero.Value);
                            det1.compd_linea = i;
                            det1.compd_orden_tipo = grid_detalle[i, "orden_tipo"].ToString();
                            det1.compd_orden = Mycls.tolng(grid_detalle[i, "orden"]);
                            det1.compd_orden_linea = Mycls.toint(grid_detalle[i, "orden_lin"]);
                            det1.compd_bodega = i_bodega;
                            det1.compd_tip_art = grid_detalle[i, "tipoart"].ToString().Substring(0, 1);
                            det1.compd_articulo = grid_detalle[i, "articulo"].ToString();
                            det1.compd_descart = grid_detalle[i, "descripcion"].ToString();
                            det1.compd_categoria = grid_detalle[i, "categoria"].ToString().Substring(0, 1);
                            det1.compd_sucursal = Mycls.toint(grid_detalle[i, "sucursal"]);
                            det1.compd_anexo = Mycls.tolng(grid_detalle[i, "anexo"]);
                            det1.compd_fecha = Mycls.todate(txt_fecha.Value);
                            det1.compd_hora = Mycls.totime_dat(txt_hora.Value);
                            det1.compd_ubicacion = "";
                            det1.compd_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                            det1.compd_costo_unit = Mycls.todec(grid_detalle[i, "precio"]);
                            det1.compd_costo_liq = 0;
                            det1.compd_code_iva = Mycls.toint(grid_detalle[i, "iva_code"]);
                            det1.compd_prc_iva = Mycls.todec(grid_detalle[i, "iva_prc"]);
                            det1.compd_base_ice = 0;
                            det1.compd_valor_ice = 0;
                            det1.compd_desc_prc = Mycls.todec(grid_detalle[i, "desc_prc"]);
                            det1.compd_descuento = Mycls.todec(grid_detalle[i, "descuento"]);
                            det1.compd_parcial = Mycls.round(grid_detalle[i, "parcial"], 4);

                            // The net amount (parcial - discount) goes either to the taxed base or
                            // to the zero-rate base, never both, depending on whether the IVA code
                            // is positive.
                            if (det1.compd_code_iva > 0)
                            {
                                det1.compd_parcial_iva = Mycls.round(det1.compd_parcial - det1.compd_descuento, 4);
                                det1.compd_parcial_0 = 0;
                            }
                            else
                            {
                                det1.compd_parcial_0 = Mycls.round(det1.compd_parcial - det1.compd_descuento, 4);
                                det1.compd_parcial_iva = 0;
                            }

                            // IVA is computed on the net amount with the row's percentage and
                            // rounded to 4 places. For example, (100 - 10) × 12 / 100 = 10.8.
                            det1.compd_valor_iva = Mycls.round((det1.compd_parcial - det1.compd_descuento) * (det1.compd_prc_iva / 100), 4);

                            det1.compd_ret_cod = grid_detalle[i, "ret_code"].ToString();
                            det1.compd_ret_prc = Mycls.round( grid_detalle[i, "ret_prc"] , 2);
                            // The retention uses the same net base. For example, 90 × 1 / 100 =
                            // 0.9.
                            det1.compd_ret_valor = Mycls.round((det1.compd_parcial - det1.compd_descuento) * (det1.compd_ret_prc / 100),4);
                            det1.inv_trnd_series = new System.Collections.Generic.List<mod_inv_trnd_series>();

                            //SERIES
                            if (Mycls.toint(grid_detalle[i, "series"]) == 1)
                            {
                                System.Data.DataTable m_series_temp = (System.Data.DataTable)m_series[Mycls.toint(grid_detalle[i, "lineaid"])];

                                if (m_series_temp != null)
                                {
                                    foreach (DataRow r_serie in m_series_temp.Rows)
                                    {
                                        mod_inv_trnd_series art1 = new mod_inv_trnd_series();
                                        art1.dtrnser_ie = "I";
                                        art1.dtrnser_bodega = i_bodega;
                                        art1.dtrnser_numero = 0;
                                        art1.dtrnser_linea = i;
                                        art1.dtrnser_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                                        art1.dtrnser_id = r_serie["id"].ToString();
                                        art1.dtrnser_id2 = r_serie["id2"].ToString();

                                        if (Mycls.isdatevalid(r_serie["felaboracion"]))
                                        {
                                            art1.dtrnser_fechaelab = Mycls.todate(r_serie["felaboracion"]);
                                        }

                                        if (Mycls.isdatevalid(r_serie["fexpiracion"]))
                                        {
                                            art1.dtrnser_fechaexp = Mycls.todate(r_serie["fexpiracion"]);
                                        }

                                        art1.dtrnser_stock = Mycls.todec(r_serie["cantidad"]);
                                        art1.dtrnser_peso = Mycls.todec(r_serie["peso"]);
                                        art1.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
                                        art1.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);

                                        det1.inv_trnd_series.Add(art1);

                                    }

                                    m_series_temp.Dispose();
                                }
                            }

                            param.comp_compra_det.Add(det1);
                        }
                    }

                    //CRUCES
                    int i_lin = 0;
                    foreach (mem_comp_transcruces R in m_cruces)
                    {
                        i_lin += 1;

                        mod_comp_compra_cruc cruce1 = new mod_comp_compra_cruc();
                        cruce1.cruc_tipo = txt_comp_tipo.Text;
                        cruce1.cruc_numero = Mycls.tolng(txt_comp_numero.Value);
                        cruce1.cruc_linea = i_lin;
                        cruce1.cruc_fecha = Mycls.todate(txt_fecha.Value);
                        // "ANTICIPO" maps to "ANT" and "CRUCE" maps to "CRU"; any other label is
                        // saved as an empty type.
                        cruce1.cruc_tipo_cruce = R.cruce == "ANTICIPO" ? "ANT" : R.cruce == "CRUCE" ? "CRU" : "";
                        cruce1.cruc_cuenta = R.cuenta;
                        cruce1.cruc_anexo = 0;
                        cruce1.cruc_sucursal = 0;
                        cruce1.cruc_doc_tipo = R.doc_tipo.Trim();
                        cruce1.cruc_doc_suc = 0;
                        cruce1.cruc_doc_num = R.doc_num;
                        cruce1.cruc_doc_linea = R.doc_linea;
                        cruce1.cruc_doc_saldo = R.doc_saldo;
                        cruce1.cruc_valor = R.valor;
                        cruce1.cruc_concepto = R.concepto;
                        param.comp_compra_cruc.Add(cruce1);
                    }

                    //ORDENES
                    foreach (mem_comp_compxord R in m_ordenes)
                    {
                        mod_comp_compxord r = new mod_comp_compxord();

                        r.orxcomp_tipo = txt_comp_tipo.Text;
                        r.orxcomp_numero = Mycls.tolng(txt_comp_numero.Value);
                        r.orxcomp_tipo_orden = R.tipo == "ORDEN" ? "ORD" : R.tipo == "INGRESO" ? "ING" : "";
                        r.orxcomp_bod_orden = R.bodega;
                        r.orxcomp_num_orden = R.numero;
                        r.orxcomp_linea = 0;
                        r.orxcomp_fecha = Mycls.todate(txt_fecha.Value);

                        param.comp_compxord.Add(r);
                        i_lin += 1;
                    }

                    mod_comp_trans_fbresumen fbres1 = new mod_comp_trans_fbresumen();
                    // The whole payload is posted in a single call. The esnuevo flag is 1 only in
                    // create mode, so the server can tell an insert from an update.
                    mod_apiresp r1 = await clscom.Api_Post(param, "srv_comp", "comp_trans_compras_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);

                    if ((r1.valido))
                    {
                        grabadocorrectamente = true;

                        // Only a new record reads the server's response to get its number. That
                        // number is shown in the form and used later for printing. In edit mode
                        // fbres1 stays empty.
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            fbres1 = Newtonsoft.Json.JsonConvert.DeserializeObject<mod_comp_trans_fbresumen>(r1.content);
                            txt_comp_numero.Value = fbres1.fbres_numero;
                        }
                    }


                    if ((grabadocorrectamente))
                    {
                        // If the purchases list form is open, it reloads so the saved voucher
                        // shows there.
                        sam3_api.comp_trans_compras frm1 = (sam3_api.comp_trans_compras)sam3_core.FormaGetObj("comp_trans_compras");
                        if ((frm1 != null))
                        {
                            frm1.Lista_Cargar(true);
                        }

                        // The print prompt appears only for new records. The report is asked for
                        // by type and by the number the server returned.
                        if ((m_estado == e_estado.e_estado_crear && clscom.msgyesno("Imprimir transacción?", "")))
                        {
                            string param1 = "tipo=" + txt_comp_tipo.Text + "&num=" + fbres1.fbres_numero;
                            clscom.Report_Init("srv_comp", "comp_trans_compras_print", param1, "comp_compra_head", "comp_compra_det");
                            clscom.Report_PrintExt2();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user. If it happens after a successful post, for
                // example while refreshing or printing, grabadocorrectamente is already true and
                // the form still closes below.
                clscom.msgerror_ex(ex);
            }


            if (grabadocorrectamente)
            {
                // m_mustclose is set before Close, so it is already true when the form's closing
                // logic runs.
                m_mustclose = true;
                this.Close();
            }
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }
        }

        private void txt_ret_iva_bien_code_TextChanged(object sender, EventArgs e)
        {

        }


    }
}
