/*
 * Validates and completes invoice detail lines after the user edits a cell in `grid_detalle`,
 * choosing its work by which column was edited. For the article column, it cleans the typed code
 * and looks the article up with `EncontrarArticulo`. If that fails, it opens an article picker and
 * then moves the cursor to the next column the user is allowed to edit. Price-type and price edits
 * are checked against each line's limit price and rolled back to `last_tipoprecio` and
 * `last_precio` on rejection. Every price, quantity or discount path ends in
 * `Detalle_SumatoriaLinea` to recompute the line.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using brilevia;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_facturas_data : Form
    {
        /// <summary>
        /// Edits in any column other than article, tipoprecio, precio, cantidad or prcdesc fall
        /// through every branch and do nothing.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            // Because the handler is async void, an exception not caught here would not reach the
            // grid's caller, so every failure is shown as an error message instead.
            try
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // An article can only be entered once a warehouse above zero is set; otherwise
                    // the else branch clears the code and resets the line.
                    if (Mycls.toint(txt_bodega.Value) > 0)
                    {
                        grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                        // Carriage return and line feed characters are stripped, so a pasted or
                        // scanned code with a trailing newline still matches.
                        grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                        grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
                        // Lookup runs only when the cleaned code differs from `last_articulo`, so
                        // re-confirming the same code does not reload the line.
                        if (grid_detalle[e.Row, "articulo"].ToString() != last_articulo)
                        {
                            // Locks the warehouse, exit type, branch and two command buttons;
                            // nothing in this handler turns them back on.
                            txt_bodega.Enabled = false;
                            combo_egreso.Enabled = false;
                            txt_sucursal.Enabled = false;
                            cmd_proforma.Enabled = false;
                            cmd_egresosactas.Enabled = false;
                            if (grid_detalle[e.Row, "articulo"].ToString() != "")
                            {
                                // The false flag marks this as the first lookup; a false result
                                // means the typed code was not resolved and the picker is opened
                                // with it as the search text.
                                var x = await EncontrarArticulo(e.Row, false);
                                if (x == false)
                                {
                                    // `m_browsingprod` stays true only while the picker dialog is
                                    // open.
                                    this.m_browsingprod = true;
                                    var frmart = new fact_lista_articulos();
                                    frmart.m_param_bodega = Mycls.toint(txt_bodega.Value);
                                    frmart.m_param_sucursal = Mycls.toint(txt_sucursal.Value);
                                    frmart.m_param_buscar = grid_detalle[e.Row, "articulo"].ToString();
                                    if (frmart.ShowDialog() == DialogResult.OK)
                                    {
                                        x = true;
                                        grid_detalle[e.Row, "articulo"] = frmart.m_return_articulo;
                                    }
                                    else
                                    {
                                        // Cancelling the picker leaves the row empty rather than
                                        // keeping the unresolved code.
                                        grid_detalle[e.Row, "articulo"] = "";
                                        Detalle_ResetLinea(e.Row);
                                    }
                                    // The form is disposed only after `m_return_articulo` has been
                                    // read from it.
                                    frmart.Dispose();
                                    this.m_browsingprod = false;
                                    if (x == true)
                                    {
                                        // A second lookup with true loads the article chosen in
                                        // the picker.
                                        await EncontrarArticulo(e.Row, true);
                                    }
                                }
                                // Focus goes to the first column that applies, in this order:
                                // description (for the "-" article or when editdesc is 1), price
                                // type, price, location, and otherwise quantity.
                                if (grid_detalle[e.Row, "articulo"].ToString() == "-" || Mycls.toint(grid_detalle[e.Row, "editdesc"]) == 1)
                                {
                                    grid_detalle.Select(e.Row, grid_detalle.Cols["descripcion"].Index);
                                }
                                else if (m_permiso_tipoprecio == true)
                                {
                                    grid_detalle.Select(e.Row, grid_detalle.Cols["tipoprecio"].Index);
                                }
                                else if (m_permiso_precio == true)
                                {
                                    grid_detalle.Select(e.Row, grid_detalle.Cols["precio"].Index);
                                }
                                else if (m_config_ubicaciones == 1)
                                {
                                    grid_detalle.Select(e.Row, grid_detalle.Cols["ubicacion"].Index);
                                }
                                else
                                {
                                    grid_detalle.Select(e.Row, grid_detalle.Cols["cantidad"].Index);
                                }
                            }
                            else
                            {
                                Detalle_ResetLinea(e.Row);
                            }
                        }
                    }
                    else
                    {
                        grid_detalle[e.Row, "articulo"] = "";
                        Detalle_ResetLinea(e.Row);
                        clscom.msgerror("Debe seleccionar bodega para esta operación.", "");
                    }
                }
                else if (e.Col == grid_detalle.Cols["tipoprecio"].Index)
                {
                    // Any type outside 1 to 4 becomes 1; for example, 0 or 7 is stored as 1.
                    if (Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) < 1 || Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) > 4)
                    {
                        grid_detalle[e.Row, "tipoprecio"] = 1;
                    }
                    // Price type 4 is accepted only when `m_config_omitirpreclim` is nonzero.
                    if (m_config_omitirpreclim == 0 && Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) == 4)
                    {
                        clscom.msgerror("Tipo de precio #4 no es permitido e facturas, debe realizar una proforma.", "");
                        grid_detalle[e.Row, "tipoprecio"] = this.last_tipoprecio;
                        grid_detalle[e.Row, "precio"] = this.last_precio;
                    }
                    else
                    {
                        await Detalle_ObtenerPrecioProducto(e.Row);
                        // The limit applies only when preciolimite is above zero, and both sides
                        // are rounded to `m_config_decprecio` decimals first. With 2 decimals, a
                        // price of 9.994 rounds to 9.99, which is below a 10.00 limit and is
                        // rejected.
                        if (m_config_omitirpreclim == 0 && Mycls.todec(grid_detalle[e.Row, "preciolimite"]) > decimal.Zero && Mycls.round(grid_detalle[e.Row, "precio"], m_config_decprecio) < Mycls.round(grid_detalle[e.Row, "preciolimite"], m_config_decprecio))
                        {
                            clscom.msgerror("Precio ingresado esta por debajo del límite", "");
                            grid_detalle[e.Row, "tipoprecio"] = this.last_tipoprecio;
                            grid_detalle[e.Row, "precio"] = this.last_precio;
                        }
                    }
                    Detalle_SumatoriaLinea(e.Row, false);
                }
                else if (e.Col == grid_detalle.Cols["precio"].Index)
                {
                    // Compares rounded values, so an edit that changes only digits beyond
                    // `m_config_decprecio` is ignored.
                    if (Mycls.round(last_precio, m_config_decprecio) != Mycls.round(grid_detalle[e.Row, "precio"], m_config_decprecio))
                    {
                        // A typed price sets the type to 0, outside the 1 to 4 list range.
                        grid_detalle[e.Row, "tipoprecio"] = 0;
                        decimal ivap = Mycls.todec(grid_detalle[e.Row, "ivaprc"]);
                        // The entered value is captured before the breakdown below changes precio,
                        // and it is saved as preciobase only if the price passes the limit check.
                        decimal preciobase = Mycls.todec(grid_detalle[e.Row, "precio"]);
                        if (m_config_desglocevta == 1 && ivap > decimal.Zero)
                        {
                            // When breakdown is enabled and the line carries a tax percentage,
                            // precio is replaced by the result of `Detalle_EjecutaDesgloce`, and
                            // the limit check below tests that result.
                            grid_detalle[e.Row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[e.Row, "precio"], ivap);
                        }
                        if (m_config_omitirpreclim == 0 && Mycls.todec(grid_detalle[e.Row, "preciolimite"]) > decimal.Zero && Mycls.round(grid_detalle[e.Row, "precio"], m_config_decprecio) < Mycls.round(grid_detalle[e.Row, "preciolimite"], m_config_decprecio))
                        {
                            clscom.msgerror("Precio ingresado esta por debajo del límite", "");
                            grid_detalle[e.Row, "tipoprecio"] = this.last_tipoprecio;
                            grid_detalle[e.Row, "precio"] = this.last_precio;
                        }
                        else
                        {
                            grid_detalle[e.Row, "preciobase"] = preciobase;
                        }
                        Detalle_SumatoriaLinea(e.Row, false);
                    }
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index)
                {
                    // The stock color is refreshed before totals so the cell reflects the new
                    // quantity.
                    Detalle_SetStockColor(e.Row);
                    Detalle_SumatoriaLinea(e.Row, false);
                }
                else if (e.Col == grid_detalle.Cols["prcdesc"].Index)
                {
                    Detalle_SumatoriaLinea(e.Row, false);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror(ex.Message, "");
            }
        }

        private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
        {
        }
    }
}
