/*
 * Reacts to edits and selection moves in the purchase detail grid. After a cell edit, the code
 * branches on the edited column: it normalizes or looks up the value, fills related cells and
 * recalculates the line through Detalle_Sumatoria. Before a selection change it redirects the
 * cursor away from columns that cannot be selected. After the cursor leaves a row, that row is
 * dropped if it was never marked valid. The edit handler reads m_detalle_last_articulo and
 * m_detalle_last_ret to skip lookups when a value is unchanged, and it needs a warehouse in
 * txt_bodega before any article can be entered.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class comp_trans_compras_dataliq : Form
    {
        #region Control Grid

        /// <summary>
        /// Because the handler is async void, the steps after each awaited lookup run only once
        /// that lookup completes, while the grid stays responsive in between.
        /// </summary>
        private async void GridDetalle_AfterEdit(object sender, RowColEventArgs e)
        {
            // A type of "MERC" gives category BIEN. Any other text, including an empty cell, gives
            // SERV.
            if (e.Col == grid_detalle.Cols["tipoart"].Index)
            {
                if (grid_detalle[e.Row, "tipoart"].ToString() == "MERC")
                    grid_detalle[e.Row, "categoria"] = "BIEN";
                else
                    grid_detalle[e.Row, "categoria"] = "SERV";
               
            }
            else if (e.Col == grid_detalle.Cols["articulo"].Index)
            {
                // Article entry needs a positive warehouse. Otherwise the code and the line are
                // cleared and an error is shown.
                if (Mycls.toint(txt_bodega.Value) > 0)
                {
                    if (grid_detalle[e.Row, "tipoart"].ToString()== "MERC")
                    {
                        // Carriage return and line feed characters are removed so that the
                        // comparison and the lookups use only the bare code.
                        grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                        grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
                        // If the code matches m_detalle_last_articulo, no lookup runs and the row
                        // is left as it is.
                        if (grid_detalle[e.Row, "articulo"].ToString() != m_detalle_last_articulo)
                        {
                            // Once an article is entered, the warehouse is locked so that later
                            // lines cannot be resolved against a different warehouse.
                            txt_bodega.Enabled = false;
                            if (grid_detalle[e.Row, "articulo"].ToString() != "")
                            {
                                // The first attempt is a direct match. If it fails, a stock list
                                // for the warehouse is searched with the typed text, and
                                // m_browsingprod is true only during that search. When that search
                                // returns encontrado == 1, its code replaces the typed text and
                                // the direct match runs again with true.
                                bool encontrado = await Detalle_EncontrarArticulo(e.Row, false);
                                if (!encontrado)
                                {
                                    m_browsingprod = true;
                                    SamServer.mod_inv_articulos_mini artmini = clscom.Lista_ArticulosStock(Mycls.toint(txt_bodega.Value), grid_detalle[e.Row, "articulo"].ToString());
                                    if (artmini.encontrado == 1)
                                    {
                                        encontrado = true;
                                        grid_detalle[e.Row, "articulo"] = artmini.art_codigo;
                                        await Detalle_EncontrarArticulo(e.Row, true);
                                    }
                                    m_browsingprod = false;
                                }
                                // A resolved article moves the cursor to the quantity cell. An
                                // unresolved one clears the code, resets the line and keeps the
                                // cursor on the article column.
                                if (encontrado == true)
                                {
                                    // This selects on grid_detalle.Row, the current row, and not
                                    // on e.Row.
                                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                                }
                                else
                                {
                                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                                    grid_detalle[e.Row, "articulo"] = "";
                                    Detalle_ResetLinea(e.Row);
                                }
                            }
                            else
                            {
                                Detalle_ResetLinea(e.Row);
                            }
                        }
                    }
                    else if(grid_detalle[e.Row, "tipoart"].ToString() == "SERV")
                    {
                        grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                        grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");

                        if (grid_detalle[e.Row, "articulo"].ToString() != m_detalle_last_articulo)
                        {
                            txt_bodega.Enabled = false;
                            if (grid_detalle[e.Row, "articulo"].ToString() != "")
                            {
                                // For service lines, the article column holds an account code,
                                // which is resolved through Search_Cuenta.
                                SamServer.mod_cont_cuentas_mini cta = await clscom.Search_Cuenta(grid_detalle[e.Row, "articulo"].ToString(), true, true);
                                if (cta.encontrado == 1)
                                {
                                    // Only accounts whose cta_auxiliar is "A" are accepted. Any
                                    // other account resets the line.
                                    if (cta.cta_auxiliar != "A")
                                    {
                                        clscom.msgerror("Solo cuentas de tipo auxiliar son permitidas.", "");
                                        Detalle_ResetLinea(e.Row);
                                    }
                                    else
                                    {
                                        // The account's own code and name replace the typed text,
                                        // and every amount and tax field starts at zero.
                                        grid_detalle[e.Row, "valido"] = 1;
                                        grid_detalle[e.Row, "articulo"] = cta.cta_codigo;
                                        grid_detalle[e.Row, "descripcion"] = cta.cta_nombre;
                                        grid_detalle[e.Row, "cantidad"] = 0;
                                        grid_detalle[e.Row, "precio"] = 0;
                                        grid_detalle[e.Row, "parcial"] = 0;
                                        grid_detalle[e.Row, "descuento"] = 0;
                                        grid_detalle[e.Row, "iva_code"] = 0;
                                        grid_detalle[e.Row, "iva_prc"] = 0;
                                        // The first digit of the account code chooses the next
                                        // cell. For example, "1105" gives 1, which is below 4, so
                                        // quantity is next; "5101" gives 5, so category is next.
                                        if (Mycls.toint(grid_detalle[e.Row, "articulo"].ToString().Substring(0, 1)) < 4)
                                        {
                                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                                        }
                                        else {
                                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["categoria"].Index);
                                        }
                                    }
                                }
                                else
                                {
                                    // An account that is not found clears the line and puts the
                                    // cursor back on the article column for another entry.
                                    grid_detalle[e.Row, "articulo"] = "";
                                    Detalle_ResetLinea(e.Row);
                                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["articulo"].Index);
                                }
                            }
                            else
                            {
                                Detalle_ResetLinea(e.Row);
                            }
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
            else if (e.Col == grid_detalle.Cols["sucursal"].Index)
            {
                // The branch lookup runs only for positive values. Zero or blank leaves the row
                // untouched.
                if (Mycls.toint(grid_detalle[e.Row, "sucursal"]) > 0)
                {
                    Detalle_EncontrarSucursal(e.Row);
                }
            }
            else if (e.Col == grid_detalle.Cols["anexo"].Index)
            {
                if (Mycls.toint(grid_detalle[e.Row, "anexo"]) > 0)
                {
                    Detalle_EncontrarAnexo(e.Row);
                }
            }
            else if (e.Col == grid_detalle.Cols["precio"].Index || e.Col == grid_detalle.Cols["cantidad"].Index || e.Col == grid_detalle.Cols["categoria"].Index)
            {
                // Changes to price, quantity or category all feed the line total, so that total is
                // recomputed.
                Detalle_Sumatoria(e.Row);
            }
            else if (e.Col == grid_detalle.Cols["descuento"].Index)
            {
                Detalle_Sumatoria(e.Row);
            }
            else if (e.Col == grid_detalle.Cols["desc_prc"].Index)
            {
                // The discount amount is derived from the percentage. For example, a quantity of 3
                // at 12.50 gives a subtotal of 37.5; a 10 percent discount then gives 3.75,
                // rounded to two decimals.
                decimal subtotal = Mycls.round((Mycls.todec(grid_detalle[e.Row, "cantidad"]) * Mycls.todec(grid_detalle[e.Row, "precio"])), 4);
                grid_detalle[e.Row, "descuento"] = Mycls.round((subtotal * (Mycls.todec(grid_detalle[e.Row, "desc_prc"]) / 100)), 2);
                Detalle_Sumatoria(e.Row);
            }
            else if (e.Col == grid_detalle.Cols["iva_code"].Index)
            {
                // A positive tax code is resolved to its rate. Zero or blank sets the rate to 0,
                // and the total is recomputed in both cases.
                if (Mycls.toint(grid_detalle[e.Row, "iva_code"]) > 0)
                {
                    Detalle_EncontrarIva(e.Row);
                }
                else
                {
                    grid_detalle[e.Row, "iva_prc"] = 0;
                }
                Detalle_Sumatoria(e.Row);
            }
            else if (e.Col == grid_detalle.Cols["ret_code"].Index)
            {
                // The withholding code is looked up only when it differs from m_detalle_last_ret.
                if (grid_detalle[e.Row, "ret_code"].ToString() != m_detalle_last_ret)
                { 
                    Detalle_BuscarRetRenta(e.Row, true);
                    Detalle_Sumatoria(e.Row);
                }
            }
        }

        /// <summary>
        /// Moves into data rows (first row index above 0) whose target column fails
        /// GridIsColSelectable are cancelled and redirected by direction.
        /// </summary>
        private void GridDetalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (!GridIsColSelectable(e.NewRange.c1))
                    {
                        e.Cancel = true;

                        // A move to the right goes on to the next selectable column. A move to the
                        // left, or within the same column, goes back to the previous one.
                        if (e.OldRange.c1 < e.NewRange.c1)
                        {
                            GridSelectNextCol(e.NewRange.c1);
                        }
                        else
                        {
                            GridSelectPrevCol(e.NewRange.c1);
                        }
                    }
                }
            }
            catch
            {

            }
        }
        
        /// <summary>
        /// When the cursor moves to another row, the row just left is removed if its article cell
        /// is not null and its valido flag is not 1.
        /// </summary>
        private void GridDetalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 0)
                    {
                        // This bounds check keeps the old index inside the current row count
                        // before the row is read or removed.
                        if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                        {
                            if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                            {
                                if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                                {
                                    grid_detalle.RemoveItem(e.OldRange.r1);
                                    // After the removal, the totals are recomputed with row 0
                                    // instead of the removed index.
                                    Detalle_Sumatoria(0);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

    }
}
