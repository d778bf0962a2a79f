/*
 * Runs the payments grid of a receivables batch form, where each line needs a payment type checked
 * against the dt_tippagos table before its other cells open, and cheques and deposits also take
 * bank details. Key handlers, edit events and the focus-leave event add, insert and delete lines
 * and move the cursor only through the cells GridPagos_IsColSelectable allows. Lines left without
 * a type are dropped, and every change to lines or amounts refreshes the payment and balance
 * totals. Changing the batch date also reloads the primary VAT rate from dt_ivas.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public partial class cxc_trans_lotes_data : System.Windows.Forms.Form
    {
        // Primary VAT rate in force on the batch date; GridDetalle_SincronizarPago splits each
        // voucher with it.
        private void CargarIVA()
        {
            // Start from zero so that a date with no matching rate leaves code and percentage at
            // 0. Errors are swallowed below, keeping whatever was set before the failure.
            m_iva_prim_code = 0;
            m_iva_prim_prc = 0;
            try
            {
                if (dt_ivas != null)
                {
                    foreach (DataRow row in dt_ivas.Rows)
                    {
                        // A row applies when it is active and took effect on or before the batch
                        // date.
                        if (Mycls.todate(row["iva_fvalidez"]) <= Mycls.todate(txt_fecha.Value) && Mycls.toint(row["iva_activo"]) == 1)
                        {
                            // An invalid end date counts as open-ended. Every later matching row
                            // overwrites the earlier one, so when several rates apply the last in
                            // table order wins.
                            if (Mycls.isdatevalid(row["iva_fhasta"]) == false || Mycls.todate(row["iva_fhasta"]) >= Mycls.todate(txt_fecha.Value))
                            {
                                m_iva_prim_prc = Mycls.todec(row["iva_valor"]);
                                m_iva_prim_code = Mycls.toint(row["iva_codigo"]);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void txt_fecha_Validated(object sender, EventArgs e)
        {
            // Re-read the rate whenever a new batch date is accepted.
            CargarIVA();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
        }

        #region grid_pagos
        private void grid_pagos_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // A line left with no payment type is dropped when the cursor changes row.
                if (e.OldRange.r1 != e.NewRange.r1 && e.OldRange.r1 >= 1 && e.OldRange.r1 <= grid_pagos.Rows.Count - 1)
                {
                    // Only an empty or blank type drops the line; a null cell is left alone.
                    if (grid_pagos[e.OldRange.r1, "tipopago"] != null && grid_pagos[e.OldRange.r1, "tipopago"].ToString().Trim() == "")
                    {
                        grid_pagos.RemoveItem(e.OldRange.r1);
                        // Totals are recomputed because the removed line may still have held an
                        // amount.
                        GridPagos_Sumatoria();
                    }
                }
            }
            catch { }
        }

        private void grid_pagos_StartEdit(object sender, RowColEventArgs e)
        {
            // Blocks typing into cells the line's type does not allow, for example cuenta on a DEP
            // line.
            if (!GridPagos_IsColSelectable(e.Col))
            {
                e.Cancel = true;
            }
        }

        private void grid_pagos_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_pagos.Cols["tipopago"].Index)
                {
                    // The abbreviation is upper-cased and its quotes are doubled so it can sit
                    // inside the DataTable filter expression. Typing "che" matches and is stored
                    // as "CHE", which the exact "CHE"/"DEP" checks later rely on.
                    string tip = grid_pagos[e.Row, "tipopago"].ToString().Trim().ToUpper();
                    DataRow[] rows = dt_tippagos.Select("cxctp_abrv='" + tip.Replace("'", "''") + "'");
                    if (rows.Length > 0)
                    {
                        grid_pagos[e.Row, "tipopago"] = tip;
                        GridPagos_SelectNextCol(e.Col + 1);
                    }
                    else
                    {
                        // An unknown type clears the cell, so the line is removed once the cursor
                        // leaves that row.
                        grid_pagos[e.Row, "tipopago"] = "";
                        clscom.msgerror("Tipo de pago no válido");
                    }
                }
                else if (e.Col == grid_pagos.Cols["valor"].Index)
                {
                    GridPagos_Sumatoria();
                }
            }
            catch { }
        }

        private void grid_pagos_CellChanged(object sender, RowColEventArgs e)
        {
        }

        private void grid_pagos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Escape is swallowed so it does not undo the edit or reach the form.
                e.Handled = true; e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                if (grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "")
                {
                    // Inserts a blank line at the current position, pushing the current line down.
                    // It only works from a line that already has a type.
                    GridPagos_AgregarLinea(grid_pagos.Row);
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                if (grid_pagos.Row > 0 && grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "")
                {
                    grid_pagos.RemoveItem(grid_pagos.Row);
                    // If only the header row is left, a fresh entry line is added so the grid
                    // always has one line to type into.
                    if (grid_pagos.Rows.Count == 1)
                    {
                        GridPagos_AgregarLinea(1);
                    }
                    GridPagos_Sumatoria();
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["tipopago"].Index)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                // Set while the lookup list holds focus, so grid_pagos_Leave does not delete the
                // still-empty line.
                m_browsing = true;
                SamServer.mod_cxc_tippagos tp = clscom.Lista_CxCTipoPagoDT(dt_tippagos);
                if (tp.encontrado == 1)
                {
                    grid_pagos[grid_pagos.Row, "tipopago"] = tp.cxctp_abrv;
                    GridPagos_SelectNextCol(grid_pagos.Col + 1);
                }
                m_browsing = false;
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // On the last filled line, Down appends a new line. Otherwise the grid's own
                // movement runs.
                if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "")
                {
                    GridPagos_AgregarLinea(0);
                    e.Handled = true; e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                // When no selectable cell remains to the right, the cursor wraps to a new line or
                // to the type cell of the next row.
                if (!GridPagos_SelectNextCol(grid_pagos.Col + 1))
                {
                    if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && grid_pagos[grid_pagos.Row, "tipopago"].ToString().Trim() != "")
                    {
                        GridPagos_AgregarLinea(0);
                    }
                    else if (grid_pagos.Row < grid_pagos.Rows.Count - 1)
                    {
                        grid_pagos.Select(grid_pagos.Row + 1, grid_pagos.Cols["tipopago"].Index);
                    }
                }
            }
        }

        private void grid_pagos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Row 1 is never removed here, so the first line stays even when it is empty.
                if (grid_pagos.Row > 1 && !m_browsing && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "")
                {
                    grid_pagos.RemoveItem(grid_pagos.Row);
                }
            }
            catch { }
        }

        // The type is always reachable; once set, the amount, and for cheques and deposits the
        // bank, account and document.
        private bool GridPagos_IsColSelectable(int col)
        {
            if (!grid_pagos.Cols[col].Visible) return false;
            string name = grid_pagos.Cols[col].Name;
            if (name == "tipopago") return true;
            // Outside a data row, for example on the header, only the type column can be reached.
            if (grid_pagos.Row < 1 || grid_pagos.Row > grid_pagos.Rows.Count - 1) return false;
            string tip = (grid_pagos[grid_pagos.Row, "tipopago"] ?? "").ToString();
            if (tip == "") return false;
            if (name == "valor") return true;
            // A DEP line opens institucion and documento but not cuenta, while a CHE line opens
            // all three.
            if (name == "institucion" || name == "documento") return tip == "CHE" || tip == "DEP";
            if (name == "cuenta") return tip == "CHE";
            return false;
        }

        private bool GridPagos_SelectNextCol(int col)
        {
            // Column 0 is skipped. The method returns false when nothing to the right can be
            // selected.
            for (int n = col; n <= grid_pagos.Cols.Count - 1; n++)
            {
                if (n > 0 && GridPagos_IsColSelectable(n))
                {
                    grid_pagos.Select(grid_pagos.Row, n);
                    return true;
                }
            }
            return false;
        }

        private void GridPagos_SelectPrevCol(int col)
        {
            // Scans leftward from the given column, clamped to the last column. With no data row
            // current it only moves the column.
            for (int n = Math.Min(col, grid_pagos.Cols.Count - 1); n >= 0; n--)
            {
                if (GridPagos_IsColSelectable(n))
                {
                    if (grid_pagos.Row > 0) grid_pagos.Select(grid_pagos.Row, n); else grid_pagos.Col = n;
                    return;
                }
            }
        }

        private void GridPagos_AgregarLinea(int row)
        {
            // Passing 0 appends at the end; any other value inserts at that index.
            if (row == 0)
            {
                grid_pagos.AddItem("");
                row = grid_pagos.Rows.Count - 1;
            }
            else
            {
                grid_pagos.AddItem("", row);
            }
            // Every cell is given an empty or zero value, so later ToString calls and sums never
            // meet an unset cell.
            grid_pagos[row, "tipopago"] = "";
            grid_pagos[row, "tipodoc"] = "";
            grid_pagos[row, "institucion"] = 0;
            grid_pagos[row, "instdesc"] = "";
            grid_pagos[row, "cuenta"] = "";
            grid_pagos[row, "documento"] = 0;
            grid_pagos[row, "fdeposito"] = "";
            grid_pagos[row, "valor"] = 0;
            grid_pagos[row, "prc"] = 0;
            grid_pagos[row, "baseret"] = 0;
            grid_pagos.Select(row, grid_pagos.Cols["tipopago"].Index);
        }

        // Payments total; the balance is payments less the partial total, as in
        // GridDetalle_Sumatoria.
        private void GridPagos_Sumatoria()
        {
            decimal total = 0;
            // Row 0 is the header, so summing starts at 1.
            for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
            {
                // Each amount is rounded to two decimals before it is added. For example, 10.126
                // and 5.004 add up as 10.13 + 5.00 = 15.13, and with a partial total of 12.00 the
                // balance becomes 3.13.
                total += Mycls.round(Mycls.todec(grid_pagos[i, "valor"]), 2);
            }
            txt_totalpagos.Value = total;
            txt_totalsaldo.Value = total - Mycls.todec(txt_parcial.Value);
        }
        #endregion
    }
}
