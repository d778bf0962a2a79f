/*
 * Loads one purchase transaction from the local API for read-only viewing and lets the user open
 * the dialogs that hang off it. Transacc_Consultar fills the header text boxes, the withholding
 * fields, the ATS data object and the detail grid. It also stores cross-references, orders and the
 * withholding table in form fields. The button handlers later pass these fields to child dialogs,
 * and BuscarRetIVA reads the stored table. The grid editor is made read-only, and changing rows
 * copies that row's descriptions into the text boxes below the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    public partial class comp_trans_compras_ver : Form
    {
        /// <summary>
        /// Entry point that loads the transaction identified by tipo and numero. Because it is
        /// async void, callers cannot await it. Exceptions are caught and shown inside, and the
        /// spinner is stopped after the try/catch whether loading succeeded, failed or closed the
        /// form.
        /// </summary>
        public async void Transacc_Consultar(string tipo, Int64 numero)
        {
            loadcircle.Start();
            try
            {
                txt_comp_tipo.Text = tipo;
                txt_comp_numero.Value = numero;

                // The query string is built by concatenation; for example, tipo "FC" and numero
                // 123 give "tipo=FC&num=123".
                mod_apiresp apiResp = await clscom.Api_Get("srv_comp", "comp_trans_compras_data_ver", "tipo=" + tipo + "&num=" + numero.ToString(), true, e_servidor.local);
                // An invalid response closes the form instead of showing empty fields.
                if (apiResp.valido)
                {
                    JObject json = JsonConvert.DeserializeObject<JObject>(apiResp.content);
                    // Takes the first element of the header array; when the array is empty First
                    // yields null, and the header block below is skipped.
                    JToken dataHead = json["comp_compra_head"].First;
                    // Detail lines stay local and only feed the grid. Cross-references and orders
                    // are kept in fields for the cruces and orders dialogs.
                    List<mod_comp_compra_det> ldet = JsonConvert.DeserializeObject<List<mod_comp_compra_det>>(json["comp_compra_det"].ToString(), clscom.ApiSettingNullable());
                    m_cruces = JsonConvert.DeserializeObject<List<mem_comp_transcruces>>(json["comp_compra_cruc"].ToString(), clscom.ApiSettingNullable());
                    m_ordenes = JsonConvert.DeserializeObject<List<mem_comp_compxord>>(json["comp_compxord"].ToString(), clscom.ApiSettingNullable());
                    // The withholding catalogue is kept as a DataTable so BuscarRetIVA can filter
                    // it with DataTable.Select.
                    m_comp_retenciones = JsonConvert.DeserializeObject<System.Data.DataTable>(json["comp_retenciones"].ToString());

                    // The config section is also read as its first element; a missing config
                    // section would make this line throw into the catch below.
                    m_config_ubicaciones = Mycls.toint(json["config"].First["STOCK_UBICACIONES"]);
                    int config_legacy = Mycls.toint(json["config"].First["COMP_IMPORTLEGACY"]);

                    // DATA HEAD
                    if (dataHead != null)
                    {
                        // Code-plus-description fields follow one pattern: the code is padded to
                        // two digits, then " - ", then the description or nothing. For example,
                        // code 1 with description X gives "01 - X", and code 1 with an empty
                        // description gives "01 - ".
                        txt_sustento.Text = Mycls.toint(dataHead["comph_sustento"]).ToString("00") + " - " + (!Mycls.isstrnullempty(dataHead["sust_descripcion"]) ? dataHead["sust_descripcion"].ToString() : "");
                        txt_proveedor.Value = dataHead["comph_proveedor"];
                        txt_proveedor_nombre.Text = dataHead["comph_prov_nom"].ToString();
                        txt_comprobante.Text = Mycls.toint(dataHead["comph_comprobante"]).ToString("00") + " - " + (!Mycls.isstrnullempty(dataHead["comp_descripcion"]) ? dataHead["comp_descripcion"].ToString() : "");
                        txt_autorizacion.Text = dataHead["comph_autorizacion"].ToString();
                        txt_doc_estab.Value = dataHead["comph_doc_estb"];
                        txt_doc_local.Value = dataHead["comph_doc_loc"];
                        txt_doc_secuencial.Text = dataHead["comph_doc_fact"].ToString();
                        // A comph_dev_iva of exactly 1 shows the restricted caption; any other
                        // value clears it.
                        txt_reservado.Text = Mycls.toint(dataHead["comph_dev_iva"]) == 1 ? "DOCUMENTO RESTRINGIDO" : "";
                        txt_sucursal.Value = Mycls.toint(dataHead["comph_sucursal"]);
                        txt_sucursal_desc.Text = dataHead["suc_descripcion"].ToString();
                        txt_bodega.Text = Mycls.toint(dataHead["comph_bodega"]).ToString("00") + " - " + (!Mycls.isstrnullempty(dataHead["bod_nombre"]) ? dataHead["bod_nombre"].ToString() : "");
                        txt_fecha.Value = dataHead["comph_fechareg"];
                        txt_ref_bod.Value = Mycls.toint(dataHead["comph_tip_num_ref"]);
                        txt_ref_num.Value = Mycls.tolng(dataHead["comph_num_trnie"]);
                        txt_hora.Value = dataHead["comph_hora"];
                        txt_fechabl.Value = dataHead["comph_fecha_bl"];
                        txt_formapago.Text = Mycls.toint(dataHead["comph_fpago"]).ToString("00") + " - " + (!Mycls.isstrnullempty(dataHead["cxpfpag_descripcion"]) ? dataHead["cxpfpag_descripcion"].ToString() : "");
                        txt_vence.Value = dataHead["comph_fvence"];
                        txt_concepto.Text = dataHead["comph_concepto"].ToString();
                        txt_subtotal.Value = dataHead["comph_subtotal"];
                        txt_costoliq.Value = dataHead["comph_total_liquidacion"];
                        txt_descuento.Value = dataHead["comph_descuento"];
                        txt_iva.Value = dataHead["comph_iva_total"];
                        txt_total_factura.Value = dataHead["comph_total_compra"];
                        txt_abonoscruces.Value = dataHead["comph_total_nc_desc"];
                        txt_saldo.Value = dataHead["comph_valorcxp"];

                        // Only when the voucher code equals 5 are the modified-document fields
                        // filled and enabled. For other codes these controls keep their designer
                        // state.
                        if (Mycls.toint(dataHead["comph_comprobante"]) == 5)
                        {
                            txt_mod_comp.Text = Mycls.toint(dataHead["comph_mod_comp"]).ToString("00") + " - " + (!Mycls.isstrnullempty(dataHead["comp_mod_descripcion"]) ? dataHead["comp_mod_descripcion"].ToString() : "");
                            txt_mod_auth.Text = dataHead["comph_mod_autoriz"].ToString();
                            txt_mod_estab.Value = Mycls.toint(dataHead["comph_mod_establ"]);
                            txt_mod_loc.Value = Mycls.toint(dataHead["comph_mod_punto"]);
                            txt_mod_sec.Value = Mycls.tolng(dataHead["comph_mod_numero"]);

                            txt_mod_comp.Enabled = true;
                            txt_mod_auth.Enabled = true;
                            txt_mod_estab.Enabled = true;
                            txt_mod_loc.Enabled = true;
                            txt_mod_sec.Enabled = true;
                            label_mod_comp.Enabled = true;
                            label_mod_auth.Enabled = true;
                            label_mod_doc.Enabled = true;
                        }

                        txt_ret_renta_val.Value = Mycls.todec(dataHead["comph_ret_tot_rent"]);
                        txt_ret_iva_bien_code.Text = dataHead["comph_ret_civa_bien"].ToString();
                        txt_ret_iva_bien_val.Value = Mycls.todec(dataHead["comph_ret_tiva_bien"]);
                        if (txt_ret_iva_bien_code.Text.Trim() != "")
                        {
                            // The lookup depends on txt_fecha (set above) and m_comp_retenciones
                            // (loaded above). Moving this call earlier would filter with the wrong
                            // date or a null table.
                            BuscarRetIVA("B");
                        }

                        txt_ret_iva_serv_code.Text = dataHead["comph_ret_civa_serv"].ToString();
                        txt_ret_iva_serv_val.Value = Mycls.todec(dataHead["comph_ret_tiva_serv"]);
                        if (txt_ret_iva_serv_code.Text.Trim() != "")
                        {
                            BuscarRetIVA("S");
                        }

                        // The withholding total is the sum of the three amounts. For example,
                        // income 10, goods VAT 3 and services VAT 2 give 15.
                        txt_ret_total.Value = Mycls.todec(dataHead["comph_ret_tot_rent"]) + Mycls.todec(dataHead["comph_ret_tiva_bien"]) + Mycls.todec(dataHead["comph_ret_tiva_serv"]);

                        txt_ret_doc_estab.Value = dataHead["comph_ret_establ"];
                        txt_ret_doc_local.Value = dataHead["comph_ret_punto"];
                        txt_ret_doc_sec.Value = dataHead["comph_ret_numero"];
                        txt_ret_doc_auth.Text = dataHead["comph_ret_autoriz"].ToString();
                        // The date is assigned only when valid; otherwise the control keeps
                        // whatever value it already had.
                        if (Mycls.isdatevalid(dataHead["comph_ret_fecha"]))
                        {
                            txt_ret_fecha.Value = dataHead["comph_ret_fecha"];
                        }

                        // A stored value of 0 is mapped to 1, while any other value passes
                        // through. For example, 0 becomes 1 and 2 stays 2.
                        m_ats_data.comph_ats_pagolocext = Mycls.toint(dataHead["comph_ats_pagolocext"]) == 0 ? 1 : Mycls.toint(dataHead["comph_ats_pagolocext"]);
                        m_ats_data.comph_ats_tiporegi = Mycls.toint(dataHead["comph_ats_tiporegi"]);
                        m_ats_data.comph_ats_paisefecreggen = Mycls.toint(dataHead["comph_ats_paisefecreggen"]);
                        // The country descriptions are set only when present, so an empty value
                        // leaves the ATS object's existing text.
                        if (!Mycls.isstrnullempty(dataHead["pais_descripcion"])) m_ats_data.pais_descripcion = dataHead["pais_descripcion"].ToString();
                        m_ats_data.comph_ats_paisefecparfis = Mycls.toint(dataHead["comph_ats_paisefecparfis"]);
                        if (!Mycls.isstrnullempty(dataHead["paraiso_descripcion"])) m_ats_data.paraiso_descripcion = dataHead["paraiso_descripcion"].ToString();
                        m_ats_data.comph_ats_denomregfisc= dataHead["comph_ats_denomregfisc"].ToString();
                        m_ats_data.comph_ats_aplicconvdobtrib = dataHead["comph_ats_aplicconvdobtrib"].ToString();
                        m_ats_data.comph_ats_extsujretnorleg = dataHead["comph_ats_extsujretnorleg"].ToString();
                        m_ats_data.comph_ats_pagoregfisc = dataHead["comph_ats_pagoregfisc"].ToString();
                        m_ats_data.comph_sustento = Mycls.toint(dataHead["comph_sustento"]);
                        if (Mycls.isdatevalid(dataHead["comph_ats_divfechpag"]))
                        {
                            m_ats_data.comph_ats_divfechpag = Mycls.todate(dataHead["comph_ats_divfechpag"]);
                        }
                        else
                        {
                            // DateTime.MinValue marks "no valid date" in the ATS object handed to
                            // the ATS dialog.
                            m_ats_data.comph_ats_divfechpag = DateTime.MinValue;
                        }
                        m_ats_data.comph_ats_divrentpag = Mycls.todec(dataHead["comph_ats_divrentpag"]);
                        m_ats_data.comph_ats_divaniouti= Mycls.toint(dataHead["comph_ats_divaniouti"]);

                        txt_fpfinan1.Text = Mycls.toint(dataHead["comph_finanfpago1"]).ToString("00") + " - " + (!Mycls.isstrnullempty(dataHead["cxcsubt_desc"]) ? dataHead["cxcsubt_desc"].ToString() : "");

                        // The annulled state takes precedence over the in-modification state. When
                        // neither flag is 1, the label keeps its text.
                        if (Mycls.toint(dataHead["comph_anulado"]) == 1)
                        {
                            label_estado.Text = "* Transacción anulada *";
                        }
                        else if (Mycls.toint(dataHead["comph_modificando"]) == 1)
                        {
                            label_estado.Text = "* Transacción en modificación por " + dataHead["comph_usermod"].ToString() + " *";
                        }
                    }

                    // This config flag swaps the amount-discount column for the
                    // percentage-discount column; otherwise the designer visibility stays.
                    if (Mycls.toint(json["config"].First["CONFIG_DESCXPRC"]) == 1)
                    {
                        grid_detalle.Cols["descuento"].Visible = false;
                        grid_detalle.Cols["desc_prc"].Visible = true;
                    }
                    // Setting the count to 1 keeps only the header row, removing any rows from an
                    // earlier load.
                    grid_detalle.Rows.Count = 1;
                    foreach (mod_comp_compra_det row_det in ldet)
                    {
                        // M maps to MERC and S to SERV. A line whose type is neither, or whose
                        // art_descripcion is exactly the empty string, is not shown at all.
                        string tip_art_abr = row_det.compd_tip_art == "M" ? "MERC" : (row_det.compd_tip_art == "S" ? "SERV" : "");
                        if (tip_art_abr != "" && row_det.art_descripcion != "")
                        {
                            // AddItem fills the first three columns from tab-separated text. Every
                            // assignment below then targets Rows.Count - 1, the row just appended.
                            grid_detalle.AddItem(tip_art_abr + sam3_core.vbTab + row_det.compd_articulo + sam3_core.vbTab + row_det.compd_descart);
                            grid_detalle[grid_detalle.Rows.Count - 1, "imp_articulo"] = row_det.compd_imp_articulo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "imp_descripcion"] = row_det.compd_imp_descart;
                            // These text boxes are overwritten for each added line, so after the
                            // loop they hold the last added line's values until the row-change
                            // handler replaces them.
                            txt_imp_articulo.Text = row_det.compd_imp_articulo;
                            txt_imp_descripcion.Text = row_det.compd_imp_descart;
                            // Any category other than B is displayed as SERV.
                            grid_detalle[grid_detalle.Rows.Count - 1, "categoria"] = row_det.compd_categoria == "B" ? "BIEN" : "SERV";
                            grid_detalle[grid_detalle.Rows.Count - 1, "sucursal"] = row_det.compd_sucursal;
                            grid_detalle[grid_detalle.Rows.Count - 1, "anexo"] = row_det.compd_anexo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = row_det.compd_cantidad;
                            grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = row_det.compd_costo_unit;
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = row_det.compd_parcial;
                            grid_detalle[grid_detalle.Rows.Count - 1, "desc_prc"] = row_det.compd_desc_prc;
                            grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = row_det.compd_descuento;
                            grid_detalle[grid_detalle.Rows.Count - 1, "costo_liq"] = row_det.compd_costo_liq;
                            grid_detalle[grid_detalle.Rows.Count - 1, "costo_final"] = row_det.compd_costo_final;

                            grid_detalle[grid_detalle.Rows.Count - 1, "iva_code"] = row_det.compd_code_iva;
                            grid_detalle[grid_detalle.Rows.Count - 1, "iva_prc"] = row_det.compd_prc_iva;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ret_code"] = row_det.compd_ret_cod;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ret_prc"] = row_det.compd_ret_prc;
                            grid_detalle[grid_detalle.Rows.Count - 1, "series"] = row_det.art_series;
                            grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = row_det.art_tiposerie;
                            grid_detalle[grid_detalle.Rows.Count - 1, "orden_tipo"] = row_det.compd_orden_tipo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "orden"] = row_det.compd_orden;
                            grid_detalle[grid_detalle.Rows.Count - 1, "orden_lin"] = row_det.compd_orden_linea;
                            grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = row_det.compd_linea;
                            // Each shown row is marked valid with 1.
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                            // Tracks the highest line id seen; it only ever increases from its
                            // current field value.
                            if (row_det.compd_linea > last_lineaid) { last_lineaid = row_det.compd_linea; }
                            if (grid_detalle.Rows.Count == 1) { txt_descripcion.Text = row_det.compd_descart; }
                        }
                    }
                    if (grid_detalle.Rows.Count > 1)
                    {
                        // After loading, the description box shows the first data row (row 1,
                        // since row 0 is the header).
                        txt_descripcion.Text = grid_detalle[1, "descripcion"].ToString();
                    }
                    // A positive liquidation cost switches the grid to the liquidation layout. It
                    // shows the cost columns, narrows article and description, and hides the annex
                    // and withholding columns. With zero or less, the designer layout is kept.
                    if (Mycls.todec(txt_costoliq.Value) > 0)
                    {
                        label_costoliq.Visible = true;
                        txt_costoliq.Visible = true;
                        grid_detalle.Cols["costo_liq"].Visible = true;
                        grid_detalle.Cols["costo_final"].Visible = true;
                        grid_detalle.Cols["articulo"].Width = 110;
                        grid_detalle.Cols["descripcion"].Width = 255;
                        grid_detalle.Cols["anexo"].Visible = false;
                        grid_detalle.Cols["ret_code"].Visible= false;
                        grid_detalle.Cols["ret_prc"].Visible = false;
                    }

                    // Both cost columns get the purchases background colour whether or not they
                    // are visible.
                    grid_detalle.Cols["precio"].Style.BackColor = sam3_styles.ColorBackCompras1;
                    grid_detalle.Cols["costo_final"].Style.BackColor = sam3_styles.ColorBackCompras1;
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private void GridDetalle_Click(object sender, EventArgs e)
        {
        }

        private void GridDetalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
        }

        private void GridDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape without Ctrl is consumed here so it goes no further than the grid.
            if (e.KeyCode == Keys.Escape && !e.Control)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            // F5 with no modifiers opens the serial viewer, but only when the current row's series
            // flag is 1.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 1)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Row 0 is the header, so only data rows open the viewer; otherwise a beep is
                // played.
                if (grid_detalle.Row > 0)
                {
                    inv_trans_egresos_ver_series objfr = new inv_trans_egresos_ver_series();
                    // The serial viewer is queried with type "I", the reference warehouse and
                    // number loaded from the header, and the grid row's line id.
                    objfr.m_param_tipo = "I";
                    objfr.m_param_bod = Mycls.toint(txt_ref_bod.Value);
                    objfr.m_param_num = Mycls.tolng(txt_ref_num.Value);
                    objfr.m_param_linea = Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]);
                    // The dialog is modal, and it is disposed right after it closes.
                    objfr.ShowDialog();
                    objfr.Dispose();
                }
                else
                {
                    sam3_styles.Beep();
                }
                return;
            }
        }

        private void cmd_abonoscruces_Click(object sender, EventArgs e)
        {
            // The cross-reference dialog opens only when a provider code greater than zero is
            // loaded. It receives m_cruces as filled by Transacc_Consultar.
            if (Mycls.toint(txt_proveedor.Value) > 0)
            {
                comp_trans_compras_ver_cruces t = new comp_trans_compras_ver_cruces();
                t.CargarData(m_cruces);
                t.ShowDialog();
                t.Dispose();
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for simple controls is delegated to the shared helper.
            sam3_core.KeysProcessEvent(sender, e, true);
            return;
        }

        /// <summary>
        /// Looks up the VAT withholding description for goods ("B") or services (any other value)
        /// using the code already in the matching text box. The search runs against the table
        /// loaded by Transacc_Consultar, so it must not run before that table is set.
        /// </summary>
        private void BuscarRetIVA(string categoria)
        {
            DateTime f_doc = Mycls.todate(txt_fecha.Value);
            string code = categoria == "B" ? txt_ret_iva_bien_code.Text : txt_ret_iva_serv_code.Text;
            // The filter keeps rows of type 'I' that are valid on the document date: the start
            // date is on or before it, and the end date is on or after it or null. Dates are
            // written as yyyy-MM-dd text inside the expression.
            string filtro = "ret_tipo='I' AND ret_fvalidez<='" + f_doc.ToString("yyyy-MM-dd") + "' AND (ret_fhasta>='" + f_doc.ToString("yyyy-MM-dd") + "' OR ret_fhasta IS NULL) ";
            // Single quotes in the code are doubled so the Select expression still parses; for
            // example, A'B becomes A''B.
            filtro += " AND ret_codigo='" + code.Replace("'", "''") + "'";
            DataRow[] lfiltro = m_comp_retenciones.Select(filtro);
            // The first matching row supplies the description. When nothing matches, the
            // description box is left unchanged.
            if (lfiltro.Length != 0)
            {
                if(categoria == "B")
                {
                    txt_ret_iva_bien_desc.Text = lfiltro[0]["ret_descripcion"].ToString();
                }
                else
                {
                    txt_ret_iva_serv_desc.Text = lfiltro[0]["ret_descripcion"].ToString();
                }
            }
        }

        private void cmd_orden_Click(object sender, EventArgs e)
        {
            try
            {
                comp_trans_compras_ver_orders t = new comp_trans_compras_ver_orders();
                // The orders dialog receives m_ordenes as loaded by Transacc_Consultar.
                t.CargarData(m_ordenes);
                t.ShowDialog();
                t.Dispose();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Only text-box editors are forced read-only; cells can be entered and copied but not
            // changed.
            if (grid_detalle.Editor is TextBox)
            {
                // hace el editor de sólo lectura
                (grid_detalle.Editor as TextBox).ReadOnly = true;
            }
        }

        private void grid_detalle_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Reacts only when the row changes, not the column.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // Row 0 is the header and is skipped. The upper bound check keeps the index inside
                // the existing rows.
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.r1 <= grid_detalle.Rows.Count - 1)
                    {
                        // Each text box is updated only when the row's cell is non-empty, so an
                        // empty cell keeps the previous row's text.
                        if (!Mycls.isstrnullempty(grid_detalle[e.NewRange.r1, "descripcion"])) txt_descripcion.Text = grid_detalle[e.NewRange.r1, "descripcion"].ToString();
                        if (!Mycls.isstrnullempty(grid_detalle[e.NewRange.r1, "imp_articulo"])) txt_imp_articulo.Text = grid_detalle[e.NewRange.r1, "imp_articulo"].ToString();
                        if (!Mycls.isstrnullempty(grid_detalle[e.NewRange.r1, "imp_descripcion"])) txt_imp_descripcion.Text = grid_detalle[e.NewRange.r1, "imp_descripcion"].ToString();
                    }
                }
            }
        }

        private void cmd_datosats_Click(object sender, EventArgs e)
        {
            // The ATS dialog is built around the m_ats_data object filled in Transacc_Consultar.
            comp_trans_compras_ver_ats t = new comp_trans_compras_ver_ats(m_ats_data);
            t.ShowDialog();
            t.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on explicit disposal, then lets the base
            // form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
