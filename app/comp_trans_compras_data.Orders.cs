/*
 * Handles several events on the purchase form. F5 lookups fill the withholding-document and
 * modified-document fields from picker dialogs. The warehouse field is checked against dt_bodegas,
 * with last_bodega shared by the key, validating and lookup methods as the last accepted number
 * that bad input falls back to. The order button rebuilds m_ordenes from the dialog's chosen rows,
 * posts them to the server, and turns the returned lines into grid_detalle rows while raising
 * last_lineaid to the highest line id. Other handlers edit the ATS data through a dialog and tidy
 * the document sequence text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using tormerix;
using brilevia;

namespace sam3_api
{
    public partial class comp_trans_compras_data : Form
    {
        /// <summary>
        /// F5 with no Alt, Control or Shift opens the authorization list for document "R" at the
        /// form's date. Every other key goes to sam3_core.KeysProcessEvent.
        /// </summary>
        private void txt_ret_doc_auth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                // Marking the key suppressed and handled stops F5 from being processed further by
                // the text box once the dialog has been opened.
                e.SuppressKeyPress = true;
                e.Handled = true;
                comp_lista_autorizaciones x = new comp_lista_autorizaciones();
                x.m_param_doc = "R";
                x.m_param_fecha = Mycls.todate(txt_fecha.Value);
                x.ShowDialog();
                if (x.DialogResult == DialogResult.OK)
                {
                    txt_ret_doc_auth.Text = x.m_return_autorizacion;
                    txt_ret_doc_estab.Value = x.m_return_estab;
                    txt_ret_doc_local.Value = x.m_return_local;
                    // Each accepted authorization resets the withholding date to m_fechaactual and
                    // re-enables it.
                    txt_ret_fecha.Value = m_fechaactual;
                    txt_ret_fecha.Enabled = true;
                    // For this returned authorization the sequence is zeroed and locked. Any other
                    // value leaves it editable.
                    if (x.m_return_autorizacion == "0000000000")
                    {
                        txt_ret_doc_sec.Value = 0;
                        txt_ret_doc_sec.Enabled = false;
                    }
                    else
                    {
                        txt_ret_doc_sec.Enabled = true;
                    }
                    // Sending TAB moves focus on, as if the user had confirmed the field.
                    SendKeys.Send("{TAB}");
                }
                // Disposed on both OK and cancel, because a form shown with ShowDialog is not
                // disposed when it closes.
                x.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }

        }

        /// <summary>
        /// Builds an empty "series" table. articulo, id and id2 take the DataColumn default type,
        /// string. The two dates are DateTime, stock and cantidad are Decimal, and valido and nuevo
        /// are Int16.
        /// </summary>
        private DataTable CreateSeriesDT()
        {

            return new DataTable("series")
            {
                Columns = { "articulo", "id", "id2" , { "felaboracion",  System.Type.GetType("System.DateTime")} , { "fexpiracion",  System.Type.GetType("System.DateTime")}, { "stock", System.Type.GetType("System.Decimal") }, { "cantidad", System.Type.GetType("System.Decimal") }, { "valido", System.Type.GetType("System.Int16") }, { "nuevo", System.Type.GetType("System.Int16") }
                }
            };
        }

        /// <summary>
        /// F5 opens the invoice list for modification, filtered by the supplier and by the voucher
        /// code in column 1 of the selected combo_mod_comp row.
        /// </summary>
        private void txt_mod_auth_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                comp_lista_factsmods x = new comp_lista_factsmods();
                x.m_param_proveedor = Mycls.tolng(txt_proveedor.Value);
                x.m_param_comp = Mycls.toint(combo_mod_comp.Columns[1].CellValue(combo_mod_comp.SelectedIndex));
                if (x.ShowDialog() == DialogResult.OK)
                {
                    int comp = x.m_return_comp;
                    // The returned code is formatted with no decimals and matched exactly in
                    // column 1 from row 0. For example, code 4 becomes "4".
                    combo_mod_comp.SelectedIndex = combo_mod_comp.FindStringExact(comp.ToString("0"), 0, 1);
                    txt_mod_auth.Text = x.m_return_autorizacion;
                    txt_mod_estab.Value = x.m_return_estab;
                    txt_mod_loc.Value = x.m_return_local;
                    txt_mod_sec.Value = Mycls.tolng(x.m_return_doc);
                    SendKeys.Send("{TAB}");
                }
                x.Dispose();

            }
            else
            {
                // Unlike the withholding field, other keys here go to the Enter-only handler.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Exceptions from the whole flow, the awaited request included, land in the catch below,
        /// since an async void handler gives the caller no task to observe.
        /// </summary>
        private async void cmd_orden_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing opens until a supplier number above zero is entered. Otherwise an error
                // message is shown.
                if (Mycls.tolng(txt_proveedor.Value) > 0)
                {
                    comp_trans_compras_orders ordenfrm = new comp_trans_compras_orders();
                    ordenfrm.m_param_proveedor = Mycls.tolng(txt_proveedor.Value);
                    ordenfrm.CargarData(m_ordenes);
                    if (ordenfrm.ShowDialog() == DialogResult.OK)
                    {
                        // On OK the previous order list, all grid rows but row 0 and the series
                        // are cleared, so the detail is rebuilt only from the new selection.
                        m_ordenes.Clear();
                        grid_detalle.Rows.Count = 1;
                        m_series.Clear();
                        // The loops start at 1, treating row 0 as the header. Only rows whose
                        // numero is above zero count as chosen orders.
                        for (int i = 1; i <= ordenfrm.grid_ordenes.Rows.Count - 1; i++)
                        {
                            //carga enbase a las ordenes seleccionadas
                            if (Mycls.toint(ordenfrm.grid_ordenes[i, "numero"]) > 0)
                            {
                                // The supplier field is disabled as soon as any order row is
                                // taken.
                                txt_proveedor.Enabled = false;
                                SamServer.mem_comp_compxord m_ord = new SamServer.mem_comp_compxord();
                                m_ord.tipo = ordenfrm.grid_ordenes[i, "tipo"].ToString();
                                m_ord.bodega = Mycls.toint(ordenfrm.grid_ordenes[i, "bodega"]);
                                m_ord.numero = Mycls.tolng(ordenfrm.grid_ordenes[i, "numero"]);
                                // fecha is assigned only when the cell holds a valid date.
                                // Otherwise the member keeps its default.
                                if (Mycls.isdatevalid(ordenfrm.grid_ordenes[i, "fecha"]))
                                {
                                    m_ord.fecha = Mycls.todate(ordenfrm.grid_ordenes[i, "fecha"]);
                                }
                                
                                m_ord.valor = Mycls.todec(ordenfrm.grid_ordenes[i, "valor"]);
                                m_ord.concepto = ordenfrm.grid_ordenes[i, "concepto"].ToString();
                                m_ordenes.Add(m_ord);
                            }

                        }

                        // The spinner starts before the request and is stopped after the
                        // try/catch, so it stops on success, failure and exception alike.
                        loadcircle.Start();

                        // The full list of chosen orders is posted in one request. The response's
                        // valido flag gates use of its JSON content.
                        var resp = await clscom.Api_Post(m_ordenes, "srv_comp", "comp_trans_compras_ordenes_get", "", true);

                        if (resp.valido)
                        {

                            List<SamServer.mod_comp_compra_det> datos = JsonConvert.DeserializeObject<List<SamServer.mod_comp_compra_det>>(resp.content);
                            if (datos.Count > 0)
                            {
                                foreach (var row in datos)
                                {
                                    // "M" maps to "MERC" and "S" to "SERV". Any other type gives
                                    // "" and the line is skipped, as is a line whose
                                    // art_descripcion equals "".
                                    string tipoart = row.compd_tip_art == "M" ? "MERC" : row.compd_tip_art == "S" ? "SERV" : "";
                                    if (tipoart != "" && row.art_descripcion != "")
                                    {
                                        // The tab-separated text fills the first three columns:
                                        // type, article and description. The remaining cells are
                                        // then set by name on the new last row.
                                        grid_detalle.AddItem(tipoart + sam3_core.vbTab + row.compd_articulo + sam3_core.vbTab + row.compd_descart);
                                        grid_detalle[grid_detalle.Rows.Count - 1, "imp_articulo"] = "";
                                        grid_detalle[grid_detalle.Rows.Count - 1, "imp_descripcion"] = "";
                                        grid_detalle[grid_detalle.Rows.Count - 1, "imp_temp"] = 0;
                                        // "B" shows as "BIEN"; every other category shows as
                                        // "SERV".
                                        grid_detalle[grid_detalle.Rows.Count - 1, "categoria"] = row.compd_categoria == "B" ? "BIEN" : "SERV";
                                        grid_detalle[grid_detalle.Rows.Count - 1, "sucursal"] = row.compd_sucursal;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "anexo"] = row.compd_anexo;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = row.compd_cantidad;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = row.compd_costo_unit;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = row.compd_parcial;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "desc_prc"] = row.compd_desc_prc;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = row.compd_descuento;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "iva_code"] = row.compd_code_iva;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "iva_prc"] = row.compd_prc_iva;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "ret_code"] = row.compd_ret_cod;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "ret_prc"] = row.compd_ret_prc;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "ret_mod"] = 0;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "series"] = row.art_series;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = row.art_tiposerie;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriecol2"] = row.linea_seriecol2;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefelab"] = row.linea_seriefelab;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefexpir"] = row.linea_seriefexpir;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "orden_tipo"] = row.compd_orden_tipo;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "orden"] = row.compd_orden;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "orden_lin"] = row.compd_orden_linea;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = row.compd_linea;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                                        if (row.compd_linea > last_lineaid)
                                        {
                                            last_lineaid = row.compd_linea;
                                        }
                                        // Each added row gets Detalle_BuscarRetRenta with false
                                        // right after its cells are filled.
                                        Detalle_BuscarRetRenta(grid_detalle.Rows.Count - 1, false);
                                    }
                                }
                            }
                           
                        }

                        // If nothing was added, because of an invalid response, no data or all
                        // lines skipped, one line is added through Detalle_AgregarLinea(0). Totals
                        // are recomputed in every OK case.
                        if (grid_detalle.Rows.Count == 1)
                        {
                            Detalle_AgregarLinea(0);
                        }
                        Detalle_Sumatoria(0);
                    }
                    ordenfrm.Dispose();
                }
                else
                {
                    clscom.msgerror("Primero debe seleccionar proveedor");
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// F5 opens the warehouse list built from dt_bodegas. A result with encontrado equal to 1
        /// is a choice.
        /// </summary>
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_bodegas x = clscom.Lista_BodegasDT(dt_bodegas);
                if (x.encontrado == 1)
                {
                    // last_bodega is set before the lookup so the later Validating event sees no
                    // change and does not search again. TAB is sent only when the lookup succeeds.
                    last_bodega = x.bod_numero;
                    txt_bodega.Value = x.bod_numero;
                    if (BuscarBodega())
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }

        }

        /// <summary>
        /// Runs only when the value differs from last_bodega. A positive number is looked up; zero
        /// or less reverts to last_bodega.
        /// </summary>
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

        private bool BuscarBodega()
        {
            bool result = false;
            try
            {
                // The filter is built by joining the value to the text. For example, 3 gives
                // "bod_numero=3". A filter that Select cannot parse throws and is handled in the
                // catch, which restores last_bodega.
                DataRow[] rows = dt_bodegas.Select("bod_numero=" + txt_bodega.Value.ToString());
                if (rows.Length > 0)
                {
                    last_bodega = Mycls.toint(txt_bodega.Value);
                    txt_bodega_desc.Text = rows[0]["bod_nombre"].ToString();
                    result = true;
                }
                else
                {
                    clscom.msgerror("Bodega no válida");
                    // An unknown number is replaced by the last accepted one, so the field never
                    // keeps a warehouse missing from dt_bodegas.
                    txt_bodega.Value = last_bodega;
                }
            }
            catch (Exception ex)
            {
                txt_bodega.Value = last_bodega;
                clscom.msgerror_ex(ex);
            }
            return result;
        }

        private void cmd_datosats_Click(object sender, EventArgs e)
        {
            // The dialog gets the current ATS data and the country and paraiso lists.
            comp_trans_compras_data_ats x = new comp_trans_compras_data_ats(m_ats_data, m_paises, m_paraisos);
            x.ShowDialog();
            // m_ats_data is replaced only when the dialog returns non-null data. Otherwise the
            // previous data stays.
            if (x.resp_retdata != null)
            {
                m_ats_data = x.resp_retdata;
            }
            x.Dispose();
        }

        private void txt_ret_doc_auth_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_doc_secuencial_Validating(object sender, CancelEventArgs e)
        {
            // When column 1 of the selected voucher row is above zero, the text is passed through
            // Mycls.tolng and back to a string. Otherwise it is only trimmed.
            if (Mycls.toint(combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex)) > 0)
            {
                txt_doc_secuencial.Text = Mycls.tolng(txt_doc_secuencial.Text).ToString();
            }
            else
            {
                txt_doc_secuencial.Text = txt_doc_secuencial.Text.Trim();
            }
        }

        /// <summary>
        /// Disposes the designer components container, if any, before the base form releases its
        /// own resources.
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
