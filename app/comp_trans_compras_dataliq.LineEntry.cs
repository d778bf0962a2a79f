/*
 * Runs the line-item grid of a purchase document form, plus a few header field handlers. It
 * decides which cells of the current row may be edited, fills, inserts and resets rows, and checks
 * article, branch, accounting center, VAT and income-retention codes against the server or
 * preloaded tables. Each check writes its result back into the row: description, price, rates and
 * flags. Detalle_Sumatoria then reads every row to fill the totals boxes and the m_total_* fields.
 * The "valido" column is set to 1 only by a successful article lookup, and GridIsColModifiable
 * keeps most columns locked until then.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using Syncfusion.SfBarcode;

namespace sam3_api
{
    public partial class comp_trans_compras_dataliq : System.Windows.Forms.Form
    {
        /// <summary>
        /// Decides whether the cell in column col of the current row (grid_detalle.Row) may be
        /// edited. A hidden column is never editable. The column rules are checked in order and the
        /// first one that passes returns true; anything else falls through to false.
        /// </summary>
        private bool GridIsColModifiable(int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                // The type can change only while the row has no article and zero quantity, so it
                // cannot be switched once data has been entered.
                if (grid_detalle.Cols[col].Name == "tipoart")
                {
                    if ((grid_detalle[grid_detalle.Row, "articulo"]).ToString() == "" && Mycls.todec(grid_detalle[grid_detalle.Row, "cantidad"]) == 0)
                        return true;
                }
                // A row whose orden_lin is nonzero keeps its article. Otherwise the article stays
                // editable only while the quantity is zero.
                if (grid_detalle.Cols[col].Name == "articulo")
                {
                    if (Mycls.todec(grid_detalle[grid_detalle.Row, "cantidad"]) == 0 && Mycls.toint(grid_detalle[grid_detalle.Row, "orden_lin"]) == 0)
                        return true;
                }
                // Every column below is open only after Detalle_EncontrarArticulo has set valido
                // to 1. A new or reset row has valido 0.
                if (Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    if (grid_detalle.Cols[col].Name == "categoria")
                    {

                        if ((grid_detalle[grid_detalle.Row, "tipoart"]).ToString() == "SERV")
                            return true;
                    }
                    if (grid_detalle.Cols[col].Name == "sucursal")
                    {

                        if ((grid_detalle[grid_detalle.Row, "tipoart"]).ToString() == "SERV")
                        {
                            // The first character of the article code, read as an integer, must be
                            // 4 or more. For example, article "52010" yields 5 and the branch is
                            // editable, while "1001" yields 1 and it is not.
                            if (Mycls.toint((grid_detalle[grid_detalle.Row, "articulo"]).ToString().Substring(0, 1)) >= 4)
                                return true;
                        }
                    }

                    if (grid_detalle.Cols[col].Name == "anexo")
                    {

                        if ((grid_detalle[grid_detalle.Row, "tipoart"]).ToString() == "SERV")
                        {
                            // Same rule as the branch column: only SERV rows whose article code
                            // starts with 4 or higher may set an accounting center.
                            if (Mycls.toint((grid_detalle[grid_detalle.Row, "articulo"]).ToString().Substring(0, 1)) >= 4)
                                return true;
                        }
                    }

                    if (grid_detalle.Cols[col].Name == "cantidad")
                    {
                        // Quantity is editable only when the article's series count loaded from
                        // the lookup is 0.
                        if (Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 0)
                            return true;
                    }

                    if (grid_detalle.Cols[col].Name == "precio")
                    {
                        return true;
                    }

                    if (grid_detalle.Cols[col].Name == "descuento" || grid_detalle.Cols[col].Name == "desc_prc")
                    {
                        return true;
                    }

                    if (grid_detalle.Cols[col].Name == "iva_code")
                    {
                        return true;

                    }

                    if (grid_detalle.Cols[col].Name == "ret_code")
                    {
                        return true;
                    }

                    if (grid_detalle.Cols[col].Name == "ret_prc")
                    {
                        // ret_mod comes from the retention table's ret_ingprc through
                        // Detalle_BuscarRetRenta, so only retentions flagged 1 let the user
                        // override the percentage.
                        if (Mycls.toint(grid_detalle[grid_detalle.Row, "ret_mod"]) == 1)
                            return true;
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// Recomputes parcial for the given row, then sums every data row into the totals text
        /// boxes and the m_total_* fields. Passing 0 or an out-of-range row skips the per-row step
        /// but still recalculates the totals. Returns true on success and false if any exception
        /// occurs, leaving whatever had already been written.
        /// </summary>
        private bool Detalle_Sumatoria(int row)
        {
            try
            {
                // Row 0 is the header, since the loops also start at 1, so only data rows have
                // their parcial cell rewritten.
                if (row > 0 && row <= grid_detalle.Rows.Count - 1)
                {
                    grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"]), 4);
                }

                decimal totalbruto;
                totalbruto = 0;
                decimal totaldescuento;
                totaldescuento = 0;
                decimal totalsubiva;
                totalsubiva = 0;
                decimal subsinimpuesto;
                subsinimpuesto = 0;
                decimal aux_iva;
                aux_iva = 0;
                decimal totaliva;
                totaliva = 0;

                decimal totaliva_bien;
                totaliva_bien = 0;
                decimal totaliva_serv;
                totaliva_serv = 0;
                decimal tot_ret;
                tot_ret = 0;
                // This field is accumulated inside the loop, so it has to be zeroed before each
                // pass.
                m_total_cantmerc = 0;

                // Groups taxable bases by retention code and percentage so that each group's
                // retention is computed on its summed base.
                System.Collections.Hashtable afe_ret_col = new Hashtable();

                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i += 1)
                {

                    // parcial is recomputed here rather than read from the grid, so the totals do
                    // not depend on whether the row's parcial cell is current.
                    decimal aux_parcial = Mycls.round((Mycls.todec(grid_detalle[i, "cantidad"]) * Mycls.todec(grid_detalle[i, "precio"])), 4);
                    decimal aux_descuento = Mycls.round(grid_detalle[i, "descuento"], 4);
                    decimal ivaprc = Mycls.todec(grid_detalle[i, "iva_prc"]);
                    string ret_code = (grid_detalle[i, "ret_code"]).ToString();
                    decimal ret_prc = Mycls.todec(grid_detalle[i, "ret_prc"]);

                    if ((grid_detalle[i, "tipoart"]).ToString() == "MERC")
                    {
                        if ((grid_detalle[i, "articulo"]).ToString() != "")
                            m_total_cantmerc = m_total_cantmerc + Mycls.todec(grid_detalle[i, "cantidad"]);
                    }
                    decimal aux_item_iva = 0;
                    // A line with a VAT rate above zero adds to the taxed base, and any other line
                    // adds to the zero-rate base. For example, quantity 3, price 10.00, discount
                    // 2.00 and iva_prc 12 give a base of 28.00 and item VAT of 3.36.
                    if (ivaprc > 0)
                    {
                        totalsubiva = totalsubiva + (aux_parcial - aux_descuento);
                        aux_item_iva = Mycls.round((aux_parcial - aux_descuento) * (ivaprc / 100), 4);
                    }
                    else
                    {
                        subsinimpuesto = subsinimpuesto + (aux_parcial - aux_descuento);
                    }


                    totalbruto = totalbruto + aux_parcial;
                    totaldescuento = totaldescuento + aux_descuento;
                    totaliva = totaliva + aux_item_iva;

                    // categoria splits VAT into goods and services, because each has its own
                    // retention percentage applied further down.
                    if ((grid_detalle[i, "categoria"]).ToString() == "BIEN")
                    {
                        totaliva_bien = totaliva_bien + aux_item_iva;
                    }

                    if ((grid_detalle[i, "categoria"]).ToString() == "SERV")
                    {
                        totaliva_serv = totaliva_serv + aux_item_iva;
                    }

                    if (ret_code != "")
                    {
                        // The key joins code and percentage, for example "312_1.75". The same code
                        // with an overridden percentage therefore forms a separate group.
                        string key = ret_code + "_" + ret_prc.ToString();
                        SamServer.mem_comp_retssubtotales reg_comp_retssubtotales = new SamServer.mem_comp_retssubtotales();

                        if (!afe_ret_col.ContainsKey(key))
                        {
                            reg_comp_retssubtotales = new SamServer.mem_comp_retssubtotales();
                            reg_comp_retssubtotales.code = ret_code;
                            reg_comp_retssubtotales.prc = ret_prc;
                            reg_comp_retssubtotales.subtotal = aux_parcial - aux_descuento;
                            afe_ret_col.Add(key, reg_comp_retssubtotales);
                        }
                        else
                        {
                            reg_comp_retssubtotales = (SamServer.mem_comp_retssubtotales)afe_ret_col[key];
                            reg_comp_retssubtotales.subtotal = reg_comp_retssubtotales.subtotal + (aux_parcial - aux_descuento);
                            afe_ret_col[key] = reg_comp_retssubtotales;
                        }
                    }
                }


                // Income retention is the sum over the groups of base times prc/100. For example,
                // a base of 28.00 at 1.75 gives 0.49. Rounding happens only on the grand total.
                foreach (DictionaryEntry item in afe_ret_col)
                {
                    SamServer.mem_comp_retssubtotales reg_comp_retssubtotales = (SamServer.mem_comp_retssubtotales)item.Value;
                    tot_ret = tot_ret + (Mycls.todec(reg_comp_retssubtotales.subtotal) * (Mycls.todec(reg_comp_retssubtotales.prc) / 100));
                }

                txt_subtotal.Value = totalbruto;
                txt_descuento.Value = totaldescuento;
                txt_iva.Value = Mycls.round(totaliva, 2);

                m_total_iva = Mycls.round(totaliva, 2);
                m_total_iva_bienes = Mycls.round(totaliva_bien, 4);
                m_total_iva_servicios = Mycls.round(totaliva_serv, 4);
                m_total_subt_cero = Mycls.round(subsinimpuesto, 4);
                m_total_subt_iva = Mycls.round(totalsubiva, 4);

                // VAT retentions apply m_ret_iva_bien_prc and m_ret_iva_serv_prc to the VAT
                // amounts, not to the bases. For example, goods VAT of 3.36 at 30 gives 1.008,
                // rounded to 1.01.
                txt_ret_iva_bien_val.Value = Mycls.round((totaliva_bien * (m_ret_iva_bien_prc / 100)), 2);
                txt_ret_iva_serv_val.Value = Mycls.round((totaliva_serv * (m_ret_iva_serv_prc / 100)), 2);
                txt_ret_renta_val.Value = Mycls.round(tot_ret, 2);

                // The total adds the three amounts after each is rounded, so it equals the sum of
                // the three boxes shown.
                txt_ret_total.Value = Mycls.round((totaliva_bien * (m_ret_iva_bien_prc / 100)), 2) + Mycls.round((totaliva_serv * (m_ret_iva_serv_prc / 100)), 2) + Mycls.round(tot_ret, 2);
                txt_total_factura.Value = Mycls.round((totalbruto - totaldescuento + totaliva), 2);
                // Balance is the rounded invoice total minus the txt_abonoscruces value and the
                // retention total. For example, 31.36 - (0 + 1.50) = 29.86. A negative balance
                // turns the box pink.
                txt_saldo.Value = (Mycls.round((totalbruto - totaldescuento + totaliva), 2)) - (Mycls.todec(txt_abonoscruces.Value) + Mycls.todec(txt_ret_total.Value));

                if (Mycls.todec(txt_saldo.Value) < 0)
                {
                    txt_saldo.BackColor = Color.LightPink;
                }
                else
                {
                    txt_saldo.BackColor = sam3_styles.ColorBackCompras2;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Looks up the row's article in the warehouse from txt_bodega through
        /// clscom.Search_Articulo, passing showerror on. Returns true only when the article is
        /// found and manages stock. An empty code, an article that is not found, or an exception
        /// returns false.
        /// </summary>
        private async Task<bool> Detalle_EncontrarArticulo(int row, bool showerror = true)
        {
            bool ret = false;
            int bodega;
            bodega = Mycls.toint(txt_bodega.Value);
            try
            {
                if ((grid_detalle[row, "articulo"]).ToString() != "")
                {
                    SamServer.mod_inv_articulos_mini art = await clscom.Search_Articulo(((grid_detalle[row, "articulo"])).ToString(), bodega, showerror);
                    if (art.encontrado == 1)
                    {
                        // Only an article with art_manstock 1 is accepted. Any other value clears
                        // the code and resets the row, which leaves valido at 0 and assigns a new
                        // lineaid.
                        if (art.art_manstock == 1)
                        {
                            grid_detalle[row, "descripcion"] = art.art_descripcion;
                            grid_detalle[row, "cantidad"] = 0;
                            grid_detalle[row, "descuento"] = 0;
                            grid_detalle[row, "series"] = art.art_series;
                            grid_detalle[row, "tiposeries"] = art.art_tiposerie;
                            grid_detalle[row, "linea_seriecol2"] = art.linea_seriecol2;
                            grid_detalle[row, "linea_seriefelab"] = art.linea_seriefelab;
                            grid_detalle[row, "linea_seriefexpir"] = art.linea_seriefexpir;
                            // The article's cost becomes the starting price. Quantity, discount
                            // and parcial start at zero, so the totals only move once a quantity
                            // is entered.
                            grid_detalle[row, "precio"] = art.art_costo;
                            grid_detalle[row, "parcial"] = 0;
                            grid_detalle[row, "descuento"] = 0;
                            // The VAT code and rate are zeroed, so VAT has to be chosen for each
                            // line after the article.
                            grid_detalle[row, "iva_code"] = 0;
                            grid_detalle[row, "iva_prc"] = 0;
                            grid_detalle[row, "valido"] = 1;
                            ret = true;
                        }
                        else
                        {
                            clscom.msgerror("Producto no válido para compra, no maneja stock.", "");
                            grid_detalle[row, "articulo"] = "";
                            Detalle_ResetLinea(row);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            return ret;
        }
        
        /// <summary>
        /// Declared async void, so callers cannot await it. The reset to 0 and the message happen
        /// whenever the server reply arrives, after the caller has moved on.
        /// </summary>
        private async void Detalle_EncontrarSucursal(int row)
        {
            try
            {
                // Calls sist_sucursales_search on srv_app with the cell's value as id. A reply
                // whose valido is false resets the branch to 0.
                if (!(await clscom.Api_Get("srv_app", "sist_sucursales_search", "id=" + (grid_detalle[row, "sucursal"]).ToString(),false)).valido)
                {
                    grid_detalle[row, "sucursal"] = 0;
                    clscom.msgerror("Sucursal no válida");
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Checks the accounting center number against the preloaded dt_centros table by cent_num.
        /// Values of 0 or less are not checked. An unknown number is reset to 0 with a message.
        /// </summary>
        private void Detalle_EncontrarAnexo(int row)
        {
            try
            {
                if (Mycls.tolng(grid_detalle[row, "anexo"]) > 0)
                {
                    // The cell text goes straight into the DataTable.Select filter as a number,
                    // and no match means the center is unknown.
                    if (dt_centros.Select("cent_num=" + (grid_detalle[row, "anexo"]).ToString()).Length == 0)
                    {
                        grid_detalle[row, "anexo"] = 0;
                        clscom.msgerror("Centro contable no válido.", "");
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

        }

        /// <summary>
        /// Resolves the VAT code to its rate as of the document date. The rate must have started on
        /// or before that date and must either not have ended or end on or after it. An unknown
        /// code is reset to 0 and its rate is cleared.
        /// </summary>
        private void Detalle_EncontrarIva(int row)
        {
            try
            {
                // A code of 0 or less clears the rate without a message, so that line falls into
                // the zero-rate base in Detalle_Sumatoria.
                if (Mycls.toint(grid_detalle[row, "iva_code"]) > 0)
                {
                    DateTime fecha = Mycls.todate(txt_fecha.Value);

                    // Dates are compared as yyyy-MM-dd literals inside the DataTable filter. If
                    // several rows match the same code and date, the first one returned supplies
                    // the rate.
                    string filtro = "ret_fvalidez<='" + fecha.ToString("yyyy-MM-dd") + "' ";
                    filtro = filtro + " AND (ret_fhasta>='" + fecha.ToString("yyyy-MM-dd") + "' OR ret_fhasta IS NULL) ";
                    filtro = filtro + " AND iva_numero=" + (grid_detalle[row, "iva_code"]).ToString();

                    System.Data.DataRow[] rows_ret = dt_ivas.Select(filtro);
                    if (rows_ret.Length > 0)
                    {
                        grid_detalle[row, "iva_prc"] = Mycls.todec(rows_ret[0]["iva_valor"]);
                    }
                    else
                    {
                        grid_detalle[row, "iva_code"] = 0;
                        grid_detalle[row, "iva_prc"] = 0;
                        clscom.msgerror("Código de IVA no válido.", "");
                    }
                }
                else
                {
                    grid_detalle[row, "iva_prc"] = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

        }

        /// <summary>
        /// Resolves an income retention code (ret_tipo 'R') valid on the document date from
        /// dt_retenciones. Returns true only when a match is found, after loading ret_prc and
        /// ret_mod. An empty code, "0" or an unknown code clears all three retention cells and
        /// returns false. vermsg controls whether errors are shown.
        /// </summary>
        private Boolean Detalle_BuscarRetRenta(int row,bool vermsg=true)
        {
            try
            {
                if ((grid_detalle[row, "ret_code"]).ToString() != "" && (grid_detalle[row, "ret_code"]).ToString() != "0")
                {
                    DateTime fecha = Mycls.todate(txt_fecha.Value);

                    string filtro = "ret_tipo='R' AND ret_fvalidez<='" + fecha.ToString("yyyy-MM-dd") + "' ";
                    filtro = filtro + " AND (ret_fhasta>='" + fecha.ToString("yyyy-MM-dd") + "' OR ret_fhasta IS NULL) ";
                    // Single quotes in the code are doubled so the text stays inside the filter's
                    // string literal.
                    filtro = filtro + " AND ret_codigo='" + (grid_detalle[row, "ret_code"]).ToString().Replace("'", "''") + "'";

                    System.Data.DataRow[] rows_ret = dt_retenciones.Select(filtro);
                    if (rows_ret.Length > 0)
                    {
                        grid_detalle[row, "ret_prc"] = Mycls.todec(rows_ret[0]["ret_valor"]);
                        // This flag decides whether GridIsColModifiable lets the user edit ret_prc
                        // on this row.
                        grid_detalle[row, "ret_mod"] = Mycls.toint(rows_ret[0]["ret_ingprc"]);
                        return true;
                    }
                    else
                    {
                        grid_detalle[row, "ret_code"] = "";
                        grid_detalle[row, "ret_prc"] = 0;
                        grid_detalle[row, "ret_mod"] = 0;
                        if (vermsg)
                        {
                            clscom.msgerror("Código de retención no válido.", "");
                        }
                    }
                }
                else
                {
                    // Clearing the code also clears the percentage and flag, so Detalle_Sumatoria
                    // skips this row's retention grouping.
                    grid_detalle[row, "ret_code"] = "";
                    grid_detalle[row, "ret_prc"] = 0;
                    grid_detalle[row, "ret_mod"] = 0;
                }
            }
            catch (Exception ex)
            {
                if(vermsg)
                    clscom.msgerror_ex(ex);
            }

            return false;
        }

        /// <summary>
        /// Returns true when no data row has an article code, which includes a grid holding only
        /// the header row. An exception returns false, meaning not empty.
        /// </summary>
        private bool Detalle_Vacio()
        {
            try
            {
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i += 1)
                {
                    if (((grid_detalle[i, "articulo"])).ToString() != "")
                        return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Row 0 appends a new line at the end. Any other value inserts at that index and pushes
        /// the existing row down. The new line is set to MERC, reset, and selected on its tipoart
        /// column.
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
                    // Detalle_ResetLinea reads tipoart to choose the category, so the type must be
                    // set first. Here it yields BIEN.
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

        /// <summary>
        /// Sets every line field to its empty default and derives categoria from tipoart: MERC
        /// gives BIEN, anything else gives SERV. It also hands the row the next line id.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "descripcion"] = "";

                if ((grid_detalle[row, "tipoart"]).ToString() == "MERC")
                {
                    grid_detalle[row, "categoria"] = "BIEN";
                }
                else
                {
                    grid_detalle[row, "categoria"] = "SERV";
                }

                grid_detalle[row, "sucursal"] = 0;
                grid_detalle[row, "anexo"] = 0;
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "precio"] = 0;
                grid_detalle[row, "parcial"] = 0;
                grid_detalle[row, "desc_prc"] = 0;
                grid_detalle[row, "descuento"] = 0;
                grid_detalle[row, "iva_code"] = 0;
                grid_detalle[row, "iva_prc"] = 0;
                grid_detalle[row, "ret_code"] = "";
                grid_detalle[row, "ret_prc"] = 0;
                grid_detalle[row, "ret_mod"] = 0;
                grid_detalle[row, "series"] = 0;
                grid_detalle[row, "tiposeries"] = "";
                grid_detalle[row, "linea_seriecol2"] = 0;
                grid_detalle[row, "linea_seriefelab"] = 0;
                grid_detalle[row, "linea_seriefexpir"] = 0;
                grid_detalle[row, "orden_tipo"] = "";
                grid_detalle[row, "orden"] = 0;
                grid_detalle[row, "orden_lin"] = 0;
                // Each call advances the shared counter, even when an existing row is reset. For
                // example, with last_lineaid at 7 the row gets 8 and the counter becomes 8.
                grid_detalle[row, "lineaid"] = last_lineaid + 1;
                // valido 0 locks the price, quantity, tax and retention columns until an article
                // lookup succeeds.
                grid_detalle[row, "valido"] = 0;
                last_lineaid = last_lineaid + 1;
            }
            catch
            {

            }
        }

        
        //######################################## eventos controles
        
        private void txt_proveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F5 with no modifier, while the field is enabled, opens the supplier picker. Every
            // other key goes to sam3_core.KeysProcessEventSoloEnter.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_proveedor.Enabled==true)
            {
                cxp_lista_proveedores frm = new cxp_lista_proveedores();
                frm.m_param_permiso = m_permiso_proveedor;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txt_proveedor.Value = frm.m_proveedor.prov_num;
                    txt_proveedor_nombre.Text = frm.m_proveedor.prov_nombre;
                    m_proveedor_tdoc = frm.m_proveedor.prov_tdoc;
                    m_proveedor_doc = frm.m_proveedor.prov_ruc;
                    // Setting last_proveedor here makes the Validating handler see no change, so
                    // it does not search again for the supplier just picked.
                    last_proveedor = frm.m_proveedor.prov_num;
                    CargarComprobantes();
                    SendKeys.Send("{TAB}");
                }
                frm.Dispose();
                // Marking the key handled and suppressed keeps F5 from reaching the input control
                // itself.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Acts only when the value differs from last_proveedor. A found supplier loads its name
        /// and document data and reruns CargarComprobantes. A missing supplier or a value of 0 or
        /// less clears those fields. Being async void, it never sets e.Cancel, so focus leaves
        /// before the search finishes.
        /// </summary>
        private async void txt_proveedor_Validating(object sender, CancelEventArgs e)
        {
            if (last_proveedor != Mycls.tolng(txt_proveedor.Value))
            {
                if (Mycls.tolng(txt_proveedor.Value) > 0)
                {
                    SamServer.mod_cxp_proveedores_mini proveedor = await clscom.Search_Proveedor(txt_proveedor.Value, "", true, false);
                    if (proveedor.encontrado == 1)
                    {
                        txt_proveedor.Value = proveedor.prov_num;
                        txt_proveedor_nombre.Text = proveedor.prov_nombre;
                        m_proveedor_tdoc = proveedor.prov_tdoc;
                        m_proveedor_doc = proveedor.prov_ruc;
                        CargarComprobantes();
                    }
                    else
                    {
                        txt_proveedor_nombre.Text = "";
                        m_proveedor_tdoc = "";
                        m_proveedor_doc = "";
                    }
                }
                else
                {
                    txt_proveedor_nombre.Text = "";
                    m_proveedor_tdoc = "";
                    m_proveedor_doc = "";
                }
                // Updated even when no supplier was found, so leaving the field again with the
                // same number does not repeat the search.
                last_proveedor = Mycls.tolng(txt_proveedor.Value);
            }
        }

        private void combo_formapago_RowChange(object sender, EventArgs e)
        {
            // With no selection the combo is forced back to its first row, so a payment form is
            // always chosen.
            if (combo_formapago.SelectedIndex < 0)
            {
                combo_formapago.Row = 0;
                combo_formapago.SelectedIndex = 0;
            }
            else
            {
                combo_fpfinan1.Enabled = true;
                int prog = Mycls.toint(combo_formapago.Columns[2].CellValue(combo_formapago.SelectedIndex));
                int periodos = Mycls.toint(combo_formapago.Columns[3].CellValue(combo_formapago.SelectedIndex));
                int refdias = Mycls.toint(combo_formapago.Columns[4].CellValue(combo_formapago.SelectedIndex));
                // Due date is the document date plus prog + periodos × refdias days, read from
                // combo columns 2, 3 and 4. For example, 0 + 3 × 30 gives 90 days after txt_fecha.
                txt_vence.Value = (Mycls.todate(txt_fecha.Value)).AddDays(prog + (periodos * refdias));
            }
        }

        private void txt_fecha_Validating(object sender, CancelEventArgs e)
        {
            // Each validation of the document date copies it into the emission date, replacing
            // whatever the emission date held.
            txt_emision.Value = txt_fecha.Value;
        }

        private void combo_sustento_RowChange(object sender, EventArgs e)
        {
            // Each row change of this combo reruns CargarComprobantes, as a supplier change does.
            CargarComprobantes();
        }

        private void txt_autorizacion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F5 with no modifier opens the authorization list, filtered by document type "L" and
            // the document date. The key is suppressed before the dialog opens.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                comp_lista_autorizaciones frm = new comp_lista_autorizaciones();
                frm.m_param_doc = "L";
                frm.m_param_fecha = Mycls.todate(txt_fecha.Value);
                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The chosen authorization also supplies the establishment and local numbers
                    // for the document number.
                    txt_autorizacion.Text = frm.m_return_autorizacion;
                    txt_doc_estab.Value = frm.m_return_estab;
                    txt_doc_local.Value = frm.m_return_local;
                    if (frm.m_return_autorizacion == "0000000000")
                    {
                        txt_doc_secuencial.Value = 0;
                        txt_doc_secuencial.Enabled = false;
                    }
                    else
                    {
                        txt_doc_secuencial.Enabled = true;
                    }
                    // TAB moves focus on after a pick. The dialog is disposed whether or not the
                    // user confirmed.
                    SendKeys.Send("{TAB}");
                }
                frm.Dispose();
            }
            else
                sam3_core.KeysProcessEvent(sender, e, true);
        }
    }
}
