/*
 * Handles keyboard and edit events for the line-item grid `grid_detalle` on this form. Committed
 * edits normalize the article code and look it up, falling back to the `fact_lista_articulos`
 * browser. They also validate price type and price against a limit price, then call
 * `Detalle_SumatoriaLinea` to recalculate. Function keys insert or delete lines, open the article
 * browser, or capture serial or lot details into `m_series`, keyed by the line's `lineaid`.
 * `m_browsingprod` is set while a browser dialog is open, so that `grid_detalle_Leave` keeps the
 * current row even if it is not yet valid. `last_articulo`, `last_tipoprecio` and `last_precio`
 * are read here to detect changes and to restore rejected values.
 */
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using SamServer;

namespace sam3_api
{
    public partial class fact_trans_ncs_data : Form
    {
        /// <summary>
        /// Handles a committed edit in the detail grid. Only the article, price type, price,
        /// quantity and discount columns react, and every one of them ends in a line total
        /// recalculation. Any exception is shown to the user, and the row is left as it
        /// stands.
        /// </summary>
        async private void grid_detalle_AfterEdit(System.Object sender, RowColEventArgs e)
        {
            // Any exception from the lookups or dialogs below goes to `clscom.msgerror_ex`, so the
            // handler never throws back into the grid.
            try
            {
                // Article column: the code is cleaned up, and if it changed since `last_articulo`,
                // it is resolved and the cursor moves on.
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // A warehouse must be chosen before any article is accepted; otherwise the
                    // else branch clears the cell and resets the line.
                    if (Mycls.toint(txt_bodega.Value) > 0)
                    {
                        // Upper-casing and trimming first, then dropping CR and LF, means a code
                        // pasted as " ab12\r\n" is stored as "AB12".
                        grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                        grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                        grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");

                        // Only a real change triggers a lookup, so leaving the cell with the same
                        // code does not reload prices or reset the line.
                        if (grid_detalle[e.Row, "articulo"].ToString() != last_articulo)
                        {
                            // Once an article is entered, the warehouse, branch and load-invoice
                            // controls are disabled.
                            txt_bodega.Enabled = false;
                            txt_sucursal.Enabled = false;
                            cmd_cargarfactura.Enabled = false;

                            // An emptied article cell skips the lookup and goes to
                            // `Detalle_ResetLinea` instead.
                            if (grid_detalle[e.Row, "articulo"].ToString() != "")
                            {
                                // `EncontrarArticulo` returns false when the typed code did not
                                // resolve; only then is the browser opened.
                                var x = await this.EncontrarArticulo(e.Row);

                                if (!x)
                                {
                                    // The flag is raised before the modal dialog because showing
                                    // it makes the grid lose focus. `grid_detalle_Leave` would
                                    // otherwise delete the current row while its `valido` is still
                                    // 0.
                                    m_browsingprod = true;
                                    var artform = new fact_lista_articulos();
                                    artform.m_param_bodega = Mycls.toint(txt_bodega.Value);
                                    artform.m_param_sucursal = Mycls.toint(txt_sucursal.Value);
                                    // The browser is pre-filled with the typed text as its search
                                    // term.
                                    artform.m_param_buscar = grid_detalle[e.Row, "articulo"].ToString();
                                    if (artform.ShowDialog() == DialogResult.OK)
                                    {
                                        // Marks the pick as found so the second lookup below loads
                                        // the chosen article's data.
                                        x = true;
                                        grid_detalle[e.Row, "articulo"] = artform.m_return_articulo;
                                    }
                                    else
                                    {
                                        // Cancelling the browser clears the article and resets the
                                        // line.
                                        grid_detalle[e.Row, "articulo"] = "";
                                        this.Detalle_ResetLinea(e.Row);
                                    }
                                    // The dialog is disposed and the flag lowered before the
                                    // second lookup, so a later focus loss is treated normally.
                                    artform.Dispose();
                                    m_browsingprod = false;
                                    if (x)
                                    {
                                        await this.EncontrarArticulo(e.Row);
                                    }
                                }

                                // The article code "-" moves the cursor to the description. Any
                                // other code goes to the first column the user may edit, in this
                                // order: price type, price, location when `m_config_ubicaciones`
                                // is 1, and otherwise quantity.
                                if (grid_detalle[e.Row, "articulo"].ToString() != "-")
                                {
                                    if (this.m_permiso_tipoprecio)
                                    {
                                        // Selection uses the grid's current row, not `e.Row`.
                                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["tipoprecio"].Index);
                                    }
                                    else if (this.m_permiso_precio)
                                    {
                                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["precio"].Index);
                                    }
                                    else if (this.m_config_ubicaciones == 1)
                                    {
                                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["ubicacion"].Index);
                                    }
                                    else
                                    {
                                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                                    }
                                }
                                else
                                {
                                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["descripcion"].Index);
                                }
                            }
                            else
                            {
                                this.Detalle_ResetLinea(e.Row);
                            }
                        }
                    }
                    else
                    {
                        // No warehouse: the typed code is discarded and the line reset before the
                        // message is shown.
                        grid_detalle[e.Row, "articulo"] = "";
                        this.Detalle_ResetLinea(e.Row);
                        clscom.msgerror("Debe seleccionar bodega para esta operación.", "");
                    }
                }
                else if (e.Col == grid_detalle.Cols["tipoprecio"].Index)
                {
                    // When `m_config_omitirpreclim` is 0, price type 4 is refused outright, and
                    // both price type and price go back to the values held in `last_tipoprecio`
                    // and `last_precio`.
                    if (this.m_config_omitirpreclim == 0 && Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) == 4)
                    {
                        clscom.msgerror("Tipo de precio #4 no es permitido", "");
                        grid_detalle[e.Row, "tipoprecio"] = last_tipoprecio;
                        grid_detalle[e.Row, "precio"] = last_precio;
                    }
                    else
                    {
                        // Any type outside 1 to 4 falls back to 1, so 0 or 7 becomes 1; type 4
                        // only reaches this point when `m_config_omitirpreclim` is not 0.
                        if (Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) < 1 || Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) > 4)
                        {
                            grid_detalle[e.Row, "tipoprecio"] = 1;
                        }
                        // Loads the price for the chosen type into the row before it is checked
                        // against the limit.
                        await this.Detalle_ObtenerPrecioProducto(e.Row);
                        // The limit check only applies when limits are enforced and the row has a
                        // positive `preciolimite`. Both values pass through `Mycls.round` with
                        // `m_config_decprecio` before the comparison.
                        if (this.m_config_omitirpreclim == 0 && Mycls.todec(grid_detalle[e.Row, "preciolimite"]) > decimal.Zero && Mycls.round(grid_detalle[e.Row, "precio"], this.m_config_decprecio) < Mycls.round(grid_detalle[e.Row, "preciolimite"], this.m_config_decprecio))
                        {
                            clscom.msgerror("Precio ingresado esta por debajo del límite", "");
                            grid_detalle[e.Row, "tipoprecio"] = last_tipoprecio;
                            grid_detalle[e.Row, "precio"] = last_precio;
                        }
                    }
                    // Recalculation runs whether the new type was kept or reverted.
                    this.Detalle_SumatoriaLinea(e.Row, false);
                }
                else if (e.Col == grid_detalle.Cols["precio"].Index)
                {
                    // A manual price only counts if it differs from `last_precio` after
                    // `Mycls.round` with `m_config_decprecio`; otherwise nothing here runs, not
                    // even the recalculation.
                    if (Mycls.round(last_precio, this.m_config_decprecio) != Mycls.round(grid_detalle[e.Row, "precio"], this.m_config_decprecio))
                    {
                        // Price type 0 marks the price as entered by hand rather than taken from a
                        // price type.
                        grid_detalle[e.Row, "tipoprecio"] = 0;
                        decimal dt = Mycls.todec(grid_detalle[e.Row, "ivaprc"]);
                        // `id` keeps the price exactly as typed, before any tax breakdown changes
                        // the cell.
                        decimal id = Mycls.todec(grid_detalle[e.Row, "precio"]);
                        // With `m_config_desglocevta` at 1 and a positive `ivaprc`, the typed
                        // price is replaced by the result of `Detalle_EjecutaDesgloce`. The limit
                        // check below then applies to that result.
                        if (this.m_config_desglocevta == 1 && dt > decimal.Zero)
                        {
                            grid_detalle[e.Row, "precio"] = this.Detalle_EjecutaDesgloce(grid_detalle[e.Row, "precio"], dt);
                        }

                        if (this.m_config_omitirpreclim == 0 && Mycls.todec(grid_detalle[e.Row, "preciolimite"]) > decimal.Zero && Mycls.round(grid_detalle[e.Row, "precio"], this.m_config_decprecio) < Mycls.round(grid_detalle[e.Row, "preciolimite"], this.m_config_decprecio))
                        {
                            clscom.msgerror("Precio ingresado esta por debajo del límite", "");
                            grid_detalle[e.Row, "tipoprecio"] = last_tipoprecio;
                            grid_detalle[e.Row, "precio"] = last_precio;
                        }
                        else
                        {
                            // `preciobase` receives the typed value held in `id`, not the
                            // broken-down cell value, and only when the limit check passed.
                            grid_detalle[e.Row, "preciobase"] = id;
                        }

                        this.Detalle_SumatoriaLinea(e.Row, false);
                    }
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index)
                {
                    // Quantity and discount edits need no validation here, only the line
                    // recalculation.
                    this.Detalle_SumatoriaLinea(e.Row, false);
                }
                else if (e.Col == grid_detalle.Cols["prcdesc"].Index)
                {
                    this.Detalle_SumatoriaLinea(e.Row, false);
                }
            }
            catch (System.Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

        }

        /// <summary>
        /// Upper-cases the description of data rows; `e.Row` &gt; 0 leaves row 0 out.
        /// </summary>
        private void grid_detalle_CellChanged(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Row > 0 && e.Col == grid_detalle.Cols["descripcion"].Index)
            {
                grid_detalle[e.Row, e.Col] = grid_detalle[e.Row, e.Col].ToString().ToUpper();
            }
        }

        /// <summary>
        /// Every branch requires that no Ctrl, Alt or Shift is held. Branches that set `Handled`
        /// and `SuppressKeyPress` keep the key from reaching the grid's own handling.
        /// </summary>
        async private void grid_detalle_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // Escape is swallowed so the grid does not act on it.
            if (e.KeyCode == Keys.Escape && (!e.Control && !e.Alt && !e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && (!e.Control && !e.Alt && !e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 only inserts a line when the current row already has an article, then puts
                // the cursor in the article column.
                if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "")
                {
                    Detalle_AgregarLinea(grid_detalle.Row);
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && (!e.Control && !e.Alt && !e.Shift) && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (Mycls.toint(txt_bodega.Value) > 0)
                {
                    long x = Mycls.tolng(grid_detalle[grid_detalle.Row, "proforma"]);
                    string xz = grid_detalle[grid_detalle.Row, "proforma_tipo"].ToString();
                    // The browser is only offered for a line with zero quantity, no `proforma`
                    // number and an empty `proforma_tipo`. F5 on any other line does nothing.
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0 && x == 0 && xz == "")
                    {
                        // Same focus guard as in the edit handler: the modal dialog must not let
                        // `grid_detalle_Leave` remove the row.
                        m_browsingprod = true;
                        var artform = new fact_lista_articulos();
                        artform.m_param_bodega = Mycls.toint(txt_bodega.Value);
                        artform.m_param_sucursal = Mycls.toint(txt_sucursal.Value);
                        artform.ShowDialog();
                        // The result is read from the form's `DialogResult` property after
                        // `ShowDialog` returns.
                        if (artform.DialogResult == DialogResult.OK)
                        {
                            txt_bodega.Enabled = false;
                            txt_sucursal.Enabled = false;
                            cmd_cargarfactura.Enabled = false;

                            // The picked code is written to column 0 by index, not by the column
                            // name used elsewhere.
                            grid_detalle[grid_detalle.Row, 0] = artform.m_return_articulo;
                            await EncontrarArticulo(grid_detalle.Row);

                            // Focus order matches the edit handler, except that a row with
                            // `editdesc` equal to 1 also goes to the description.
                            if (grid_detalle[grid_detalle.Row, "articulo"].ToString() == "-" || Mycls.toint(grid_detalle[grid_detalle.Row, "editdesc"]) == 1)
                            {
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["descripcion"].Index);
                            }
                            else if (m_permiso_tipoprecio)
                            {
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["tipoprecio"].Index);
                            }
                            else if (m_permiso_precio)
                            {
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["precio"].Index);
                            }
                            else if (m_config_ubicaciones == 1)
                            {
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["ubicacion"].Index);
                            }
                            else
                            {
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                            }
                        }
                        artform.Dispose();
                        m_browsingprod = false;
                    }
                }
                else
                {
                    clscom.msgerror("Debe seleccionar bodega para esta operación.", "");
                }
            }
            else if (e.KeyCode == Keys.F5 && (!e.Control && !e.Alt && !e.Shift) && grid_detalle.Col == grid_detalle.Cols["ubicacion"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "" && grid_detalle[grid_detalle.Row, "articulo"].ToString() != "-")
                {
                }
            }
            else if (e.KeyCode == Keys.F5 && (!e.Control && !e.Alt && !e.Shift) && grid_detalle.Col == grid_detalle.Cols["cantidad"].Index && Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 1)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                int x = Mycls.toint(txt_bodega.Value);
                string z = grid_detalle[grid_detalle.Row, "articulo"].ToString();
                string cod_desc = grid_detalle[grid_detalle.Row, "descripcion"].ToString();
                string s = grid_detalle[grid_detalle.Row, "tiposeries"].ToString();
                int linea_seriecol2 = Mycls.toint(grid_detalle[grid_detalle.Row, "linea_seriecol2"]);
                // `m_series` is keyed by the line's `lineaid`. A line seen for the first time gets
                // an empty `DataTable`, so the dialog always receives a table.
                if (m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] == null)
                {
                    m_series.Add(Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]), new DataTable());
                }

                // `tiposeries` "A" uses the lots dialog; every other value, including empty, uses
                // the serials dialog.
                if (s != "A")
                {
                    var artform = new inv_trans_ingresos_series();
                    // The dialog receives the warehouse, the article and this line's previously
                    // captured entries.
                    artform.Transacc_Cargar(x, z, (DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);
                    if (artform.ShowDialog() == DialogResult.OK)
                    {
                        DataTable dtmem = CreateSeriesDT();
                        decimal suma = 0;
                        foreach (mod_inv_trnd_series x1 in artform.m_return_series)
                        {
                            // Entries with an empty article are skipped and add nothing to the
                            // quantity.
                            if (x1.dtrnser_articulo != "")
                            {
                                DataRow dr = dtmem.NewRow();
                                dr["articulo"] = x1.dtrnser_articulo;
                                dr["id"] = x1.dtrnser_id;
                                dr["id2"] = x1.dtrnser_id2;
                                // Dates are only written when `Mycls.isdatevalid` accepts them.
                                // Otherwise those columns keep the default of the table from
                                // `CreateSeriesDT`.
                                if (Mycls.isdatevalid(x1.dtrnser_fechaelab))
                                {
                                    dr["felaboracion"] = Mycls.todate(x1.dtrnser_fechaelab);
                                }

                                if (Mycls.isdatevalid(x1.dtrnser_fechaexp))
                                {
                                    dr["fexpiracion"] = Mycls.todate(x1.dtrnser_fechaexp);
                                }
                                // The serials path stores `stock` and `nuevo` as 0; only the lots
                                // path copies them from the dialog.
                                dr["stock"] = 0;
                                dr["cantidad"] = x1.dtrnser_stock;
                                dr["valido"] = x1.valido;
                                dr["nuevo"] = 0;
                                dtmem.Rows.Add(dr);
                                // The line quantity becomes the sum of `dtrnser_stock` over the
                                // kept entries. For example, kept entries of 1, 1 and 3 give 5.
                                suma += x1.dtrnser_stock;
                            }
                        }


                        // The line's entry in `m_series` is replaced with the table built from
                        // this dialog's result.
                        m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = dtmem;
                        dtmem.Dispose();
                        // The new quantity is written to the line and the totals recalculated.
                        grid_detalle[grid_detalle.Row, "cantidad"] = suma;
                        this.Detalle_SumatoriaLinea(grid_detalle.Row, false);
                    }
                    artform.Dispose();
                }
                else if (s == "A")
                {
                    // Lot entries follow the same build as serials, but they keep the dialog's
                    // `stock` and `nuevo` values.
                    var artform = new inv_trans_ingresos_lotes();
                    artform.Transacc_Cargar(x, z, (DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);
                    if (artform.ShowDialog() == DialogResult.OK)
                    {
                        DataTable dtmem = CreateSeriesDT();
                        decimal suma = 0;
                        foreach (mod_inv_trnd_series x1 in artform.m_return_series)
                        {
                            if (x1.dtrnser_articulo != "")
                            {
                                DataRow dr = dtmem.NewRow();
                                dr["articulo"] = x1.dtrnser_articulo;
                                dr["id"] = x1.dtrnser_id;
                                dr["id2"] = x1.dtrnser_id2;
                                if (Mycls.isdatevalid(x1.dtrnser_fechaelab))
                                {
                                    dr["felaboracion"] = Mycls.todate(x1.dtrnser_fechaelab);
                                }

                                if (Mycls.isdatevalid(x1.dtrnser_fechaexp))
                                {
                                    dr["fexpiracion"] = Mycls.todate(x1.dtrnser_fechaexp);
                                }
                                dr["stock"] = x1.stock;
                                dr["cantidad"] = x1.dtrnser_stock;
                                dr["valido"] = x1.valido;
                                dr["nuevo"] = x1.nuevo;
                                dtmem.Rows.Add(dr);
                                suma += x1.dtrnser_stock;
                            }
                        }

                        m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = dtmem;
                        dtmem.Dispose();
                        grid_detalle[grid_detalle.Row, "cantidad"] = suma;
                        this.Detalle_SumatoriaLinea(grid_detalle.Row, false);
                    }
                    artform.Dispose();
                }
            }
            else if (e.KeyCode == Keys.F3 && (!e.Control && !e.Alt && !e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (clscom.msgyesno("Eliminar artículo de la transacción?", "") && grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
                {
                    grid_detalle.RemoveItem(grid_detalle.Row);
                    // A count of 1 means only row 0 remains. A new line is added and selected so
                    // there is always a row to type into.
                    if (grid_detalle.Rows.Count == 1)
                    {
                        this.Detalle_AgregarLinea(1);
                        grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
                    }
                    // Totals are recalculated with row 0 passed, after the removal.
                    this.Detalle_SumatoriaLinea(0, false);
                }
            }
            else if (e.KeyCode == Keys.Down && (!e.Control && !e.Alt && !e.Shift))
            {
                if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
                {
                    this.Detalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Right && (!e.Control && !e.Alt && !e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (!GridSelectNextCol(grid_detalle.Col + 1))
                {
                    // On the last row with `valido` 0, nothing happens and the cursor stays.
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                    {
                        this.Detalle_AgregarLinea(0);
                    }
                    else if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                    {
                        grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["articulo"].Index);
                    }
                }
            }
        }

        /// <summary>
        /// When focus leaves the grid, a row with `valido` 0 is removed, unless a browser is open
        /// or the row is row 1 or lower. Row 1 is always kept.
        /// </summary>
        private void grid_detalle_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (grid_detalle.Row > 1 && !m_browsingprod && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
                {
                    // Errors during removal are swallowed so losing focus never shows a message.
                    grid_detalle.RemoveItem(grid_detalle.Row);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Scans rightwards from `col` for the first column that `GridIsColSelectable` accepts,
        /// selects it on the current row and returns true. It returns false when none is found.
        /// </summary>
        private bool GridSelectNextCol(int col)
        {
            // 0 doubles as "not found", so column 0 can never be chosen here.
            int y = 0;
            // The scan only runs when `col` is below the last index. With 10 columns, a `col` of 9
            // returns false even if column 9 is selectable.
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int x = col; x <= grid_detalle.Cols.Count - 1; x++)
                {
                    if (this.GridIsColSelectable(x))
                    {
                        y = x;
                        break;
                    }
                }
            }
            if (y > 0)
            {
                grid_detalle.Select(grid_detalle.Row, y);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Mirror of `GridSelectNextCol`, scanning leftwards from `col` down to 0.
        /// </summary>
        private void GridSelectPrevCol(int col)
        {
            // -1 is the "not found" value here, so unlike the rightward scan, column 0 can be
            // chosen.
            int y = -1;
            // The same upper bound applies: a `col` equal to the last index skips the scan
            // entirely.
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int x = col; x >= 0; x--)
                {
                    if (this.GridIsColSelectable(x))
                    {
                        y = x;
                        break;
                    }
                }
            }
            // Selection also requires the current row to lie between 1 and the last row.
            if (y >= 0 && grid_detalle.Row > 0 && grid_detalle.Row <= grid_detalle.Rows.Count - 1)
            {
                grid_detalle.Select(grid_detalle.Row, y);
            }
        }
    }
}
