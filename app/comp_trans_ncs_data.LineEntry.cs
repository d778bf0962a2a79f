/*
 * Manages the detail grid and header fields of a supplier credit-note entry form.
 * GridIsColModifiable decides which cells of the current row can be edited, driven by the row's
 * type, line order, quantity, import and validity flags. The Detalle_Encontrar* lookups check an
 * article, branch, cost centre or VAT code and fill or reset the row. Detalle_Sumatoria then
 * re-totals every row into the form's total boxes and m_total_* fields. New rows go through
 * Detalle_AgregarLinea and Detalle_ResetLinea, which give each row a new lineaid from
 * last_lineaid. The key and validation handlers use F5 dialogs and service searches to fill the
 * supplier, authorization and modified-document fields, and keep txt_proveedor.Tag equal to the
 * last supplier number that was resolved.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Timers;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api
{
    public partial class comp_trans_ncs_data : Form
    {
        //funciones para controlar la grilla de detalles
        private bool GridIsColModifiable(int col)
        {
            // Hidden columns are never editable. Every other rule reads the row under the cursor
            // (grid_detalle.Row), not a row passed in.
            if (grid_detalle.Cols[col].Visible)
            {
                // The line type can change only on rows whose orden_lin is 0.
                if ((grid_detalle.Cols[col].Name == "tipoart") && ((Mycls.toint(grid_detalle[grid_detalle.Row, "orden_lin"]) == 0)))
                {
                    // Either the row is still blank (no article and zero quantity) or imp_temp is
                    // 1.
                    if ((((grid_detalle[grid_detalle.Row, "articulo"]).ToString() == "") && (Mycls.todec(grid_detalle[grid_detalle.Row, "cantidad"]) == 0)) ||
                        (Mycls.toint(grid_detalle[grid_detalle.Row, "imp_temp"]) == 1))
                    {
                        return true;
                    }
                }
                // The article code needs orden_lin 0 and a line type already chosen.
                if ((grid_detalle.Cols[col].Name == "articulo") && ((Mycls.toint(grid_detalle[grid_detalle.Row, "orden_lin"]) == 0)
                    && ((grid_detalle[grid_detalle.Row, "tipoart"]).ToString() != "")))
                {
                // Quantity 0, any imp_temp of 1 or more, or a SERV line unlocks the code. imp_temp
                // reaches 2 once the article lookup succeeds, so it stays editable after that.
                if ((Mycls.todec(grid_detalle[grid_detalle.Row, "cantidad"]) == 0) || (Mycls.toint(grid_detalle[grid_detalle.Row, "imp_temp"]) >= 1)
                    || ((grid_detalle[grid_detalle.Row, "tipoart"]).ToString() == "SERV"))
                    {
                        return true;
                    }
                }

                // The columns below open only after the article lookup has marked the row valid
                // (valido = 1).
                if (Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    if ((grid_detalle.Cols[col].Name == "categoria") && ((grid_detalle[grid_detalle.Row, "tipoart"]).ToString() == "SERV"))
                    {
                        return true;
                    }
                    // Branch and cost centre are editable only on SERV lines whose article code
                    // starts with a digit of 4 or more. For example, code "410" gives first
                    // character "4", so 4 >= 4 and the column is editable.
                    if ((grid_detalle.Cols[col].Name == "sucursal") && (((grid_detalle[grid_detalle.Row, "tipoart"]).ToString() == "SERV")) &&
                        (Mycls.toint((grid_detalle[grid_detalle.Row, "articulo"]).ToString().Substring(0,1)) >= 4))
                    {
                        return true;
                    }
                    if ((grid_detalle.Cols[col].Name == "anexo") && (((grid_detalle[grid_detalle.Row, "tipoart"]).ToString() == "SERV")) &&
                        (Mycls.toint((grid_detalle[grid_detalle.Row, "articulo"]).ToString().Substring(0,1)) >= 4))
                    {
                        return true;
                    }
                    // Quantity stays locked on articles whose series flag is set.
                    if ((grid_detalle.Cols[col].Name == "cantidad") && (Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 0))
                    {
                        return true;
                    }
                    if ((grid_detalle.Cols[col].Name == "precio"))
                    {
                        return true;
                    }
                    if ((grid_detalle.Cols[col].Name == "descuento") || (grid_detalle.Cols[col].Name == "desc_prc"))
                    {
                        return true;
                    }
                    if ((grid_detalle.Cols[col].Name == "iva_code"))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        private bool Detalle_Sumatoria(int row)
        {
            try
            {
                // The row's own partial is refreshed only when row points at a data row. Row 0 is
                // treated as the header throughout, so passing 0 just re-totals.
                if ((row > 0) && (row <= grid_detalle.Rows.Count - 1))
                {
                    grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"]), 4);
                }
                decimal total_subtotal = 0;
                decimal total_dscto = 0;
                decimal total_gravado_cero = 0;
                decimal total_gravado_iva = 0;
                decimal total_iva = 0;
                decimal total_bienes_iva = 0;
                decimal total_servicios_iva = 0;
                decimal total_retenciones = 0;
                // The merchandise quantity total is module state. It is zeroed before the loop so
                // each call counts rows from scratch.
                m_total_cantmerc = 0;
                System.Collections.Hashtable hbod = new Hashtable();
                for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
                {
                    // Each data row is recomputed from quantity and price, not from its stored
                    // parcial. For example, quantity 3 at price 2.5 gives 7.5; a discount of 0.5
                    // and iva_prc 12 put 7.0 into the VAT-taxed subtotal and add 0.84 VAT.
                    decimal factort = Mycls.round(Mycls.todec(grid_detalle[x, "cantidad"]) * Mycls.todec(grid_detalle[x, "precio"]), 4);
                    decimal dsctot = Mycls.round(Mycls.todec(grid_detalle[x, "descuento"]), 4);
                    decimal prcfact = Mycls.todec(grid_detalle[x, "iva_prc"]);
                    decimal factivatot = 0;
                    // Only MERC rows that carry an article code add their quantity to
                    // m_total_cantmerc.
                    if (((grid_detalle[x, "tipoart"]).ToString() == "MERC") && ((grid_detalle[x, "articulo"]).ToString() != ""))
                    {
                        m_total_cantmerc += Mycls.todec(grid_detalle[x, "cantidad"]);
                    }
                    //calcula el iva para el artículo fijando el subtotal gravado o no gravado
                    if (prcfact > 0)
                    {
                        total_gravado_iva += factort - dsctot;
                        factivatot = Mycls.round((factort - dsctot) * (prcfact / 100), 4);
                    }
                    else
                    {
                        total_gravado_cero += factort - dsctot;
                    }
                    total_subtotal += factort;
                    total_dscto += dsctot;
                    total_iva += factivatot;
                    // VAT is also split by category so that goods and services totals can be read
                    // separately. Categories other than BIEN or SERV only count in total_iva.
                    if ((grid_detalle[x, "categoria"]).ToString() == "BIEN")
                    {
                        total_bienes_iva += factivatot;
                    }
                    if ((grid_detalle[x, "categoria"]).ToString() == "SERV")
                    {
                        total_servicios_iva += factivatot;
                    }
                }
                foreach (System.Collections.DictionaryEntry art in hbod)
                {
                    SamServer.mem_comp_retssubtotales bod = (SamServer.mem_comp_retssubtotales)art.Value;
                    total_retenciones += Mycls.todec(bod.subtotal) * (Mycls.todec(bod.prc) / 100);
                }

                // The displayed total is subtotal minus discount plus VAT, rounded to 2 places.
                // With the single example row it is 7.5 - 0.5 + 0.84 = 7.84.
                txt_subtotal.Value = total_subtotal;
                txt_descuento.Value = total_dscto;
                txt_iva.Value = Mycls.round(total_iva, 2);
                m_total_iva = Mycls.round(total_iva, 2);
                m_total_iva_bienes = Mycls.round(total_bienes_iva, 4);
                m_total_iva_servicios = Mycls.round(total_servicios_iva, 4);
                m_total_subt_cero = Mycls.round(total_gravado_cero, 4);
                m_total_subt_iva = Mycls.round(total_gravado_iva, 4);
                txt_total_factura.Value = Mycls.round(total_subtotal - total_dscto + total_iva, 2);
                return true;
            }
            catch
            {
                // Any exception leaves the boxes and fields partly updated and is reported only
                // through the false return.
                return false;

            }
        }
        private async System.Threading.Tasks.Task<bool> Detalle_EncontrarArticulo(int row, bool showerror = true)
        {
            Boolean ret = false;
            // The warehouse number in txt_bodega is sent with the article code to the article
            // search.
            int nbod = Mycls.toint(txt_bodega.Value);
            try
            {
                {
                    if ((grid_detalle[row, "articulo"]).ToString() != "")
                    {
                        var m_getarticulo = await clscom.Search_Articulo((grid_detalle[row, "articulo"]).ToString(), nbod, showerror);
                        // The method returns true only when the article is found and manages
                        // stock. A not-found result leaves the row untouched and returns false.
                        if (m_getarticulo.encontrado == 1)
                        {
                            if (m_getarticulo.art_manstock == 1)
                            {
                                grid_detalle[row, "descripcion"]   = m_getarticulo.art_descripcion;
                                grid_detalle[row, "series"]        = m_getarticulo.art_series;
                                grid_detalle[row, "tiposeries"]    = m_getarticulo.art_tiposerie;
                                grid_detalle[row, "linea_seriecol2"] = m_getarticulo.linea_seriecol2;
                                grid_detalle[row, "linea_seriefelab"] = m_getarticulo.linea_seriefelab;
                                grid_detalle[row, "linea_seriefexpir"] = m_getarticulo.linea_seriefexpir;
                                // A price the user already typed is kept; only a zero price falls
                                // back to the article's cost.
                                if (Mycls.todec(grid_detalle[row, "precio"]) == 0)
                                {
                                    grid_detalle[row, "precio"] = m_getarticulo.art_costo;
                                }
                                grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "precio"]) * Mycls.todec(grid_detalle[row, "cantidad"]), 4);
                                grid_detalle[row, "valido"]  = 1;
                                // For imported placeholder rows (imp_temp 1), a successful lookup
                                // moves the flag to 2 and repaints the code and description cells
                                // white.
                                if (Mycls.toint(grid_detalle[row, "imp_temp"]) == 1)
                                {
                                    grid_detalle[row, "imp_temp"] = 2;
                                    grid_detalle.SetCellStyle(row, "articulo", StyleWhite);
                                    grid_detalle.SetCellStyle(row, "descripcion", StyleWhite);
                                }
                                ret = true;
                            }
                            else
                                clscom.msgerror("Producto no válido para compra, no maneja stock.", "");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and the method returns false.
                clscom.msgerror_ex(ex, "", "");
            }
            return ret;
        }
        /// <summary>
        /// Because this is async void, callers cannot await it. The branch cell may be reset to 0
        /// after the caller has moved on.
        /// </summary>
        private async void Detalle_EncontrarSucursal(int row)
        {
            try
            {
                // The branch id is checked against the local server's branch search. Any exception
                // is swallowed, which leaves the cell as typed.
                var m_valido = await clscom.Api_Get("srv_app", "sist_sucursales_search", "id=" + (grid_detalle[row, "sucursal"]).ToString(), false, e_servidor.local);
                if (!m_valido.valido)
                {
                    grid_detalle[row, "sucursal"] = 0;
                    clscom.msgerror("Sucursal no válida", "");
                }
            }
            catch { }
        }
        private void Detalle_EncontrarAnexo(int row)
        {
            try
            {
                // Validation runs against the in-memory dt_centros table. Values of 0 or below
                // mean no cost centre and are accepted without a lookup.
                if ((Mycls.tolng(grid_detalle[row, "anexo"]) > 0) && (dt_centros.Select("cent_num=" + (grid_detalle[row, "anexo"]).ToString()).Length == 0))
                {
                    grid_detalle[row, "anexo"] = 0;
                    clscom.msgerror("Centro contable no válido.", "");
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }
        private void Detalle_EncontrarIva(int row)
        {
            try
            {
                if (Mycls.toint(grid_detalle[row, "iva_code"]) > 0)
                {
                    // A VAT code is valid only if it is in force on the document date. Its start
                    // date must be on or before txt_fecha, and its end date must be on or after it
                    // or be null.
                    DateTime dfecha = Mycls.todate(txt_fecha.Value);
                    String _filter_ = "ret_fvalidez<='" + dfecha.ToString("yyyy-MM-dd") + "' ";
                    _filter_ = _filter_ + " AND (ret_fhasta>='" + dfecha.ToString("yyyy-MM-dd") + "' OR ret_fhasta IS NULL) ";
                    _filter_ = _filter_ + " AND iva_numero=" + (grid_detalle[row, "iva_code"]).ToString();
                    System.Data.DataRow[] ret_iva = dt_ivas.Select(_filter_);
                    if (ret_iva.Length > 0)
                    {
                        // When several rows match, the first one's iva_valor becomes the row's
                        // percentage.
                        grid_detalle[row, "iva_prc"] = Mycls.todec(ret_iva[0]["iva_valor"]);
                    }
                    else
                    {
                        // Unknown codes are reset to 0, along with iva_prc.
                        grid_detalle[row, "iva_code"] = 0;
                        grid_detalle[row, "iva_prc"] = 0;
                        clscom.msgerror("Código de IVA no válido.", "");
                    }
                }
                else
                    grid_detalle[row, "iva_prc"] = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }
        private Boolean Detalle_Vacio()
        {
            try
            {
                // The detail counts as empty when no data row has an article code. A row with
                // quantities but no code does not count.
                for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
                {
                    if ((grid_detalle[x, "articulo"]).ToString() != "")
                    {
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                // On an exception the detail is reported as not empty.
                return false;
            }
        }
        public void Detalle_AgregarLinea(int row)
        {
            try
            {
                // A row of 0 appends at the end of the grid. Any other value inserts the new row
                // at that index.
                if (row == 0)
                {
                    grid_detalle.AddItem("");
                    // The line type must be set before Detalle_ResetLinea, which reads it to
                    // choose the category. The cursor is then put on the type cell.
                    grid_detalle[grid_detalle.Rows.Count - 1, "tipoart"] = "MERC";
                    grid_detalle[grid_detalle.Rows.Count - 1, "articulo"] = "";
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["tipoart"].Index);
                }
                else
                {
                    grid_detalle.AddItem("", row);
                    grid_detalle[row, "tipoart"] = "MERC";
                    grid_detalle[row, "articulo"] = "";
                    Detalle_ResetLinea(row);
                    grid_detalle.Select(row, grid_detalle.Cols["tipoart"].Index);
                }
            }
            catch { }
        }
        public void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "descripcion"]     = "";
                grid_detalle[row, "imp_articulo"]    = "";
                grid_detalle[row, "imp_descripcion"] = "";
                grid_detalle[row, "imp_temp"]        = 0;
                // MERC rows get category BIEN and every other type gets SERV.
                if ((grid_detalle[row,"tipoart"]).ToString() == "MERC")
                {
                    grid_detalle[row, "categoria"] = "BIEN";
                }
                else
                {
                    grid_detalle[row, "categoria"] = "SERV";
                }
                grid_detalle[row, "sucursal"]   = 0;
                grid_detalle[row, "anexo"]      = 0;
                grid_detalle[row, "cantidad"]   = 0;
                grid_detalle[row, "precio"]     = 0;
                grid_detalle[row, "parcial"]    = 0;
                grid_detalle[row, "desc_prc"]   = 0;
                grid_detalle[row, "descuento"]  = 0;
                grid_detalle[row, "iva_code"]   = 0;
                grid_detalle[row, "iva_prc"]    = 0;
                grid_detalle[row, "series"]     = 0;
                grid_detalle[row, "tiposeries"] = "";
                grid_detalle[row, "linea_seriecol2"] = 0;
                grid_detalle[row, "linea_seriefelab"] = 0;
                grid_detalle[row, "linea_seriefexpir"] = 0;
                // Each reset hands out the next lineaid and advances the shared counter. Resetting
                // an existing row therefore gives it a new id. An exception part-way through stops
                // the reset silently.
                grid_detalle[row, "lineaid"] = last_lineaid + 1;
                grid_detalle[row, "valido"]     = 0;
                last_lineaid++;
            }
            catch { }
        }
        //eventos
        private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 without modifiers opens the supplier list, but only while the box is enabled.
            // Every other key goes to the shared Enter handler.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_proveedor.Enabled)
            {
                cxp_lista_proveedores buscar_proveedor = new cxp_lista_proveedores();
                buscar_proveedor.m_param_permiso = m_permiso_proveedor;
                if (buscar_proveedor.ShowDialog() == DialogResult.OK)
                {
                    txt_proveedor.Value = buscar_proveedor.m_proveedor.prov_num;
                    txt_proveedor_nombre.Text = buscar_proveedor.m_proveedor.prov_nombre;
                    m_proveedor_tdoc = buscar_proveedor.m_proveedor.prov_tdoc;
                    m_proveedor_doc = buscar_proveedor.m_proveedor.prov_ruc; 
                    // Setting Tag to the chosen number means the following Validating event sees
                    // no change and skips a second search.
                    txt_proveedor.Tag = buscar_proveedor.m_proveedor.prov_num;
                    // TAB moves focus on, as if the user had confirmed the field.
                    SendKeys.Send("{TAB}");
                }
                buscar_proveedor.Dispose();
                // Handled and SuppressKeyPress keep F5 from reaching the box as input.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private async void txt_proveedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Tag holds the last supplier number that was resolved, so work happens only when the
            // typed value differs from it. Validation is never cancelled, and the async search
            // finishes after focus has already left.
            if (Mycls.tolng(txt_proveedor.Tag) != Mycls.tolng(txt_proveedor.Value))
            {
                if (Mycls.tolng(txt_proveedor.Value) > 0)
                {
                    await EncontrarProveedor(false);
                }
                else
                {
                    // A value of 0 or below clears the supplier name and document data, and
                    // records the value in Tag.
                    txt_proveedor.Tag = Mycls.tolng(txt_proveedor.Value);
                    txt_proveedor_nombre.Text = "";
                    m_proveedor_tdoc = "";
                    m_proveedor_doc = "";
                }
            }
        }
        private async System.Threading.Tasks.Task EncontrarProveedor(bool sendkey = false)
        {
            // The lookup uses the number currently in the box. On success the box is normalised to
            // the number returned.
            var m_getproveedor = await clscom.Search_Proveedor(txt_proveedor.Value, "", true, false);
            if (m_getproveedor.encontrado == 1)
            {
                txt_proveedor.Value = m_getproveedor.prov_num;
                txt_proveedor_nombre.Text = m_getproveedor.prov_nombre;
                m_proveedor_tdoc = m_getproveedor.prov_tdoc;
                m_proveedor_doc = m_getproveedor.prov_ruc;
                if (sendkey)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // An unknown supplier resets the box to 0 and clears the name and document data.
                txt_proveedor.Value = 0;
                txt_proveedor_nombre.Text = "";
                m_proveedor_tdoc = "";
                m_proveedor_doc = "";
            }
            // Tag is synced in both branches, so a failed number is not searched again until the
            // value changes.
            txt_proveedor.Tag = Mycls.tolng(txt_proveedor.Value);
        }
        private void txt_fecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The issue date always follows the document date whenever the date field is
            // validated.
            txt_emision.Value = txt_fecha.Value;
        }
        private void combo_sustento_RowChange(object sender, EventArgs e)
        {
        }
        private void txt_autorizacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            /* SOLO NUMEROS */
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }
        private void txt_autorizacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                // The authorization list is filtered by supplier, so F5 with no supplier selected
                // only shows an error.
                if (Mycls.tolng(txt_proveedor.Value) > 0)
                {
                    comp_lista_authproveedores buscar_auth = new comp_lista_authproveedores(Mycls.tolng(txt_proveedor.Value), txt_proveedor_nombre.Text, 4, "04 NOTA DE CREDITO");
                    if (buscar_auth.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen authorization also fills the establishment and emission-point
                        // fields.
                        txt_autorizacion.Text = buscar_auth.m_return_autorizacion;
                        txt_doc_estab.Value = buscar_auth.m_return_estab;
                        txt_doc_ptoemi.Value = buscar_auth.m_return_local;
                        SendKeys.Send("{TAB}");
                    }
                    buscar_auth.Dispose();
                }
                else
                {
                    clscom.msgerror("Debe seleccionar proveedor para esta operación.", "");
                }

                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private void txt_mod_auth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                // F5 is consumed before the dialog opens, so the key never reaches the text box.
                e.Handled = true;
                e.SuppressKeyPress = true;
                comp_lista_factsmods buscar = new comp_lista_factsmods();
                // The document list is filtered by the code in the second column of the selected
                // voucher-type row and by the current supplier.
                buscar.m_param_comp = Mycls.toint(combo_mod_comp.Columns[1].CellValue(combo_mod_comp.SelectedIndex));
                buscar.m_param_proveedor = Mycls.tolng(txt_proveedor.Value);
                if (buscar.ShowDialog() == DialogResult.OK)
                {
                    // Returned data is applied only when the document number is numeric, because
                    // it is converted to the sequence field.
                    if (Mycls.isnumeric(buscar.m_return_doc))
                    {
                        int? comp_codigo = buscar.m_return_comp;
                        // The returned voucher code is matched exactly against column 1 from index
                        // 0 to reselect the combo row.
                        combo_mod_comp.SelectedIndex = combo_mod_comp.FindStringExact(comp_codigo.ToString(), 0, 1);
                        txt_mod_auth.Text = buscar.m_return_autorizacion;
                        txt_mod_estab.Value = buscar.m_return_estab;
                        txt_mod_ptoemi.Value = buscar.m_return_local;
                        txt_mod_sec.Value = Mycls.tolng(buscar.m_return_doc);
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Número de factura/documento del comprobante seleccionado no es válido");
                    }
                }
                buscar.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private void txt_mod_auth_KeyPress(object sender, KeyPressEventArgs e)
        {
            /* SOLO NUMEROS */
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }
    }
}
