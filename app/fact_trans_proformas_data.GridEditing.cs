/*
 * Drives the editable item grid of a proforma form: selection events, edit events, keyboard
 * shortcuts and leaving the grid all depend on a shared per-row flag in the "valido" column and on
 * the articulo value "-", which marks a free-text line. GridIsColSelectable and
 * GridIsColModifiable decide which cells may be entered or edited, and the selection handlers use
 * GridSelectNextCol and GridSelectPrevCol to skip the rest. StartEdit snapshots the article, price
 * type and price into last_* fields, and AfterEdit compares against them to detect changes or to
 * restore values after a rejected price. Rows are added blank through Detalle_AgregarLinea and
 * Detalle_ResetLinea, and rows still flagged as not valid are removed when the cursor leaves them
 * or the grid loses focus.
 */
using brilevia;
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using tormerix;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class fact_trans_proformas_data : Form
    {
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            // Only rows from 1 up are checked, so a selection landing on row 0 is never
            // redirected.
            if (e.NewRange.r1 > 0)
            {
                if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                {
                    // The requested cell is refused, and the selection is moved to the nearest
                    // allowed column in the direction of travel: a move from column 2 to 3
                    // searches rightward from 3, while a move from 5 to 4 searches leftward from
                    // 4.
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                    }
                    else
                    {
                        GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                    }
                }
                else if (e.NewRange.c1 == grid_detalle.Cols["descripcion"].Index)
                {
                    // A description cell on a row whose articulo is anything other than "-" sends
                    // the selection back to the articulo column of the same row.
                    if (grid_detalle[e.NewRange.r1, "articulo"].ToString() != "-")
                    {
                        e.Cancel = true;
                        grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["articulo"].Index);
                    }
                }
            }
        }

        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            // Runs only when the row changes, and then applies to the row just left. Its index is
            // bounds-checked because that row may already have been removed, for example by F3.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.OldRange.r1 >= 1)
                {
                    if (e.OldRange.r1 <= (grid_detalle.Rows.Count - 1))
                    {
                        if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                        {
                            // A row left without reaching valido 1, such as a half-entered line,
                            // is discarded, and the totals are recomputed over the whole grid (row
                            // argument 0).
                            if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                            {
                                grid_detalle.RemoveItem(e.OldRange.r1);
                                Detalle_SumatoriaLinea(0, false);
                            }
                        }
                    }
                }
            }
        }

        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            // Editing is cancelled outright for cells that GridIsColModifiable rejects, so the
            // rules for entering a cell and for editing it stay separate.
            if (GridIsColModifiable(e.Row, e.Col))
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // These snapshots are what AfterEdit compares against to skip unchanged input
                    // and to restore a rejected price.
                    last_articulo = grid_detalle[e.Row, "articulo"].ToString();
                }
                if (e.Col == grid_detalle.Cols["tipoprecio"].Index || e.Col == grid_detalle.Cols["precio"].Index)
                {
                    last_tipoprecio = Mycls.toint(grid_detalle[e.Row, "tipoprecio"]);
                    last_precio = Mycls.todec(grid_detalle[e.Row, "precio"]);
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handles a committed edit per column. The article column looks up and validates the code,
        /// price type and price are checked against preciolimite, and quantity and discount edits
        /// recompute the line.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == grid_detalle.Cols["articulo"].Index)
            {
                // An article can only be entered once a bodega is set. Otherwise the cell is
                // cleared and the line reset.
                if (Mycls.toint(txt_bodega.Value) > 0)
                {
                    // The code is trimmed and upper-cased, and embedded CR (13) and LF (10)
                    // characters are removed, before being compared with the value captured at
                    // StartEdit.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
                    if (grid_detalle[e.Row, "articulo"].ToString() != last_articulo)
                    {
                        // Once any article edit goes through, bodega and sucursal are locked,
                        // presumably so existing lines keep matching the chosen location.
                        txt_bodega.Enabled = false;
                        txt_sucursal.Enabled = false;
                        if (grid_detalle[e.Row, "articulo"].ToString() != "")
                        {
                            // When the typed code does not resolve, a lookup dialog opens, seeded
                            // with the typed text as its search. OK writes the chosen article and
                            // runs the lookup again, while cancel clears the line.
                            bool x = await EncontrarArticulo(e.Row);
                            if (x == false)
                            {
                                // The flag is held for the life of the dialog, so
                                // grid_detalle_Leave does not delete the row while focus is away.
                                m_browsingprod = true;
                                using (fact_lista_articulos by = new fact_lista_articulos())
                                {
                                    by.m_param_bodega = Mycls.toint(txt_bodega.Value);
                                    by.m_param_sucursal = Mycls.toint(txt_sucursal.Value);
                                    by.m_param_buscar = grid_detalle[e.Row, "articulo"].ToString();
                                    if (by.ShowDialog() == DialogResult.OK)
                                    {
                                        x = true;
                                        grid_detalle[e.Row, "articulo"] = by.m_return_articulo;
                                    }
                                    else
                                    {
                                        grid_detalle[e.Row, "articulo"] = "";
                                        Detalle_ResetLinea(e.Row);
                                    }
                                }
                                m_browsingprod = false;
                                if (x == true)
                                {
                                    await EncontrarArticulo(e.Row);
                                }
                            }
                            // After the lookup, focus moves to the next useful cell: descripcion
                            // for a "-" line, otherwise the first of tipoprecio, precio or
                            // cantidad that the user may edit.
                            if (grid_detalle[e.Row, "articulo"].ToString() == "-")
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
                // Price types outside 1..4 fall back to 1; for example, 0 or 7 becomes 1 before
                // the price is fetched.
                if (Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) < 1 || Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) > 4)
                {
                    grid_detalle[e.Row, "tipoprecio"] = 1;
                }
                await Detalle_ObtenerPrecioProducto(e.Row);
                // With the limit check enabled (m_config_omitirpreclim 0) and a positive limit,
                // both values are rounded to m_config_decprecio places before comparing. A price
                // of 9.50 against a limit of 10.00 is rejected, and the previous type and price
                // are restored.
                if (m_config_omitirpreclim == 0 && Mycls.todec(grid_detalle[e.Row, "preciolimite"]) > 0M)
                {
                    if (Mycls.round(grid_detalle[e.Row, "precio"], m_config_decprecio) < Mycls.round(grid_detalle[e.Row, "preciolimite"], m_config_decprecio))
                    {
                        clscom.msgerror("Precio ingresado está por debajo del límite", "");
                        grid_detalle[e.Row, "tipoprecio"] = last_tipoprecio;
                        grid_detalle[e.Row, "precio"] = last_precio;
                    }
                }
                Detalle_SumatoriaLinea(e.Row, false);
            }
            else if (e.Col == grid_detalle.Cols["precio"].Index)
            {
                // Nothing happens when the rounded price is unchanged. For example, with 2
                // decimals, re-entering 12.50 over 12.50 is ignored.
                if (Mycls.round(last_precio, m_config_decprecio) != Mycls.round(grid_detalle[e.Row, "precio"], m_config_decprecio))
                {
                    // A manually typed price sets tipoprecio to 0, so the line no longer refers to
                    // any of the price types 1..4.
                    grid_detalle[e.Row, "tipoprecio"] = 0;
                    decimal xivaprc = Mycls.todec(grid_detalle[e.Row, "ivaprc"]);
                    decimal precio_ingresado = Mycls.todec(grid_detalle[e.Row, "precio"]);
                    if (m_config_desglocevta == 1 && xivaprc > 0M)
                    {
                        // When m_config_desglocevta is 1 and the line has a positive ivaprc, the
                        // stored price is replaced by Detalle_EjecutaDesgloce's result for the
                        // typed value and that rate. The limit check then uses this replaced
                        // value.
                        grid_detalle[e.Row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[e.Row, "precio"], xivaprc);
                    }
                    if (m_config_omitirpreclim == 0 && Mycls.todec(grid_detalle[e.Row, "preciolimite"]) > 0M
                        && Mycls.round(grid_detalle[e.Row, "precio"], m_config_decprecio) < Mycls.round(grid_detalle[e.Row, "preciolimite"], m_config_decprecio))
                    {
                        clscom.msgerror("Precio ingresado esta por debajo del límite", "");
                        grid_detalle[e.Row, "tipoprecio"] = last_tipoprecio;
                        grid_detalle[e.Row, "precio"] = last_precio;
                    }
                    else
                    {
                        // preciobase keeps the value exactly as typed, before any
                        // Detalle_EjecutaDesgloce step, and is only written when the price is
                        // accepted.
                        grid_detalle[e.Row, "preciobase"] = precio_ingresado;
                    }
                    Detalle_SumatoriaLinea(e.Row, false);
                }
            }
            else if (e.Col == grid_detalle.Cols["cantidad"].Index)
            {
                // A quantity change refreshes the stock column before the line total is
                // recomputed.
                Detalle_SetStock(e.Row);
                Detalle_SumatoriaLinea(e.Row, false);
            }
            else if (e.Col == grid_detalle.Cols["prcdesc"].Index)
            {
                Detalle_SumatoriaLinea(e.Row, false);
            }
        }

        private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
        {

        }

        /// <summary>
        /// Keyboard shortcuts for the grid. Escape is swallowed, F4 inserts a blank line, F5 opens
        /// the article lookup, F3 deletes a line, and Down or Right at the end of the data extend
        /// the grid. Each handled key is suppressed so the grid's own handling does not also run.
        /// </summary>
        private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 inserts the new blank line at the current index, pushing the current filled
                // row down, and only when that row already has an article.
                if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "")
                {
                    Detalle_AgregarLinea(grid_detalle.Row);
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F5 works only on the articulo column of a line with zero quantity, mirroring the
                // rule in GridIsColModifiable. The chosen code is written to column index 0 and
                // then looked up.
                if (Mycls.toint(txt_bodega.Value) > 0)
                {
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0)
                    {
                        m_browsingprod = true;
                        using (fact_lista_articulos artform = new fact_lista_articulos())
                        {
                            artform.m_param_bodega = Mycls.toint(txt_bodega.Value);
                            artform.m_param_sucursal = Mycls.toint(txt_sucursal.Value);
                            artform.ShowDialog();
                            if (artform.DialogResult == DialogResult.OK)
                            {
                                txt_bodega.Enabled = false;
                                txt_sucursal.Enabled = false;
                                grid_detalle[grid_detalle.Row, 0] = artform.m_return_articulo;
                                await EncontrarArticulo(grid_detalle.Row);
                                if (m_permiso_tipoprecio == true)
                                {
                                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["tipoprecio"].Index);
                                }
                                else if (m_permiso_precio == true)
                                {
                                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["precio"].Index);
                                }
                                else
                                {
                                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                                }
                            }
                        }
                        m_browsingprod = false;
                    }
                }
                else
                {
                    clscom.msgerror("Debe seleccionar bodega para esta operación.", "");
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (clscom.msgyesno("Eliminar artículo de la proforma?", ""))
                {
                    // F3 deletes only a data row that has an article. If that leaves just row 0, a
                    // fresh blank line is inserted at row 1 so the grid always offers an editable
                    // line.
                    if (grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
                    {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                        if (grid_detalle.Rows.Count == 1)
                        {
                            Detalle_AgregarLinea(1);
                            grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
                        }
                        Detalle_SumatoriaLinea(0, false);
                    }
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down on the last row appends a new line only when that row has an article, so
                // repeated presses cannot stack empty rows.
                if ((grid_detalle.Row == grid_detalle.Rows.Count - 1) && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
                {
                    Detalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Right moves to the next selectable column. Past the last one, it appends a line
                // if the current row is the last and valid, or otherwise jumps to the articulo
                // cell of the next row.
                if (!GridSelectNextCol(grid_detalle.Row, grid_detalle.Col + 1))
                {
                    if (grid_detalle.Row == (grid_detalle.Rows.Count - 1) && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    else if (grid_detalle.Row < (grid_detalle.Rows.Count - 1))
                    {
                        grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["articulo"].Index);
                    }
                }
            }
        }

        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                // On losing focus, an unfinished current row (valido 0) is removed unless it is
                // row 1 or the lookup dialog is open. Any exception from the removal is ignored.
                if (grid_detalle.Row > 1 && !m_browsingprod && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
                {
                    grid_detalle.RemoveItem(grid_detalle.Row);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Scans right from col, inclusive, for the first selectable column and selects it,
        /// returning true on success. Because the result must be above 0, column 0 can never be
        /// chosen, and a col at or beyond the last index returns false without scanning.
        /// </summary>
        private bool GridSelectNextCol(int row, int col)
        {
            int mycol = 0;
            if (col < (grid_detalle.Cols.Count - 1))
            {
                for (int x = col; x <= (grid_detalle.Cols.Count - 1); x++)
                {
                    if (GridIsColSelectable(row, x))
                    {
                        mycol = x;
                        break;
                    }
                }
            }
            if (mycol > 0)
            {
                grid_detalle.Select(row, mycol);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Scans left from col, inclusive, down to 0 and selects the first selectable column found,
        /// provided the row lies within 1..Rows.Count-1. No result is reported to the caller.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int mycol = -1;
            if (col < (grid_detalle.Cols.Count - 1))
            {
                for (int x = col; x >= 0; x--)
                {
                    if (GridIsColSelectable(row, x))
                    {
                        mycol = x;
                        break;
                    }
                }
            }
            if (mycol >= 0 && row > 0 && row <= (grid_detalle.Rows.Count - 1))
            {
                grid_detalle.Select(row, mycol);
            }
        }

        /// <summary>
        /// Entry rules: articulo can always be entered. Other visible columns need a data row with
        /// valido 1. descripcion is open only on "-" lines, while tipoprecio and precio depend on
        /// the user's permission flags, and cantidad and prcdesc are open on every non "-" line.
        /// Hidden columns always return false.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible == true)
            {
                if (grid_detalle.Cols[col].Name == "articulo")
                {
                    return true;
                }
                else if (row >= 1 && Mycls.todec(grid_detalle[row, "valido"]) == 1M)
                {
                    if (grid_detalle.Cols[col].Name == "descripcion")
                    {
                        if (grid_detalle[row, "articulo"].ToString() == "-")
                        {
                            return true;
                        }
                    }
                    else if (grid_detalle[row, "articulo"].ToString() != "-")
                    {
                        if (grid_detalle.Cols[col].Name == "tipoprecio" && m_permiso_tipoprecio == true)
                        {
                            return true;
                        }
                        else if (grid_detalle.Cols[col].Name == "precio" && m_permiso_precio == true)
                        {
                            return true;
                        }
                        else if (grid_detalle.Cols[col].Name == "cantidad")
                        {
                            return true;
                        }
                        else if (grid_detalle.Cols[col].Name == "prcdesc")
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same rules as GridIsColSelectable, with two differences. articulo is editable only while
        /// cantidad is 0, so an article with a quantity cannot be swapped in place. There is also
        /// no check that the row is 1 or above.
        /// </summary>
        private bool GridIsColModifiable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible == true)
            {
                if (grid_detalle.Cols[col].Name == "articulo" && Mycls.todec(grid_detalle[row, "cantidad"]) == 0M)
                {
                    return true;
                }
                else if (Mycls.todec(grid_detalle[row, "valido"]) == 1M)
                {
                    if (grid_detalle.Cols[col].Name == "descripcion")
                    {
                        if (grid_detalle[row, "articulo"].ToString() == "-")
                        {
                            return true;
                        }
                    }
                    else if (grid_detalle[row, "articulo"].ToString() != "-")
                    {
                        if (grid_detalle.Cols[col].Name == "tipoprecio" && m_permiso_tipoprecio == true)
                        {
                            return true;
                        }
                        else if (grid_detalle.Cols[col].Name == "precio" && m_permiso_precio == true)
                        {
                            return true;
                        }
                        else if (grid_detalle.Cols[col].Name == "cantidad")
                        {
                            return true;
                        }
                        else if (grid_detalle.Cols[col].Name == "prcdesc")
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A row of 0 appends at the end of the grid. Any other value inserts at that index, moving
        /// the existing row down. In both cases the new line is reset and its articulo cell
        /// selected. Exceptions are swallowed, so a failed insert leaves the grid as it was without
        /// telling the caller.
        /// </summary>
        private void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_detalle.AddItem("");
                    grid_detalle[grid_detalle.Rows.Count - 1, "articulo"] = "";
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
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
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears every line field to an empty description or zero, including lineaid and valido. A
        /// reset row therefore accepts only its articulo cell and is removed when the cursor or
        /// focus leaves it. Exceptions, such as a missing column, are ignored, which can leave the
        /// row partly reset.
        /// </summary>
        private void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "tipoprecio"] = 0;
                grid_detalle[row, "precio"] = 0;
                grid_detalle[row, "preciolimite"] = 0;
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "stock"] = 0;
                grid_detalle[row, "prcdesc"] = 0;
                grid_detalle[row, "parcial"] = 0;
                grid_detalle[row, "manejastock"] = 0;
                grid_detalle[row, "pagaiva"] = 0;
                grid_detalle[row, "ivaprc"] = 0;
                grid_detalle[row, "ivacod"] = 0;
                grid_detalle[row, "descuento"] = 0;
                grid_detalle[row, "lineaid"] = 0;
                grid_detalle[row, "valido"] = 0;
            }
            catch (Exception)
            {
            }
        }
    }
}
