/*
 * Manages the editable line grid of a purchase form: which cells the cursor may enter or edit,
 * article, IVA and retention lookups, and the recomputation of invoice totals, retentions and
 * balance into the form's text boxes. Row state is shared through hidden cells. The lookups write
 * "valido", "imp_temp", "iva_prc", "ret_prc" and "ret_mod", and the selectable and modifiable
 * checks read them, so most columns unlock only after an article lookup sets "valido" to 1.
 * Detalle_Sumatoria reads every data row from index 1 up and sets m_es_import, which switches the
 * import-cost and retention columns on or off.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Threading.Tasks;

namespace sam3_api
{
    public partial class comp_trans_compras_data : Form
    {
        /// <summary>
        /// Works on the grid's current row (grid_detalle.Row), not on a row passed in. When
        /// visible, "tipoart" and "articulo" can always be selected. Every other column needs a
        /// data row (index 1 or more) whose "valido" is 1, and any name not matched below returns
        /// false.
        /// </summary>
        private bool GridIsColSelectable(int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "tipoart") return true;
                if (grid_detalle.Cols[col].Name == "articulo") return true;

                if (grid_detalle.Row >= 1 && Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    // For SERV rows, "sucursal" and "anexo" depend on the first character of the
                    // article code read as a number; for example an article starting with "5"
                    // gives 5, which is at least 4, so the column opens.
                    if (grid_detalle.Cols[col].Name == "categoria" && grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV")
                        return true;
                    else if (grid_detalle.Cols[col].Name == "sucursal" && grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV" && Mycls.toint(grid_detalle[grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4)
                        return true;
                    else if (grid_detalle.Cols[col].Name == "anexo" && grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV")
                    {
                        // An "anexo" cell that fails all three tests falls out of the if chain and
                        // ends at the final return false.
                        if (Mycls.toint(grid_detalle[grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4) return true;
                        else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "1") return true;
                        else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "3") return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "cantidad") return true;
                    else if (grid_detalle.Cols[col].Name == "precio") return true;
                    else if (grid_detalle.Cols[col].Name == "costo_liq") return true;
                    else if (grid_detalle.Cols[col].Name == "descuento" || grid_detalle.Cols[col].Name == "desc_prc") return true;
                    else if (grid_detalle.Cols[col].Name == "iva_code") return true;
                    else if (grid_detalle.Cols[col].Name == "ret_code") return true;
                    else if (grid_detalle.Cols[col].Name == "ret_prc") return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Uses the same column rules as GridIsColSelectable, with stricter tests for "tipoart",
        /// "articulo", "cantidad" and "ret_prc". Unlike that method, it does not test that the
        /// current row index is at least 1.
        /// </summary>
        private bool GridIsColModifiable(int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "tipoart")
                {
                    // The type can change only on lines whose "orden_lin" is 0, and then only
                    // while the line is blank (no article and quantity 0) or flagged with
                    // "imp_temp" 1.
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "orden_lin"]) == 0 &&
                        ((grid_detalle[grid_detalle.Row, "articulo"].ToString() == "" && Mycls.todec(grid_detalle[grid_detalle.Row, "cantidad"]) == 0) ||
                        Mycls.toint(grid_detalle[grid_detalle.Row, "imp_temp"]) == 1)) return true;
                }

                if (grid_detalle.Cols[col].Name == "articulo")
                {
                    // The article can change on lines whose "orden_lin" is 0 and that already have
                    // a type. It also needs a quantity still at 0, an "imp_temp" of 1 or more, or
                    // a SERV type.
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "orden_lin"]) == 0 && grid_detalle[grid_detalle.Row, "tipoart"].ToString() != "" &&
                        (Mycls.todec(grid_detalle[grid_detalle.Row, "cantidad"]) == 0 || Mycls.toint(grid_detalle[grid_detalle.Row, "imp_temp"]) >= 1 ||
                        grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV")) return true;
                }

                // Every column below requires the line to have been validated by
                // Detalle_EncontrarArticulo, which sets "valido" to 1.
                if (Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    if (grid_detalle.Cols[col].Name == "categoria" && grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV")
                        return true;
                    else if (grid_detalle.Cols[col].Name == "sucursal" && grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV" && Mycls.toint(grid_detalle[grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4)
                        return true;
                    else if (grid_detalle.Cols[col].Name == "anexo" && grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV")
                    {
                        if (Mycls.toint(grid_detalle[grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4) return true;
                        else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "1") return true;
                        else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "3") return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "cantidad" && Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 0) return true;
                    else if (grid_detalle.Cols[col].Name == "precio") return true;
                    else if (grid_detalle.Cols[col].Name == "costo_liq") return true;
                    else if (grid_detalle.Cols[col].Name == "descuento" || grid_detalle.Cols[col].Name == "desc_prc") return true;
                    else if (grid_detalle.Cols[col].Name == "iva_code") return true;
                    else if (grid_detalle.Cols[col].Name == "ret_code") return true;
                    else if (grid_detalle.Cols[col].Name == "ret_prc")
                    {
                        // "ret_mod" comes from the retention table's "ret_ingprc" in
                        // Detalle_BuscarRetRenta, so the percentage can be typed only for codes
                        // that allow it.
                        if (Mycls.toint(grid_detalle[grid_detalle.Row, "ret_mod"]) == 1) return true;
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// First refreshes "parcial" for the given row if it is a valid data row, then rebuilds
        /// every total from all rows. Returns false on any exception without a message; in that
        /// case some text boxes may already hold new values.
        /// </summary>
        private bool Detalle_Sumatoria(int row)
        {
            // Cleared here and set again whenever any row, or the sum, has a liquidation cost
            // above 0.
            m_es_import = false;
            try
            {
                if (row > 0 && row <= grid_detalle.Rows.Count - 1) grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"]), 4);

                decimal total_factura = 0;
                decimal total_descuento = 0;
                decimal total_costoliq = 0;
                decimal total_base_iva = 0;
                decimal total_iva_bien = 0;
                decimal total_iva_serv = 0;
                decimal total_subtotal_cero = 0;
                decimal total_iva = 0;
                decimal total_act_val = 0;
                m_total_cantmerc = 0;

                Hashtable listResumenRetRenta = new Hashtable();

                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    // Gross line amount, rounded to 4 places; for example 3 × 1.3333 = 3.9999.
                    decimal sub = Mycls.round(Mycls.todec(grid_detalle[i, "cantidad"]) * Mycls.todec(grid_detalle[i, "precio"]), 4);
                    decimal costoliq = Mycls.round(Mycls.todec(grid_detalle[i, "costo_liq"]), 2);
                    decimal cantidad = Mycls.round(Mycls.todec(grid_detalle[i, "cantidad"]), 2);
                    // The discount is an amount, not a rate. It is subtracted from the gross
                    // amount for the IVA base, the retention subtotals and the final unit cost.
                    decimal descuento = Mycls.round(grid_detalle[i, "descuento"], 4);
                    decimal ivaprc = Mycls.todec(grid_detalle[i, "iva_prc"]);
                    if (costoliq > 0)
                    {
                        // A row with a liquidation cost but zero quantity shows a final unit cost
                        // of 0 until a quantity is entered.
                        grid_detalle[i, "costo_final"] = cantidad != 0 ? Mycls.round((sub - descuento + costoliq) / cantidad, 4) : 0;
                        m_es_import = true;
                    }
                    string ret_code = grid_detalle[i, "ret_code"].ToString();
                    decimal ret_prc = Mycls.todec(grid_detalle[i, "ret_prc"]);

                    decimal iva_val = 0;

                    // Only MERC lines that carry an article count toward the goods quantity total.
                    if (grid_detalle[i, "tipoart"].ToString() == "MERC" && grid_detalle[i, "articulo"].ToString() != "")
                        m_total_cantmerc += Mycls.todec(grid_detalle[i, "cantidad"]);

                    // A line with a positive rate adds its net amount to the taxed base, and any
                    // other line adds it to the zero-rate subtotal. For example, net 90 at 12 %
                    // gives IVA 10.8. Categories other than BIEN or SERV still count in total_iva
                    // but in neither split.
                    if (ivaprc > 0)
                    {
                        total_base_iva += (sub - descuento);
                        iva_val = Mycls.round((sub - descuento) * (ivaprc / 100), 4);
                        if (grid_detalle[i, "categoria"].ToString() == "BIEN") total_iva_bien += iva_val;
                        if (grid_detalle[i, "categoria"].ToString() == "SERV") total_iva_serv += iva_val;
                    }
                    else total_subtotal_cero += (sub - descuento);

                    // The invoice subtotal sums gross amounts; discounts are kept apart and
                    // subtracted only in the final total.
                    total_factura += sub;
                    total_costoliq += costoliq;
                    total_descuento += descuento;
                    total_iva += iva_val;

                    if (ret_code != "")
                    {
                        // Lines are grouped by code and percentage together, so one code used at 1
                        // % and at 2 % makes two separate groups.
                        string llave = ret_code + "_" + ret_prc.ToString();
                        SamServer.mem_comp_retssubtotales item = new SamServer.mem_comp_retssubtotales();
                        if (!listResumenRetRenta.ContainsKey(llave))
                            listResumenRetRenta.Add(llave, new SamServer.mem_comp_retssubtotales()
                            {
                                code = ret_code,
                                prc = ret_prc,
                                subtotal = (sub - descuento)
                            });
                        else
                        {
                            item = (SamServer.mem_comp_retssubtotales)listResumenRetRenta[llave];
                            item.subtotal += (sub - descuento);
                            // The updated entry is stored back under its key, so the table holds
                            // the new subtotal whether the item type is a class or a struct.
                            listResumenRetRenta[llave] = item;
                        }
                    }
                }

                // The income retention is the sum over groups of subtotal × rate / 100, left
                // unrounded until it is shown; groups of 90 at 1 % and 200 at 2 % give 0.9 + 4 =
                // 4.9.
                foreach (DictionaryEntry detalle in listResumenRetRenta)
                {
                    SamServer.mem_comp_retssubtotales item = (SamServer.mem_comp_retssubtotales)detalle.Value;
                    total_act_val += (Mycls.todec(item.subtotal) * (Mycls.todec(item.prc) / 100));
                }

                //totales de la factura
                txt_subtotal.Value = total_factura;
                txt_descuento.Value = total_descuento;
                txt_costoliq.Value = total_costoliq;
                if (total_costoliq > 0) m_es_import = true;
                txt_iva.Value = Mycls.round(total_iva, 2);

                m_total_iva = Mycls.round(total_iva, 2);

                m_total_iva_bienes = Mycls.round(total_iva_bien, 4);
                m_total_iva_servicios = Mycls.round(total_iva_serv, 4);
                m_total_subt_cero = Mycls.round(total_subtotal_cero, 4);
                m_total_subt_iva = Mycls.round(total_base_iva, 4);

                // IVA retentions apply the form-level percentages to the IVA amounts, not to the
                // bases; IVA on goods of 10.8 at 30 % gives 3.24.
                txt_ret_iva_bien_val.Value = Mycls.round(total_iva_bien * (m_ret_iva_bien_prc / 100), 2);
                txt_ret_iva_serv_val.Value = Mycls.round(total_iva_serv * (m_ret_iva_serv_prc / 100), 2);
                txt_ret_renta_val.Value = Mycls.round(total_act_val, 2);
                // The total retention adds the three parts after each is rounded, so it equals the
                // sum of the displayed values.
                txt_ret_total.Value =
                    Mycls.round(total_iva_bien * (m_ret_iva_bien_prc / 100), 2) +
                    Mycls.round(total_iva_serv * (m_ret_iva_serv_prc / 100), 2) +
                    Mycls.round(total_act_val, 2);

                // Total is round(gross − discount, 2) + round(IVA, 2); for example 100 − 10 = 90,
                // plus 10.8 gives 100.8.
                decimal total_fact = Mycls.round(Mycls.round(total_factura - total_descuento, 2) + Mycls.round(total_iva, 2), 2);
                txt_total_factura.Value = total_fact;
                // The balance subtracts cross payments and total retentions from the invoice
                // total; a negative balance is painted pink.
                txt_saldo.Value = total_fact - (Mycls.todec(txt_abonoscruces.Value) + Mycls.todec(txt_ret_total.Value));
                if (Mycls.todec(txt_saldo.Value) < 0) txt_saldo.BackColor = System.Drawing.Color.LightPink;
                else txt_saldo.BackColor = sam3_styles.ColorBackCompras2;
                // Import invoices show the final unit cost and liquidation cost, and hide the
                // annex and retention columns.
                grid_detalle.Cols["costo_final"].Visible = (m_es_import ? true : false);
                grid_detalle.Cols["anexo"].Visible = !m_es_import;
                grid_detalle.Cols["ret_code"].Visible = !m_es_import;
                grid_detalle.Cols["ret_prc"].Visible = !m_es_import;
                sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);

                label_costoliq.Visible = (m_es_import ? true : false);
                txt_costoliq.Visible = (m_es_import ? true : false);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Looks up the row's article for the warehouse in txt_bodega. Only articles with stock
        /// handling (art_manstock 1) are accepted. The article's cost fills "precio" only when the
        /// price is still 0, so a price the user typed is kept. Returns whether the article was
        /// accepted; on an exception it shows the error and returns the current flag.
        /// </summary>
        private async Task<bool> Detalle_EncontrarArticulo(int row, bool showerror = true)
        {
            int bodega_id = Mycls.toint(txt_bodega.Value);
            bool found = false;
            try
            {
                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    SamServer.mod_inv_articulos_mini dt = await clscom.Search_Articulo(grid_detalle[row, "articulo"].ToString(), bodega_id, showerror);
                    if (dt.encontrado == 1)
                    {
                        if (dt.art_manstock == 1)
                        {
                            grid_detalle[row, "descripcion"] = dt.art_descripcion;
                            txt_descripcion.Text = dt.art_descripcion;
                            grid_detalle[row, "series"] = dt.art_series;
                            grid_detalle[row, "tiposeries"] = dt.art_tiposerie;
                            grid_detalle[row, "linea_seriecol2"] = dt.linea_seriecol2;
                            grid_detalle[row, "linea_seriefelab"] = dt.linea_seriefelab;
                            grid_detalle[row, "linea_seriefexpir"] = dt.linea_seriefexpir;

                            if (Mycls.todec(grid_detalle[row, "precio"]) == 0)
                            {
                                grid_detalle[row, "precio"] = dt.art_costo;
                            }
                            grid_detalle[row, "parcial"] = Mycls.round((Mycls.todec(grid_detalle[row, "precio"]) * Mycls.todec(grid_detalle[row, "cantidad"])), 4);
                            // Setting "valido" to 1 is what unlocks the price, quantity, tax and
                            // retention columns in GridIsColSelectable and GridIsColModifiable.
                            grid_detalle[row, "valido"] = 1;
                            if (Mycls.toint(grid_detalle[row, "imp_temp"]) == 1)
                            {
                                // An "imp_temp" line with value 1 moves to 2 once its article is
                                // found, and its article and description cells get the white
                                // style.
                                grid_detalle[row, "imp_temp"] = 2;
                                grid_detalle.SetCellStyle(row, "articulo", StyleWhite);
                                grid_detalle.SetCellStyle(row, "descripcion", StyleWhite);
                            }

                            grid_detalle.Select(row, grid_detalle.Cols["cantidad"].Index);
                            found = true;
                        }
                        else
                        {
                            clscom.msgerror("Producto no válido para compra, no maneja stock.", "");
                        }
                    }
                }
                // An empty or rejected article clears the line through Detalle_ResetLinea, unless
                // "imp_temp" is 1 or more; those lines keep their text.
                if (!found && Mycls.toint(grid_detalle[row, "imp_temp"]) < 1)
                {
                    grid_detalle[row, "articulo"] = "";
                    Detalle_ResetLinea(row);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            return found;
        }
        /// <summary>
        /// Sets "iva_prc" from dt_ivas for the row's code, using the rate in force on the document
        /// date. A code of 0 or less gives a rate of 0 with no message.
        /// </summary>
        private void Detalle_EncontrarIva(int row)
        {
            try
            {
                if (Mycls.toint(grid_detalle[row, "iva_code"]) > 0)
                {
                    DateTime fecha = Mycls.todate(txt_fecha.Value);
                    // The date is written as a yyyy-MM-dd literal in a DataTable.Select filter. A
                    // rate matches when it starts on or before the date and ends on or after it,
                    // or has no end date; the first match wins.
                    string qrf = "ret_fvalidez<='" + fecha.ToString("yyyy-MM-dd") + "' ";
                    qrf += " AND (ret_fhasta>='" + fecha.ToString("yyyy-MM-dd") + "' OR ret_fhasta IS NULL) ";
                    qrf += " AND iva_numero=" + grid_detalle[row, "iva_code"].ToString();
                    DataRow[] rows = dt_ivas.Select(qrf);
                    if (rows.Length > 0)
                    {
                        grid_detalle[row, "iva_prc"] = Mycls.todec(rows[0]["iva_valor"]);
                    }
                    else
                    {
                        // An unknown code is reset to 0 along with its percentage.
                        grid_detalle[row, "iva_code"] = 0;
                        grid_detalle[row, "iva_prc"] = 0;
                        clscom.msgerror("Código de IVA no válido.", "");
                    }
                }
                else grid_detalle[row, "iva_prc"] = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }
        /// <summary>
        /// Looks up the row's income retention code (type 'R') in dt_retenciones, for the rate in
        /// force on the document date. Returns true only when a match sets "ret_prc" and "ret_mod".
        /// An empty or "0" code clears the three cells and returns false. vermsg set to false hides
        /// both error messages.
        /// </summary>
        private bool Detalle_BuscarRetRenta(int row, bool vermsg = true)
        {
            try
            {
                if (grid_detalle[row, "ret_code"].ToString() != "" && grid_detalle[row, "ret_code"].ToString() != "0")
                {
                    DateTime fecha = Mycls.todate(txt_fecha.Value);
                    string qrf = "ret_tipo='R' AND ret_fvalidez<='" + fecha.ToString("yyyy-MM-dd") + "' ";
                    qrf += " AND (ret_fhasta>='" + fecha.ToString("yyyy-MM-dd") + "' OR ret_fhasta IS NULL) ";
                    // Single quotes in the code are doubled, so the code stays one string literal
                    // inside the Select filter.
                    qrf += " AND ret_codigo='" + grid_detalle[row, "ret_code"].ToString().Replace("'", "''") + "'";
                    DataRow[] rows = dt_retenciones.Select(qrf);
                    if (rows.Length > 0)
                    {
                        grid_detalle[row, "ret_prc"] = Mycls.todec(rows[0]["ret_valor"]);
                        grid_detalle[row, "ret_mod"] = Mycls.toint(rows[0]["ret_ingprc"]);
                        return true;
                    }
                    else
                    {
                        grid_detalle[row, "ret_code"] = "";
                        grid_detalle[row, "ret_prc"] = 0;
                        grid_detalle[row, "ret_mod"] = 0;
                        if (vermsg) clscom.msgerror("Código de retención no válido.", "");
                    }
                }
                else
                {
                    grid_detalle[row, "ret_code"] = "";
                    grid_detalle[row, "ret_prc"] = 0;
                    grid_detalle[row, "ret_mod"] = 0;
                }
            }
            catch (Exception ex)
            {
                if (vermsg) clscom.msgerror_ex(ex, "", "");
            }
            return false;
        }
        /// <summary>
        /// Returns true when no data row has a nonblank article; it also returns false if reading
        /// the grid throws.
        /// </summary>
        private bool Detalle_Vacio()
        {
            try
            {
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if (grid_detalle[i, "articulo"] != null && grid_detalle[i, "articulo"].ToString() != "") return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// A row of 0 appends a new line at the end. Any other value inserts it at that row index,
        /// pushing the existing row down. The new line defaults to MERC with no article, is reset,
        /// and gets the cursor on its type cell; exceptions are swallowed.
        /// </summary>
        public void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_detalle.AddItem("");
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
            catch
            {
            }

        }
    }
}
