/*
 * Controls line entry in the detail grid of this billing form: which cells may be entered or
 * edited, how rows are added and cleared, and how a row is filled from a product lookup on the
 * server. A new row is cleared with valido 0, so only the articulo column passes the two column
 * checks. EncontrarArticulo then fills the row from the typed code and sets valido 1, which opens
 * the other columns. Detalle_ObtenerPrecioProducto later refreshes prices and taxes for the row's
 * current price tier and recomputes the totals from the quantity already entered. All methods
 * share grid_detalle, whose cells are addressed by column name; the last_lineaid counter; and the
 * m_config_ and m_permiso_ fields. An articulo of "-" marks a free-text line.
 */
using System;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class fact_trans_ncs_data : System.Windows.Forms.Form
    {
        /// <summary>
        /// Decides whether the cursor may land on a column in the current row. A visible articulo
        /// column is always allowed. Any other column needs a row in the range 1 to Rows.Count - 1
        /// that has been validated (valido 1). After that, the column must match the line kind:
        /// descripcion only on "-" lines, and ubicacion, tipoprecio, precio, cantidad and prcdesc
        /// only on product lines, each subject to its config or permission field.
        /// </summary>
        private bool GridIsColSelectable(int col)
        {
            if (grid_detalle.Cols[col].Visible == true) {

                if (grid_detalle.Cols[col].Name == "articulo")
                {
                    return true;
                }

                // This range check guards the indexer reads below, so a Row of 0 or past the end
                // returns false instead of reading a cell.
                if (grid_detalle.Row >= 1 & grid_detalle.Row <= grid_detalle.Rows.Count - 1)
                {
                    if (Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                    {
                        if (grid_detalle.Cols[col].Name == "descripcion")
                        {
                            if (grid_detalle[grid_detalle.Row, "articulo"].ToString() == "-")
                            {
                                return true;
                            }
                        }

                        // A product line exposes the location, price and quantity columns, while a
                        // "-" line exposes only its description.
                        if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "-")
                        {
                            if (grid_detalle.Cols[col].Name == "ubicacion" & m_config_ubicaciones == 1)
                            {
                                return true;
                            }

                            if (grid_detalle.Cols[col].Name == "tipoprecio" & m_permiso_tipoprecio == true)
                            {
                                return true;
                            }

                            if (grid_detalle.Cols[col].Name == "precio" & m_permiso_precio == true)
                            {
                                return true;
                            }

                            if (grid_detalle.Cols[col].Name == "cantidad")
                            {
                                return true;
                            }

                            if (grid_detalle.Cols[col].Name == "prcdesc" & m_permiso_descuento == true)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Uses the same column rules as GridIsColSelectable, with extra locks for rows that come
        /// from a proforma. It reads proforma and proforma_tipo from grid_detalle.Row without the
        /// row range check, so it relies on the caller having a valid current row.
        /// </summary>
        private bool GridIsColModifiable(int col)
        {
            if (grid_detalle.Cols[col].Visible == true) {

                long tmpproforma = Mycls.tolng(grid_detalle[grid_detalle.Row, "proforma"]);
                string tmpprofomatipo = grid_detalle[grid_detalle.Row, "proforma_tipo"].ToString();

                // The article code may only be replaced while the quantity is 0 and the row is not
                // tied to a proforma. For example, a row with cantidad 2 keeps its code.
                if (grid_detalle.Cols[col].Name == "articulo")
                {
                    if (Mycls.todec(grid_detalle[grid_detalle.Row, "cantidad"]) == 0 & tmpproforma == 0)
                    {
                        return true;
                    }
                }

                if (Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    if (grid_detalle.Cols[col].Name == "descripcion")
                    {
                        if (grid_detalle[grid_detalle.Row, "articulo"].ToString() == "-")
                        {
                            return true;
                        }
                    }

                    if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "-")
                    {
                        if (grid_detalle.Cols[col].Name == "ubicacion" & m_config_ubicaciones == 1)
                        {
                            return true;
                        }

                        // Price tier, price and discount are frozen on any row with a proforma
                        // number or proforma type. The user may only change them on lines entered
                        // by hand.
                        if (grid_detalle.Cols[col].Name == "tipoprecio" & m_permiso_tipoprecio == true & tmpproforma == 0 & tmpprofomatipo == "")
                        {
                            return true;
                        }

                        if (grid_detalle.Cols[col].Name == "precio" & m_permiso_precio == true & tmpproforma == 0 & tmpprofomatipo == "")
                        {
                            return true;
                        }

                        // Quantity is locked when the article has a series value other than 0 and
                        // on rows whose proforma type is "ACT". Other proforma rows may still
                        // change quantity.
                        if (grid_detalle.Cols[col].Name == "cantidad" & Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 0 & grid_detalle[grid_detalle.Row, "proforma_tipo"].ToString() != "ACT")
                        {
                            return true;
                        }

                        if (grid_detalle.Cols[col].Name == "prcdesc" & m_permiso_descuento == true & tmpproforma == 0 & tmpprofomatipo == "")
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Adds a blank product line. A row of 0 appends it at the end and makes it the current
        /// row. Any other value inserts it at that index, pushing later rows down. In both cases
        /// the line is cleared through Detalle_ResetLinea and the articulo cell is selected so the
        /// user can type a code. Exceptions are caught and ignored, so a failure leaves the grid
        /// unchanged with no message.
        /// </summary>
        private void Detalle_AgregarLinea(int row)
        {
            try
            {

                if (row == 0)
                {
                    grid_detalle.AddItem("");
                    // articulo is set to an empty string before the reset because
                    // Detalle_ResetLinea does not touch that column.
                    grid_detalle[grid_detalle.Rows.Count - 1, "articulo"] = "";
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    grid_detalle.Row = grid_detalle.Rows.Count - 1;
                    grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["articulo"].Index);
                }
                else
                {
                    grid_detalle.AddItem("", row);
                    grid_detalle[row, "articulo"] = "";
                    Detalle_ResetLinea(row);
                    grid_detalle.Select(row, grid_detalle.Cols["articulo"].Index);
                }

            }
            catch
            {
            }
        }


        /// <summary>
        /// Sets every data column of the row except articulo to an empty or zero value. valido 0
        /// locks the row back to its article cell in the two column checks. lineaid 0 makes the
        /// next successful EncontrarArticulo give the row a new id. Exceptions are swallowed in the
        /// same way as in Detalle_AgregarLinea.
        /// </summary>
        private void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "ubicacion"] = "";
                grid_detalle[row, "tipoprecio"] = 0;
                grid_detalle[row, "precio"] = 0;
                grid_detalle[row, "preciolimite"] = 0;
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "prcdesc"] = 0;
                grid_detalle[row, "parcial"] = 0;
                grid_detalle[row, "manejastock"] = 0;
                grid_detalle[row, "pagaiva"] = 0;
                grid_detalle[row, "ivaprc"] = 0;
                grid_detalle[row, "ivacod"] = 0;
                grid_detalle[row, "series"] = 0;
                grid_detalle[row, "tiposeries"] = "";
                grid_detalle[row, "linea_seriecol2"] = 0;
                grid_detalle[row, "linea_seriefelab"] = 0;
                grid_detalle[row, "linea_seriefexpir"] = 0;
                grid_detalle[row, "descuento"] = 0;
                grid_detalle[row, "proforma"] = 0;
                grid_detalle[row, "proforma_tipo"] = "";
                grid_detalle[row, "proforma_suc"] = 0;
                grid_detalle[row, "lineaid"] = 0;
                grid_detalle[row, "valido"] = 0;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Resolves the code typed in articulo and returns true when the row is now valid. An empty
        /// code clears the row and returns false. A "-" code becomes a free-text line with all
        /// amounts at zero. Any other code is looked up by branch and warehouse. When no match
        /// comes back, the row is left as it was, false is returned and the cursor goes back to the
        /// articulo column. Exceptions are reported through clscom.msgerror_ex and also give false.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> EncontrarArticulo(int row)
        {
            bool ret = false;

            try
            {
                // pagaivahead comes from the second column of the header tax combo for its
                // selected item. A value of "S" picks the tax-splitting path further down.
                var pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                int suc = Mycls.toint(txt_sucursal.Value);
                int bodega = Mycls.toint(txt_bodega.Value);

                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    if (grid_detalle[row, "articulo"].ToString() != "-")
                    {
                        var apiresponse = await clscom.Api_Get("srv_fact", "fact_search_prodprecstock", "art=" + grid_detalle[row, "articulo"].ToString() + "&suc=" + suc + "&bod=" + bodega);
                        var dt = apiresponse.valido == true ? JsonConvert.DeserializeObject<SamServer.mod_fact_search_productstock>(apiresponse.content) : null;
                        // An empty article code in the response means no article matched.
                        if (dt != null && dt.art_codigo != "")
                        {

                            grid_detalle[row, "descripcion"] = dt.art_descripcion;
                            // tipoprecio is set to 1 here, so the tier selection below takes price
                            // 1 and discount 1 for a newly found article.
                            grid_detalle[row, "tipoprecio"] = "1";
                            grid_detalle[row, "cantidad"] = 0;
                            grid_detalle[row, "prcdesc"] = 0;
                            grid_detalle[row, "manejastock"] = dt.art_manstock;
                            grid_detalle[row, "pagaiva"] = dt.art_cobra_iva;
                            // BuscarIVA maps the article's tax flag to a tax code and rate. The
                            // rate drives both the split and the gross-up below.
                            var iva_cobro = BuscarIVA(dt.art_cobra_iva);
                            grid_detalle[row, "ivacod"] = iva_cobro.iva_codigo;
                            grid_detalle[row, "ivaprc"] = iva_cobro.iva_valor;
                            grid_detalle[row, "series"] = dt.art_series;
                            grid_detalle[row, "tiposeries"] = dt.art_tiposerie;
                            grid_detalle[row, "linea_seriecol2"] = dt.linea_seriecol2;
                            grid_detalle[row, "linea_seriefelab"] = dt.linea_seriefelab;
                            grid_detalle[row, "linea_seriefexpir"] = dt.linea_seriefexpir;
                            grid_detalle[row, "ubicacion"] = "";

                            if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 0 | Mycls.toint(grid_detalle[row, "tipoprecio"]) == 1)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(dt.art_precio1, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(dt.art_precio1, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = dt.art_desc1;
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 2)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(dt.art_precio2, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(dt.art_precio2, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = dt.art_desc2;
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 3)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(dt.art_precio3, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(dt.art_precio3, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = dt.art_desc3;
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 4)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(dt.art_precio4, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(dt.art_precio4, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = dt.art_desc4;
                            }

                            // preciolimite always comes from tier 4, whatever tier the row uses.
                            // It is rounded to the same number of price decimals.
                            grid_detalle[row, "preciolimite"] = Mycls.round(dt.art_precio4, m_config_decprecio);

                            // With a header value of "S" and m_config_desglocevta 1, both price
                            // and floor price go through Detalle_EjecutaDesgloce. Otherwise, with
                            // m_config_desglocevta 0, tax is added on top of the price only, and
                            // the floor price is left unchanged. A zero tax rate skips both paths.
                            if (pagaivahead == "S")
                            {
                                if (m_config_desglocevta == 1 && iva_cobro.iva_valor > 0)
                                {
                                    grid_detalle[row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[row, "precio"], iva_cobro.iva_valor);
                                    grid_detalle[row, "preciolimite"] = Detalle_EjecutaDesgloce(grid_detalle[row, "preciolimite"], iva_cobro.iva_valor);
                                }
                            }
                            else
                            {
                                if (m_config_desglocevta == 0 && iva_cobro.iva_valor > 0)
                                    grid_detalle[row, "precio"] = Mycls.round(Mycls.todec(grid_detalle[row, "precio"]) + (Mycls.todec(grid_detalle[row, "precio"]) * (iva_cobro.iva_valor / 100)), m_config_decprecio);
                            }

                            // Quantity was reset to 0 above, so the line total and discount amount
                            // start at 0 until a quantity is entered.
                            grid_detalle[row, "parcial"] = 0;
                            grid_detalle[row, "descuento"] = 0;
                            grid_detalle[row, "valido"] = 1;

                            // An id is given only when the row has none, so looking the same row
                            // up again keeps its id. For example, with last_lineaid at 7 the row
                            // gets 8 and the counter becomes 8.
                            if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
                            {
                                grid_detalle[row, "lineaid"] = last_lineaid + 1;
                                last_lineaid++;
                            }

                            ret = true;
                        }
                    }
                    else
                    {

                        // This is the free-text "-" line: the description the user types is kept,
                        // every amount and tax field is zeroed, and valido is set to 1 so the
                        // descripcion column opens.
                        grid_detalle[row, "tipoprecio"] = "0";
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "prcdesc"] = 0;
                        grid_detalle[row, "manejastock"] = 0;
                        grid_detalle[row, "pagaiva"] = 0;
                        grid_detalle[row, "ivacod"] = 0;
                        grid_detalle[row, "ivaprc"] = 0;
                        grid_detalle[row, "series"] = 0;
                        grid_detalle[row, "tiposeries"] = "";
                        grid_detalle[row, "precio"] = 0;
                        grid_detalle[row, "preciobase"] = 0;
                        grid_detalle[row, "preciolimite"] = 0;
                        grid_detalle[row, "parcial"] = 0;
                        grid_detalle[row, "descuento"] = 0;
                        grid_detalle[row, "valido"] = 1;


                        if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
                        {
                            grid_detalle[row, "lineaid"] = last_lineaid + 1;
                            last_lineaid++;
                        }

                        ret = true;
                    }
                }
                else
                {
                    // An empty code clears the row, so a cleared article cell also drops its
                    // prices and its line id.
                    Detalle_ResetLinea(row);
                }


                if (ret == false)
                {
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                }

                return ret;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                return false;
            }
        }

        /// <summary>
        /// Refreshes prices and taxes for a product row and keeps its quantity and its price tier,
        /// except that a tier of 0 becomes 1. The lookup sends bod=0 instead of the form's
        /// warehouse. Unlike EncontrarArticulo, it neither sets valido nor assigns a line id. Empty
        /// and "-" codes clear the row. When the request fails or no article matches, the row is
        /// left unchanged.
        /// </summary>
        private async System.Threading.Tasks.Task Detalle_ObtenerPrecioProducto(int row)
        {
            try
            {
                if (grid_detalle[row, "articulo"].ToString() != "" && grid_detalle[row, "articulo"].ToString() != "-")
                {
                    var pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                    int suc = Mycls.toint(txt_sucursal.Value);
                    SamServer.mod_fact_search_productstock dt;


                    var apiresponse = await clscom.Api_Get("srv_fact", "fact_search_prodprecstock", "art=" + grid_detalle[row, "articulo"].ToString() + "&suc=" + suc + "&bod=0");
                    if (apiresponse.valido == true)
                    {
                        dt = JsonConvert.DeserializeObject<SamServer.mod_fact_search_productstock>(apiresponse.content);
                        if (dt.art_codigo != "")
                        {

                            grid_detalle[row, "pagaiva"] = dt.art_cobra_iva;

                            var iva_cobro = BuscarIVA(dt.art_cobra_iva);
                            grid_detalle[row, "ivacod"] = iva_cobro.iva_codigo;
                            grid_detalle[row, "ivaprc"] = iva_cobro.iva_valor;
                            grid_detalle[row, "ubicacion"] = "";

                            // A tier of 0 means none has been chosen yet. Promoting it to 1 keeps
                            // the tier branches below from all being skipped.
                            if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 0)
                            {
                                grid_detalle[row, "tipoprecio"] = 1;
                            }

                            if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 1)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(dt.art_precio1, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(dt.art_precio1, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = dt.art_desc1;
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 2)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(dt.art_precio2, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(dt.art_precio2, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = dt.art_desc2;
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 3)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(dt.art_precio3, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(dt.art_precio3, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = dt.art_desc3;
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 4)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(dt.art_precio4, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(dt.art_precio4, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = dt.art_desc4;
                            }

                            // The floor price comes from tier 4 here, as in EncontrarArticulo;
                            // it is split for tax together with the price when the header
                            // includes tax.
                            grid_detalle[row, "preciolimite"] = Mycls.round(dt.art_precio4, m_config_decprecio);

                            if (pagaivahead == "S")
                            {
                                if (m_config_desglocevta == 1 && iva_cobro.iva_valor > 0)
                                {
                                    grid_detalle[row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[row, "precio"], iva_cobro.iva_valor);
                                    grid_detalle[row, "preciolimite"] = Detalle_EjecutaDesgloce(grid_detalle[row, "preciolimite"], iva_cobro.iva_valor);
                                }
                            }
                            else
                            {
                                // As in EncontrarArticulo, the gross-up checks the rate > 0.
                                if (m_config_desglocevta == 0 && iva_cobro.iva_valor > 0)
                                    grid_detalle[row, "precio"] = Mycls.round(Mycls.todec(grid_detalle[row, "precio"]) + (Mycls.todec(grid_detalle[row, "precio"]) * (iva_cobro.iva_valor / 100)), m_config_decprecio);
                            }

                            // The totals are recomputed from the kept quantity. For example,
                            // cantidad 3 and precio 10 give parcial 30, and a prcdesc of 5 then
                            // gives descuento 30 * 5 / 100 = 1.5. Both results are rounded to
                            // m_config_deccalculo decimals.
                            grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"]), m_config_deccalculo);
                            grid_detalle[row, "descuento"] = Mycls.round(Mycls.todec(grid_detalle[row, "parcial"]) * (Mycls.todec(grid_detalle[row, "prcdesc"]) / 100), m_config_deccalculo);
                        }
                    }
                }
                else
                {
                    Detalle_ResetLinea(row);
                }
            }
            catch (Exception ex)
            {
                // Errors are only reported. Any columns written before the exception keep their
                // new values.
                clscom.msgerror_ex(ex);
            }
        }

    }
}
