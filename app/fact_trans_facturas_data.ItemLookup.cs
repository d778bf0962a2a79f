/*
 * Manages the detail lines of the invoice form held in grid_detalle. It decides which cells of a
 * line may be edited, adds and clears lines, and fills a line from a product, price and stock
 * lookup on the local server. Detalle_AgregarLinea inserts a blank line through
 * Detalle_ResetLinea. Once an article code is entered, EncontrarArticulo fetches the product,
 * fills tax, series, stock and tier price data, marks the line valid and gives it a lineaid.
 * GridIsColModifiable then reads the valido and proforma_tip columns and the permission and config
 * fields to gate editing. Detalle_ObtenerPrecioProducto re-reads prices for an existing line and
 * recomputes its total and discount. The methods share the grid columns, the header combos and the
 * last_lineaid counter.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Syncfusion.WinForms.DataGrid;
using System.Windows.Forms.VisualStyles;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.Core.Enums;
using System.Threading.Tasks;

namespace sam3_api
{
    public partial class fact_trans_facturas_data : System.Windows.Forms.Form
    {
        /// <summary>
        /// Answers whether cell (row, col) of grid_detalle may be edited. Hidden columns are never
        /// editable. Each rule is matched by column name and returns true as soon as it applies.
        /// Any column with no matching rule, such as parcial or stock, falls through to false.
        /// </summary>
        private bool GridIsColModifiable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                // The article code can be changed only while the line has no quantity and carries
                // no proforma type. This test comes before the valido check, so a blank or
                // not-yet-found line still accepts a code. Example: cantidad 0 with proforma_tip
                // "" is editable, while cantidad 2 is locked.
                if (grid_detalle.Cols[col].Name == "articulo" && Mycls.todec(grid_detalle[row, "cantidad"]) == 0 && grid_detalle[row, "proforma_tip"].ToString() == "") { return true; }
                // All remaining columns need a line that a lookup has marked valid (valido 1).
                // Detalle_ResetLinea sets valido to 0, so a freshly reset line exposes only the
                // article column.
                if (Mycls.todec(grid_detalle[row, "valido"]) == 1)
                {
                    int esserie = Mycls.toint(grid_detalle[row, "series"]);
                    string tiposerie = grid_detalle[row, "tiposeries"].ToString();
                    int preciovariable = Mycls.toint(grid_detalle[row, "preciovariable"]);
                    if (grid_detalle.Cols[col].Name == "descripcion")
                    {
                        // A "-" article line, or an article whose editdesc flag is 1, lets the
                        // description be typed.
                        if (grid_detalle[row, "articulo"].ToString() == "-" || Mycls.toint(grid_detalle[row, "editdesc"]) == 1) { return true; }
                    }
                    // The location, tier, price, quantity and discount rules below apply only to
                    // real articles, never to "-" lines.
                    if (grid_detalle[row, "articulo"].ToString() != "-")
                    {
                        if (grid_detalle.Cols[col].Name == "ubicacion" && m_config_ubicaciones == 1) { return true; }
                        if (grid_detalle.Cols[col].Name == "tipoprecio" && m_permiso_tipoprecio && grid_detalle[row, "proforma_tip"].ToString() == "") { return true; }
                        if (grid_detalle.Cols[col].Name == "precio")
                        {
                            // Price is editable with the price permission or when the article has
                            // a variable price. In both cases a line carrying any proforma type
                            // stays locked.
                            if (m_permiso_precio || preciovariable == 1)
                            {
                                if (grid_detalle[row, "proforma_tip"].ToString() == "") { return true; }
                            }
                        }
                        if (grid_detalle.Cols[col].Name == "cantidad")
                        {
                            // Reads the second column of the selected row in combo_egreso, which
                            // is compared with "M" below.
                            string egreso = combo_egreso.Columns[1].CellValue(combo_egreso.SelectedIndex).ToString();
                            // Quantity of a series-tracked article is editable only when that
                            // value is "M"; articles with series 0 pass this test regardless. Only
                            // proforma type "ACT" blocks quantity, so other proforma types still
                            // allow it.
                            if (esserie == 0 || egreso == "M")
                            {
                                if (grid_detalle[row, "proforma_tip"].ToString() != "ACT") { return true; }
                            }
                        }
                        if (grid_detalle.Cols[col].Name == "prcdesc" && m_permiso_descuento && grid_detalle[row, "proforma_tip"].ToString() == "") { return true; }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Adds an empty detail line and selects its article cell. A row of 0 appends at the end of
        /// the grid. Any other value inserts the new line at that row index, moving the later rows
        /// down.
        /// </summary>
        private void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_detalle.AddItem("");
                    // The article cell is cleared here because Detalle_ResetLinea does not touch
                    // that column.
                    grid_detalle[grid_detalle.Rows.Count - 1, "articulo"] = "";
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    // Only the appended line is made the current row; the inserted case just
                    // selects the cell.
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
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns every working column of a line to zero or empty, except articulo. Clearing
        /// valido makes GridIsColModifiable lock everything but the article cell. Clearing lineaid
        /// makes the next successful lookup assign a fresh id.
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
                grid_detalle[row, "preciobase"] = 0;
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "stock"] = 0;
                grid_detalle[row, "prcdesc"] = 0;
                grid_detalle[row, "parcial"] = 0;
                grid_detalle[row, "manejastock"] = 0;
                grid_detalle[row, "editdesc"] = 0;
                grid_detalle[row, "pagaiva"] = 0;
                grid_detalle[row, "ivaprc"] = 0;
                grid_detalle[row, "ivacod"] = 0;
                grid_detalle[row, "series"] = 0;
                grid_detalle[row, "idventas"] = 0;
                grid_detalle[row, "tiposeries"] = "";
                grid_detalle[row, "linea_seriecol2"] = 0;
                grid_detalle[row, "linea_seriefelab"] = 0;
                grid_detalle[row, "linea_seriefexpir"] = 0;
                grid_detalle[row, "descuento"] = 0;
                grid_detalle[row, "proforma_tip"] = "";
                grid_detalle[row, "proforma_lin"] = 0;
                grid_detalle[row, "lineaid"] = 0;
                grid_detalle[row, "valido"] = 0;
                grid_detalle[row, "preciovariable"] = 0;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Looks up the article code in the line and fills the line from the result, returning true
        /// when the line ends up valid. An empty code resets the line and returns false. A "-" code
        /// makes a line with no product data. Any other code asks the server for product, price and
        /// stock at the header's branch and warehouse, with showerror passed through to the call.
        /// </summary>
        private async Task<bool> EncontrarArticulo(int row, bool showerror = true)
        {
            bool ret = false;
            try
            {
                // Reads the second column of the selected VAT-mode row. The value "S" selects the
                // branch below that may call Detalle_EjecutaDesgloce.
                string pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                int suc = Mycls.toint(txt_sucursal.Value);
                int bod = Mycls.toint(txt_bodega.Value);
                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    if (grid_detalle[row, "articulo"].ToString() != "-")
                    {
                        mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_search_prodprecstock", "art=" + grid_detalle[row, "articulo"] + "&suc=" + suc + "&bod=" + bod, showerror, e_servidor.local);
                        // A failed call leaves dt null, so the line is treated as not found.
                        SamServer.mod_fact_search_productstock dt = resp.valido ? JsonConvert.DeserializeObject<SamServer.mod_fact_search_productstock>(resp.content) : null;
                        // An empty article code in the response means no article matched.
                        if (dt != null && dt.art_codigo != "")
                        {
                            grid_detalle[row, "descripcion"] = dt.art_descripcion;
                            grid_detalle[row, "tipoprecio"] = "1";
                            // Quantity, parcial and descuento start at zero for a newly found
                            // article, so the line total stays zero until a quantity is entered.
                            grid_detalle[row, "cantidad"] = 0;
                            grid_detalle[row, "prcdesc"] = 0;
                            grid_detalle[row, "manejastock"] = dt.art_manstock;
                            grid_detalle[row, "preciovariable"] = dt.art_preciovariable;
                            grid_detalle[row, "editdesc"] = dt.art_descedit;
                            grid_detalle[row, "pagaiva"] = dt.art_cobra_iva;

                            // BuscarIVA maps the article's VAT flag to a tax record. Its code and
                            // rate are stored on the line and its rate drives the price
                            // adjustments below.
                            SamServer.mod_fact_iva iva = BuscarIVA(dt.art_cobra_iva);
                            grid_detalle[row, "ivacod"] = iva.iva_codigo;
                            grid_detalle[row, "ivaprc"] = iva.iva_valor;

                            grid_detalle[row, "series"] = dt.art_series;
                            grid_detalle[row, "idventas"] = dt.art_idventas;
                            grid_detalle[row, "tiposeries"] = dt.art_tiposerie;
                            grid_detalle[row, "linea_seriecol2"] = dt.linea_seriecol2;
                            grid_detalle[row, "linea_seriefelab"] = dt.linea_seriefelab;
                            grid_detalle[row, "linea_seriefexpir"] = dt.linea_seriefexpir;
                            // Stock is shown only for articles that manage stock; all others show
                            // 0.
                            if (dt.art_manstock == 1)
                            {
                                grid_detalle[row, "stock"] = dt.stock_cantidad;
                            }
                            else
                            {
                                grid_detalle[row, "stock"] = 0;
                            }
                            grid_detalle[row, "ubicacion"] = "";
                            //precio
                            if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 0 || Mycls.toint(grid_detalle[row, "tipoprecio"]) == 1)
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
                            // The limit price always comes from tier 4, whichever tier the line
                            // uses.
                            grid_detalle[row, "preciolimite"] = Mycls.round(dt.art_precio4, m_config_decprecio);

                            //pago de iva - desglose de venta
                            if (pagaivahead == "S")//modo venta
                            {
                                // With header mode "S", breakdown config 1 and a rate above zero,
                                // both price and limit price pass through Detalle_EjecutaDesgloce.
                                // With a zero rate, or any other config value, both stay at the
                                // tier price.
                                if (m_config_desglocevta == 1 && iva.iva_valor > 0)//desglosar iva
                                {
                                    grid_detalle[row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[row, "precio"], iva.iva_valor);
                                    grid_detalle[row, "preciolimite"] = Detalle_EjecutaDesgloce(grid_detalle[row, "preciolimite"], iva.iva_valor);
                                }
                            }
                            else if (m_config_desglocevta == 0 && iva.iva_valor > 0)//no desglosar iva
                            {
                                // When the header mode is not "S", breakdown config is 0 and the
                                // rate is above zero, the price becomes precio + precio ×
                                // iva_valor / 100, rounded to m_config_decprecio. The limit price
                                // is not adjusted in this branch.
                                grid_detalle[row, "precio"] = Mycls.round(Mycls.todec(grid_detalle[row, "precio"]) + (Mycls.todec(grid_detalle[row, "precio"]) * (Mycls.todec(iva.iva_valor / 100)))
                                    , m_config_decprecio);
                            }

                            grid_detalle[row, "parcial"] = 0;
                            grid_detalle[row, "descuento"] = 0;
                            // valido 1 opens the line's other columns to GridIsColModifiable.
                            grid_detalle[row, "valido"] = 1;

                            // A line keeps its lineaid when it is looked up again; only a line
                            // with id 0 takes the next value of the shared counter. Example: with
                            // last_lineaid at 4, this line gets 5 and the counter becomes 5.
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
                        // A "-" line is reset to empty values but still marked valid, so its
                        // description becomes editable. It also receives a lineaid like any found
                        // article.
                        Detalle_ResetLinea(row);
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
                    // An empty code clears the line and leaves ret false.
                    Detalle_ResetLinea(row);
                }
                // On an empty code, a failed call or no match, the current column returns to
                // articulo so the code can be corrected. When the call fails or finds nothing, the
                // values already on the line are left as they were.
                if (!ret)
                {
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                }
            }
            catch (Exception ex)
            {
                // The exception is passed to clscom.msgerror_ex. Because ret becomes true only at
                // the end of the success paths, the method then returns false.
                clscom.msgerror_ex(ex, "", "");
            }
            return ret;
        }
        /// <summary>
        /// Re-reads prices for a line that already holds an article and recomputes its total and
        /// discount. Description, quantity, stock, series data, valido and lineaid are kept. Unlike
        /// EncontrarArticulo, it queries warehouse 0 and always lets the call show errors. If the
        /// call fails or no article matches, the line is left unchanged.
        /// </summary>
        private async Task Detalle_ObtenerPrecioProducto(int row)
        {
            try
            {
                // Empty and "-" lines are reset instead. For a "-" line this also sets valido back
                // to 0.
                if (grid_detalle[row, "articulo"].ToString() != "" && grid_detalle[row, "articulo"].ToString() != "-")
                {
                    string pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                    int suc = Mycls.toint(txt_sucursal.Value);
                    mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_search_prodprecstock", "art=" + grid_detalle[row, "articulo"] + "&suc=" + suc + "&bod=0", true, e_servidor.local);
                    if (resp.valido)
                    {
                        SamServer.mod_fact_search_productstock dt = JsonConvert.DeserializeObject<SamServer.mod_fact_search_productstock>(resp.content);
                        // When an article matches, the tax data and prices are refreshed first.
                        // Then parcial = cantidad × precio, rounded to m_config_deccalculo, and
                        // descuento = parcial × prcdesc / 100. Example: cantidad 3 at 11.20 gives
                        // parcial 33.60, and a 5 percent discount gives descuento 1.68.
                        if (dt.art_codigo != "")
                        {
                            //Obtener iva del producto

                            grid_detalle[row, "pagaiva"] = dt.art_cobra_iva;
                            SamServer.mod_fact_iva iva = BuscarIVA(dt.art_cobra_iva);
                            grid_detalle[row, "ivacod"] = iva.iva_codigo;
                            grid_detalle[row, "ivaprc"] = iva.iva_valor;
                            grid_detalle[row, "ubicacion"] = "";

                            // Obtener precio del producto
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
                            // As in the initial lookup, the limit price comes from tier 4
                            // regardless of the line's tier.
                            grid_detalle[row, "preciolimite"] = Mycls.round(dt.art_precio4, m_config_decprecio);

                            //pago de iva - desglose de venta
                            if (pagaivahead == "S")//modo venta
                            {
                                // Same breakdown rule as in EncontrarArticulo. The rounded tier
                                // price and the tier 4 limit are passed through
                                // Detalle_EjecutaDesgloce only with config 1 and a rate above
                                // zero.
                                if (m_config_desglocevta == 1 && iva.iva_valor > 0)//desglosar iva
                                {
                                    grid_detalle[row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[row, "precio"], iva.iva_valor);
                                    grid_detalle[row, "preciolimite"] = Detalle_EjecutaDesgloce(grid_detalle[row, "preciolimite"], iva.iva_valor);
                                }
                            }
                            else if (m_config_desglocevta == 0 && iva.iva_valor > 0)//no desglosar iva
                            {
                                // As in the initial lookup, VAT is added when the rate is above
                                // zero. The limit price is again left as it is.
                                grid_detalle[row, "precio"] = Mycls.round(Mycls.todec(grid_detalle[row, "precio"]) + (Mycls.todec(grid_detalle[row, "precio"]) * (Mycls.todec(iva.iva_valor / 100)))
                                    , m_config_decprecio);
                            }
                            //Total de linea
                            grid_detalle[row, "parcial"] = Mycls.round((Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"])), m_config_deccalculo);
                            //descuento de venta
                            grid_detalle[row, "descuento"] = Mycls.round((Mycls.todec(grid_detalle[row, "parcial"]) * (Mycls.todec(grid_detalle[row, "prcdesc"]) / 100)), m_config_deccalculo);
                        }
                    }
                }
                else
                {
                    // The line is cleared to zeros and empty values, so its total and discount
                    // also become 0.
                    Detalle_ResetLinea(row);
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through clscom.msgerror_ex. Columns written before the
                // exception keep their new values.
                clscom.msgerror_ex(ex, "", "");
            }
        }
    }
}
