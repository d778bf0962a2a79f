/*
 * Saves a goods-receipt transaction entered on the form, and fills its detail grid from an import,
 * a purchase order, the clipboard or an Excel file. The save handler validates the header fields.
 * It then builds a grp_inv_transacciones holding one header, the grid's valid lines and their
 * serials (taken from m_series by lineaid), posts it to the server and, on success, refreshes an
 * open list form, offers to print and closes. The import and order loaders reset the grid,
 * m_series and last_lineaid before adding rows, then call Detalle_SumatoriaLinea to refresh
 * totals. The reference-branch handlers switch between warehouse and branch lookups depending on
 * whether the selected transaction type is 91, and paste and Excel import both funnel
 * tab-separated text into Detalle_Pegar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using brilevia;
using SamServer;

namespace sam3_api
{
    public partial class inv_trans_ingresos_data : Form
    {
        /// <summary>
        /// Runs the checks in order, stopping at the first failure with a message and focus on the
        /// offending field; only after the user confirms does it lock the grid and button and build
        /// the payload. grabadocorrectamente decides the exit path after the try: close on success,
        /// otherwise unlock the controls, so an exception or a rejected post leaves the form
        /// editable.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            bool grabadocorrectamente = false;
            try
            {
                // The transaction type is read from column 1 of the selected combo row; it drives
                // the type-specific rules below and is copied onto the header and every line.
                int tipo_ie = Mycls.toint(combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex));
                // When m_trnnorepetir is 1, verificaprodrepetidos decides whether repeated
                // products block the save; this handler shows no message of its own and just
                // returns.
                if (m_trnnorepetir == 1 && verificaprodrepetidos())
                {
                    return;
                }
                // Rejects a supplier code of 0 or 1 only when the typed name is also 3 characters
                // or fewer after trimming; e.g. code 0 with a 7-character name passes, code 1 with
                // the name "AB" fails.
                if (Mycls.tolng(txt_proveedor.Value) <= 1 && txt_proveedor_nombre.Text.Trim().Length <= 3)
                {
                    clscom.msgexcl("Error en proveedor/responsable seleccionado.");
                    txt_proveedor.Focus();
                    return;
                }
                // Type 2 (the message ties it to purchase receipts) needs a non-zero supplier code
                // even when a long name passed the previous check.
                if (tipo_ie == 2 && Mycls.tolng(txt_proveedor.Value) == 0)
                {
                    clscom.msgexcl("Ingresos por compra deben indicar el código de proveedor.");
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
                // For type 91 all three reference parts must be present: the reference type text,
                // the branch or warehouse number and the document number.
                if (tipo_ie == 91)
                {
                    if (txt_ref_tipo.Text.Trim() == "" || Mycls.toint(txt_ref_suc.Value) == 0 || Mycls.tolng(txt_ref_num.Value) == 0)
                    {
                        clscom.msgexcl("Debe especificar bodega y número de egreso de origen.");
                        txt_ref_suc.Focus();
                        return;
                    }
                }
                // The first character of the account is parsed as a number; accounts starting with
                // 4 or higher (result accounts, per the message) need a reference branch. E.g.
                // "41020" with txt_ref_suc at 0 is rejected, "11020" is not.
                if (Mycls.toint(txt_cuenta.Text.Trim().Substring(0, 1)) >= 4 && Mycls.toint(txt_ref_suc.Value) == 0)
                {
                    clscom.msgexcl("Cuando la cuenta es de resultados, debe seleccionar sucursal en la referencia.");
                    txt_ref_suc.Focus();
                    return;
                }
                // When the type matches the configured m_config_importtipoie, both the supplier
                // and the import number held in txt_ref_num must be set; cmd_cargarimport_Click
                // fills the latter.
                if (tipo_ie == m_config_importtipoie)
                {
                    if (Mycls.tolng(txt_proveedor.Value) == 0 || Mycls.tolng(txt_ref_num.Value) == 0)
                    {
                        clscom.msgexcl("Debe seleccionar proveedor e importación.");
                        txt_proveedor.Focus();
                        return;
                    }
                }
                if (!clscom.msgyesno("Grabar transacción en curso?"))
                {
                    return;
                }
                //
                grp_inv_transacciones gtrn = new grp_inv_transacciones();
                // The header and the detail list are created here, but the header is filled only
                // after the UI is locked below.
                gtrn.inv_trnhead = new mod_inv_trnhead();
                gtrn.inv_trndet = new List<mod_inv_trndet>();
                //
                if (m_estado == e_estado.e_estado_crear)
                {
                    // On create, the warehouse number on the form is taken from the selected
                    // warehouse combo, so header, lines and serials all carry it.
                    txt_trans_bod.Value = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                }
                //
                loadcircle.Start();
                // Disabling the grid and the save button prevents edits or a second click while
                // the awaited post is in flight; they are re-enabled at the end only if the save
                // did not succeed.
                grid_detalle.Enabled = false;
                cmd_grabar.Enabled = false;
                //
                //encabezado
                //
                gtrn.inv_trnhead.htrn_ie = txt_trans_ie.Text;
                gtrn.inv_trnhead.htrn_bodega = Mycls.toint(txt_trans_bod.Value);
                // On create this is whatever the field holds; the number assigned by the server
                // comes back in the response and replaces it.
                gtrn.inv_trnhead.htrn_num = Mycls.tolng(txt_trans_num.Value);
                gtrn.inv_trnhead.htrn_tipo_ie = tipo_ie;
                gtrn.inv_trnhead.htrn_fecha = Mycls.todate(txt_fecha.Value);
                gtrn.inv_trnhead.htrn_hora = Mycls.totime_dat(txt_hora.Value);
                gtrn.inv_trnhead.htrn_cli_prov = Mycls.tolng(txt_proveedor.Value);
                gtrn.inv_trnhead.htrn_clprv_nombre = txt_proveedor_nombre.Text;
                gtrn.inv_trnhead.htrn_ref = txt_cuenta.Text.Trim();
                gtrn.inv_trnhead.htrn_ref_tipo = txt_ref_tipo.Text;
                gtrn.inv_trnhead.htrn_ref_suc = Mycls.toint(txt_ref_suc.Value);
                gtrn.inv_trnhead.htrn_ref_num = Mycls.tolng(txt_ref_num.Value);
                // Receipts are sent with no destination warehouse, and the transfer and linked
                // flags are set to 0.
                gtrn.inv_trnhead.htrn_bod_dest = 0;
                // The keying date is today's date without time, separate from the transaction date
                // and time taken from the form.
                gtrn.inv_trnhead.htrn_fdigitacion = DateTime.Now.Date;
                gtrn.inv_trnhead.htrn_usuario = sam3_core.m_usersession.usuario;
                gtrn.inv_trnhead.htrn_concepto = txt_observacion.Text;
                gtrn.inv_trnhead.htrn_tcantidad = Mycls.todec(txt_total_unidades.Value);
                gtrn.inv_trnhead.htrn_tcosto = Mycls.todec(txt_total_costo.Value);
                gtrn.inv_trnhead.htrn_transfer = 0;
                gtrn.inv_trnhead.htrn_enlazada = 0;
                //
                //detalle
                //
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    // Row 0 is skipped as the grid's header row; only rows with a non-blank
                    // article and valido equal to 1 are sent, so blank or invalid rows are dropped
                    // without a message.
                    if (Convert.ToString(grid_detalle[i, "articulo"]).Trim() != "" && Mycls.toint(grid_detalle[i, "valido"]) == 1)
                    {
                        mod_inv_trndet dtrn = new mod_inv_trndet();
                        //
                        dtrn.dtrn_ie = txt_trans_ie.Text;
                        dtrn.dtrn_bodega = Mycls.toint(txt_trans_bod.Value);
                        dtrn.dtrn_num = Mycls.tolng(txt_trans_num.Value);
                        dtrn.dtrn_linea = i;
                        //
                        dtrn.dtrn_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                        dtrn.dtrn_tipo_ie = tipo_ie;
                        dtrn.dtrn_fecha = Mycls.todate(txt_fecha.Value);
                        dtrn.dtrn_hora = Mycls.totime_dat(txt_hora.Value);
                        // Location is sent only when m_ubicaciones is 1, otherwise an empty
                        // string.
                        dtrn.dtrn_ubicacion = (m_ubicaciones == 1 ? grid_detalle[i, "ubicacion"].ToString() : "");
                        dtrn.dtrn_ubicdest = "";
                        dtrn.dtrn_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                        dtrn.dtrn_costo = Mycls.todec(grid_detalle[i, "costo"]);
                        dtrn.dtrn_tcosto = Mycls.todec(grid_detalle[i, "parcial"]);
                        // Only the first character of the costea cell is sent, e.g. "COSTEA"
                        // becomes "C".
                        dtrn.dtrn_costea = grid_detalle[i, "costea"].ToString().Substring(0, 1);
                        // Every line gets the header reference number as its order number, while
                        // the order line comes from the row's ordenlin cell.
                        dtrn.dtrn_orden_num = Mycls.tolng(txt_ref_num.Value);
                        dtrn.dtrn_orden_linea = Mycls.toint(grid_detalle[i, "ordenlin"]);
                        //
                        //series
                        dtrn.inv_trnd_series = new List<mod_inv_trnd_series>();
                        // Serial rows are looked up in m_series by the row's lineaid, not by row
                        // index, so lineaid must stay stable if rows move; a missing entry yields
                        // a line with an empty serial list.
                        if (Mycls.toint(grid_detalle[i, "series"]) == 1)
                        {
                            DataTable dts = (DataTable)m_series[Mycls.toint(grid_detalle[i, "lineaid"])];
                            if (dts != null)
                            {
                                foreach (DataRow rserie in dts.Rows)
                                {
                                    mod_inv_trnd_series serie = new mod_inv_trnd_series();
                                    //
                                    serie.dtrnser_ie = txt_trans_ie.Text;
                                    serie.dtrnser_bodega = Mycls.toint(txt_trans_bod.Value);
                                    serie.dtrnser_numero = Mycls.tolng(txt_trans_num.Value);
                                    serie.dtrnser_linea = i;
                                    serie.dtrnser_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                                    serie.dtrnser_id = rserie["id"].ToString();
                                    serie.dtrnser_id2 = rserie["id2"].ToString();
                                    // Manufacture and expiry dates are set only when the cell
                                    // holds a valid date; otherwise the properties keep their
                                    // defaults.
                                    if (Mycls.isdatevalid(rserie["felaboracion"]))
                                    {
                                        serie.dtrnser_fechaelab = Mycls.todate(rserie["felaboracion"]);
                                    }
                                    if (Mycls.isdatevalid(rserie["fexpiracion"]))
                                    {
                                        serie.dtrnser_fechaexp = Mycls.todate(rserie["fexpiracion"]);
                                    }
                                    // Each serial's stock is its row's cantidad, and the weight is
                                    // set to zero.
                                    serie.dtrnser_stock = Mycls.todec(rserie["cantidad"]);
                                    serie.dtrnser_peso = decimal.Zero;
                                    serie.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
                                    serie.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);
                                    dtrn.inv_trnd_series.Add(serie);
                                }
                                // The serial table is disposed after its rows are copied into the
                                // payload.
                                dts.Dispose();
                            }
                        }
                        //
                        gtrn.inv_trndet.Add(dtrn);
                    }
                }
                //
                mod_inv_trans_fbresumen fbres = new mod_inv_trans_fbresumen();
                // The esnuevo flag tells the server whether to create (1) or update (0); the
                // trailing true is passed to Api_Post as is.
                mod_apiresp resp = await clscom.Api_Post(gtrn, "srv_inv", "inv_trans_ingresos_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                if (resp.valido)
                {
                    grabadocorrectamente = true;
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        // Only on create is the response parsed, to read the number the server
                        // assigned; on edit the number already on the form stands.
                        fbres = JsonConvert.DeserializeObject<mod_inv_trans_fbresumen>(resp.content);
                        txt_trans_num.Value = fbres.fbres_num;
                    }
                }
                //
                if (grabadocorrectamente)
                {
                    // If the list form is open it is reloaded so the new or changed transaction
                    // appears; a null result means it is not open.
                    var x = (inv_trans_ingresos)sam3_core.FormaGetObj("inv_trans_ingresos");
                    if (x != null)
                    {
                        x.Lista_Cargar(true);
                    }
                    // Printing is offered only for new transactions; the prompt joins type,
                    // warehouse and server-assigned number with dashes, e.g. "I-3-1052" for those
                    // values.
                    if (m_estado == e_estado.e_estado_crear && clscom.msgyesno("Imprimir comprobante de ingreso " + txt_trans_ie.Text + "-" + txt_trans_bod.Value.ToString() + "-" + txt_trans_num.Value.ToString() + "?"))
                    {
                        // Query string for the report endpoint; cost is passed as the constant 0.
                        string parametros = "ie=" + txt_trans_ie.Text + "&bod=" + txt_trans_bod.Value.ToString().ToString() + "&num=" + txt_trans_num.Value.ToString().ToString() + "&cost=0";
                        clscom.Report_Init("srv_inv", "inv_trans_ingresos_print", parametros, "inv_trnhead");
                        clscom.Report_PrintExt2("", "", true, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from deserializing or printing, is shown and leaves
                // grabadocorrectamente as it was when thrown; if the post had already succeeded,
                // the form still closes.
                clscom.msgerror_ex(ex);
            }
            //
            if (grabadocorrectamente)
            {
                // m_mustclose is set before Close so the form's closing logic can tell this close
                // came from a successful save.
                m_mustclose = true;
                Close();
            }
            else
            {
                loadcircle.Stop();
                grid_detalle.Enabled = true;
                cmd_grabar.Enabled = true;
            }
        }
        /// <summary>
        /// Builds the empty table shape used for a line's serials: three text columns, then dates,
        /// decimal stock and cantidad, and Int16 valido and nuevo flags. The save handler reads id,
        /// id2, felaboracion, fexpiracion and cantidad from the tables held in m_series.
        /// </summary>
        private DataTable CreateSeriesDT()
        {
            var dt = new DataTable("series")
            {
                Columns = { "articulo", "id", "id2", { "felaboracion", Type.GetType("System.DateTime") }, { "fexpiracion", Type.GetType("System.DateTime") }, { "stock", Type.GetType("System.Decimal") }, { "cantidad", Type.GetType("System.Decimal") }, { "valido", Type.GetType("System.Int16") }, { "nuevo", Type.GetType("System.Int16") } }
            };
            return dt;
        }
        /// <summary>
        /// Lets the user pick an import, locks the type, the button and the supplier so they stay
        /// tied to that selection, then replaces the grid with the import's stock-managed articles.
        /// </summary>
        private async void cmd_cargarimport_Click(object sender, EventArgs e)
        {
            int bod_sel = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
            //
            bool seleccion = false;
            comp_lista_importaciones frm = new comp_lista_importaciones();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                combo_tipoingreso.Enabled = false;
                cmd_cargarimport.Enabled = false;
                txt_proveedor.Enabled = false;
                //
                txt_ref_tipo.Text = "IMP";
                // The chosen import number is stored as the reference number, with "IMP" as the
                // reference type.
                txt_ref_num.Value = frm.m_return_numero;
                seleccion = true;
                txt_observacion.Focus();
            }
            frm.Dispose();
            //
            if (Mycls.tolng(txt_ref_num.Value) > 0 && seleccion)
            {
                loadcircle.Start();
                // Setting the row count to 1 keeps only the header row; m_series and last_lineaid
                // are reset with it, since serials are keyed by line id.
                grid_detalle.Rows.Count = 1;
                m_series.Clear();
                last_lineaid = 0;
                //
                string xparams = "num=" + txt_ref_num.Value.ToString();
                mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_trans_ingresos_data_impget", xparams);
                if (resp.valido)
                {
                    JObject xobj = JsonConvert.DeserializeObject<JObject>(resp.content);
                    //
                    mod_comp_ordenhead orden = JsonConvert.DeserializeObject<mod_comp_ordenhead>(xobj["comp_ordenhead"].First.ToString(), clscom.ApiSettingNullable());
                    List<mod_comp_ordendet> orden_det = JsonConvert.DeserializeObject<List<mod_comp_ordendet>>(xobj["comp_ordendet"].ToString(), clscom.ApiSettingNullable());
                    //
                    if (Mycls.tolng(txt_proveedor.Value) == 0)
                    {
                        // The import's supplier is filled in only when none was chosen, and
                        // EncontrarProveedor is then called to resolve it.
                        txt_proveedor.Value = orden.ordenh_proveedor;
                        EncontrarProveedor();
                    }
                    //
                    if (txt_observacion.Text.Trim() == "")
                    {
                        txt_observacion.Text = "IMPORTACION #" + txt_ref_num.Value.ToString() + " " + orden.ordenh_concepto;
                    }
                    //
                    foreach (mod_comp_ordendet rowdet in orden_det)
                    {
                        // Only articles with art_manstock equal to 1 are added; the rest of the
                        // import is ignored.
                        if (rowdet.art_manstock == 1)
                        {
                            grid_detalle.AddItem(rowdet.ordend_articulo + sam3_core.vbTab + rowdet.art_descripcion);
                            grid_detalle[grid_detalle.Rows.Count - 1, "ubicacion"] = "";
                            // Serialized articles start at quantity 0, since their quantity comes
                            // from the serials the user enters.
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = (rowdet.art_series == 0 ? rowdet.ordend_cantidad : decimal.Zero);
                            grid_detalle[grid_detalle.Rows.Count - 1, "costea"] = "COSTEA";
                            // Unit cost is the import's total landed cost divided by ordered
                            // quantity, rounded to 5 decimals; e.g. 1000 / 3 gives 333.33333, and
                            // a quantity of 0 gives cost 0. The parcial column keeps the total
                            // rounded to 2 decimals rather than quantity times unit cost.
                            grid_detalle[grid_detalle.Rows.Count - 1, "costo"] = (rowdet.ordend_cantidad > 0 ? Mycls.round((rowdet.ordend_costimport / rowdet.ordend_cantidad), 5) : decimal.Zero);
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = Mycls.round(rowdet.ordend_costimport, 2);
                            grid_detalle[grid_detalle.Rows.Count - 1, "series"] = rowdet.art_series;
                            grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = rowdet.art_tiposerie;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ordentip"] = "IMP";
                            grid_detalle[grid_detalle.Rows.Count - 1, "ordennum"] = Mycls.tolng(txt_ref_num.Value);
                            grid_detalle[grid_detalle.Rows.Count - 1, "ordenlin"] = rowdet.ordend_linea;
                            // The import line number doubles as lineaid, the key into m_series,
                            // and last_lineaid ends at the last added line's number.
                            grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = rowdet.ordend_linea;
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                            last_lineaid = rowdet.ordend_linea;
                        }
                    }
                    // If nothing was added, one empty line is created so the grid stays editable;
                    // totals are then recomputed in either case.
                    if (grid_detalle.Rows.Count == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    Detalle_SumatoriaLinea(0);
                }
                //
                loadcircle.Stop();
            }
        }
        /// <summary>
        /// Same flow as the import loader, but for purchase orders: a supplier is required first
        /// and is passed to the picker.
        /// </summary>
        private async void cmd_orden_Click(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_proveedor.Value) == 0)
            {
                clscom.msgerror("Debe seleccionar proveedor.");
                return;
            }
            bool seleccion = false;
            //
            comp_lista_ordenes frm = new comp_lista_ordenes();
            frm.m_param_proveedor = Mycls.tolng(txt_proveedor.Value);
            frm.m_param_ordseleccs = null;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The reference branch is cleared, and the reference type and number come from the
                // picker.
                txt_ref_suc.Value = 0;
                txt_ref_tipo.Text = frm.m_return_tipo;
                txt_ref_num.Value = frm.m_return_numero;
                seleccion = true;
            }
            frm.Dispose();
            //
            if (Mycls.tolng(txt_ref_num.Value) > 0 & seleccion)
            {
                loadcircle.Start();
                // Warehouse, type and supplier are locked so the loaded lines stay consistent with
                // the chosen order.
                combo_bodega.Enabled = false;
                combo_tipoingreso.Enabled = false;
                txt_proveedor.Enabled = false;
                //
                grid_detalle.Rows.Count = 1;
                m_series.Clear();
                last_lineaid = 0;
                //
                string xparams = "tipo=" + txt_ref_tipo.Text + "&num=" + txt_ref_num.Value.ToString();
                mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_trans_ingresos_ordenes_get", xparams);
                if (resp.valido)
                {
                    List<mod_inv_trndet> dt_ord = JsonConvert.DeserializeObject<List<mod_inv_trndet>>(resp.content, clscom.ApiSettingNullable());
                    //
                    txt_observacion.Text = "ORDEN DE COMPRA #" + txt_ref_num.Value.ToString() + " ";
                    //
                    foreach (mod_inv_trndet dtrn in dt_ord)
                    {
                        grid_detalle.AddItem(dtrn.dtrn_articulo + sam3_core.vbTab + dtrn.art_descripcion);
                        grid_detalle[grid_detalle.Rows.Count - 1, "ubicacion"] = "";
                        // Serialized articles start with 0 quantity and 0 parcial; others get the
                        // order quantity, and parcial is quantity times unit cost rounded to 2
                        // decimals, e.g. 4 × 12.505 = 50.02.
                        grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = (dtrn.art_series == 0 ? dtrn.dtrn_cantidad : decimal.Zero);
                        grid_detalle[grid_detalle.Rows.Count - 1, "costea"] = "COSTEA";
                        grid_detalle[grid_detalle.Rows.Count - 1, "costo"] = dtrn.dtrn_costo;
                        grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = Mycls.round(((dtrn.art_series == 0 ? dtrn.dtrn_cantidad : decimal.Zero) * dtrn.dtrn_costo), 2);
                        grid_detalle[grid_detalle.Rows.Count - 1, "series"] = dtrn.art_series;
                        grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = dtrn.art_tiposerie;
                        grid_detalle[grid_detalle.Rows.Count - 1, "ordentip"] = "ORD";
                        grid_detalle[grid_detalle.Rows.Count - 1, "ordennum"] = dtrn.dtrn_orden_num;
                        grid_detalle[grid_detalle.Rows.Count - 1, "ordenlin"] = dtrn.dtrn_orden_linea;
                        // The order line number becomes lineaid, the key into m_series for this
                        // row's serials.
                        grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = dtrn.dtrn_orden_linea;
                        grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                        last_lineaid = dtrn.dtrn_linea;
                    }
                    if (grid_detalle.Rows.Count == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    Detalle_SumatoriaLinea(0);
                }
                //
                loadcircle.Stop();
                grid_detalle.Focus();
            }
        }
        /// <summary>
        /// F5 with no modifier opens a picker for the reference field: warehouses from
        /// dt_bodegas_todas for type 91, branches from m_sucursales otherwise. Any other key goes
        /// to the shared key handler.
        /// </summary>
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (Mycls.toint(combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex)) == 91)
                {
                    mod_inv_bodegas bod = clscom.Lista_BodegasDT(dt_bodegas_todas);
                    if (bod.encontrado == 1)
                    {
                        // Tag keeps the last resolved number so the Validated handler can tell
                        // whether the user typed a new value; SendKeys then moves focus on.
                        txt_ref_suc.Tag = bod.bod_numero;
                        txt_ref_suc.Value = bod.bod_numero;
                        SendKeys.Send("{TAB}");
                    }
                }
                else
                {
                    mod_mant_sucursales_mini suc = clscom.Lista_SucursalesCLS(m_sucursales);
                    if (suc.encontrado == 1)
                    {
                        txt_ref_suc.Tag = suc.suc_numero;
                        txt_ref_suc.Value = suc.suc_numero;
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        /// <summary>
        /// Re-resolves the field only when the typed value differs from the Tag; a number that is
        /// not found is reset to 0, which the save checks reject wherever a reference is required.
        /// </summary>
        private void txt_bodega_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_ref_suc.Tag) != Mycls.toint(txt_ref_suc.Value))
            {
                if (Mycls.toint(combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex)) == 91)
                {
                    mod_inv_bodegas bod = clscom.Search_BodegaDT(dt_bodegas_todas, txt_ref_suc.Value, false);
                    if (bod.encontrado == 1)
                    {
                        txt_ref_suc.Tag = bod.bod_numero;
                        txt_ref_suc.Value = bod.bod_numero;
                    }
                    else
                    {
                        txt_ref_suc.Value = 0;
                    }
                }
                else
                {
                    mod_mant_sucursales_mini suc = clscom.Search_SucursalCLS(m_sucursales, txt_ref_suc.Value, true);
                    if (suc.encontrado == 1)
                    {
                        txt_ref_suc.Tag = suc.suc_numero;
                        txt_ref_suc.Value = suc.suc_numero;
                    }
                    else
                    {
                        txt_ref_suc.Value = 0;
                    }
                }
            }
        }

        private void cmd_pegarprods_Click(object sender, EventArgs e)
        {
            // Lines copied from a spreadsheet: code [TAB] quantity [TAB] cost.
            if (Clipboard.ContainsText())
            {
                // Only text content is used; other clipboard formats are ignored.
                Detalle_Pegar(Clipboard.GetText());
            }
        }

        private void cmd_importarchivo_Click(object sender, EventArgs e)
        {
            // The same three columns, read from the first sheet of an Excel file.
            OpenFileDialog1.Title = "Importar productos";
            OpenFileDialog1.Filter = "Archivos Excel|*.xlsx";
            OpenFileDialog1.FileName = "";
            if (OpenFileDialog1.ShowDialog() != DialogResult.OK) return;
            System.Text.StringBuilder texto = new System.Text.StringBuilder();
            // The file is read through OfficeOpenXml, and the using block disposes the package
            // before the grid is filled.
            using (OfficeOpenXml.ExcelPackage paquete = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(OpenFileDialog1.FileName)))
            {
                OfficeOpenXml.ExcelWorksheet hoja = paquete.Workbook.Worksheets[1];
                // A sheet with no used range has no Dimension, so it gives 0 rows and an empty
                // text.
                int filas = hoja.Dimension == null ? 0 : hoja.Dimension.End.Row;
                for (int r = 1; r <= filas; r++)
                {
                    // Each row becomes one tab-separated line built from the first three cells'
                    // displayed text, matching the clipboard format; e.g. cells A100, 5 and 2.5
                    // become "A100\t5\t2.5\n".
                    texto.Append(hoja.Cells[r, 1].Text + "\t" + hoja.Cells[r, 2].Text + "\t" + hoja.Cells[r, 3].Text + "\n");
                }
            }
            Detalle_Pegar(texto.ToString());
        }

        /// <summary>
        /// Adds one line per text row whose code is found; codes not found (or a title row) are
        /// skipped. Serialized articles keep quantity 0, their quantity comes from the serials.
        /// </summary>
        private async void Detalle_Pegar(string texto)
        {
            // The spinner runs for the whole loop; each article lookup is awaited in turn, so
            // lines are added in text order.
            loadcircle.Start();
            foreach (string linea in texto.Split('\n'))
            {
                // A trailing carriage return is trimmed so Windows line endings do not leak into
                // the last column.
                string[] c = linea.Trim('\r').Split('\t');
                // Blank lines, and lines with an empty first column, are skipped.
                if (c[0].Trim() == "") continue;
                int row = grid_detalle.Rows.Count - 1;
                // A row is reused only when the last grid row is a data row with no article;
                // otherwise a new line is appended, so existing entries are not overwritten.
                if (row < 1 || Convert.ToString(grid_detalle[row, "articulo"]).Trim() != "")
                {
                    Detalle_AgregarLinea(0);
                    row = grid_detalle.Rows.Count - 1;
                }
                // Warehouse and type are locked once any line is pasted.
                combo_bodega.Enabled = false;
                combo_tipoingreso.Enabled = false;
                grid_detalle[row, "articulo"] = c[0].Trim().ToUpper();
                // The lookup fills the row's article data, including the series flag read on the
                // next line.
                if (await Detalle_EncontrarArticulo(row, false))
                {
                    // Quantity comes from the second column only when it is present and the
                    // article is not serialized; e.g. "A100\t5" gives 5, while a serialized
                    // article gets 0.
                    grid_detalle[row, "cantidad"] = (c.Length > 1 && Mycls.toint(grid_detalle[row, "series"]) == 0) ? Mycls.todec(c[1]) : 0;
                    // Cost is overwritten only when a non-blank third column is given; otherwise
                    // the cost from the article lookup stays.
                    if (c.Length > 2 && c[2].Trim() != "") grid_detalle[row, "costo"] = Mycls.todec(c[2]);
                    Detalle_SumatoriaLinea(row);
                }
                else
                {
                    // An unknown code, such as a title row, clears the row so the next pasted line
                    // can reuse it.
                    grid_detalle[row, "articulo"] = "";
                    Detalle_ResetLinea(row);
                }
            }
            loadcircle.Stop();
        }
    }
}
