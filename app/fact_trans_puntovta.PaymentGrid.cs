/*
 * Drives the payments grid of a point-of-sale invoice form, where each data row is one payment and
 * its "formapago" code decides which cells can be reached and typed into. Selection-change,
 * start-edit and after-edit events consult PagosIsColSelectable and PagosIsColModifiable, so the
 * cursor skips cells that do not apply to the row's payment type. The add buttons open modal
 * dialogs seeded with invoice totals and copy their results into a new or existing row. Actions
 * that change payments set m_edited, and those that change amounts usually call
 * Detalle_RecalculaPrecios(false) so the invoice totals follow the rows. Loops start at row 1 and
 * row 0 is never treated as a payment.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_puntovta : Form
    {
        /// <summary>
        /// Runs after a cell edit. Institution and card cells trigger their lookups and, on
        /// success, move on. A "baseret" edit on an RNT or IVA row derives "valor", and a "valor"
        /// edit is checked and then recalculated. Edits to "formapago" itself do nothing here, and
        /// any exception is swallowed silently.
        /// </summary>
        private void grid_pagos_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                m_edited = true;
                if (e.Col != grid_pagos.Cols["formapago"].Index)
                {
                    if (e.Col == grid_pagos.Cols["institucion"].Index)
                    {
                        if (GridPagos_BuscarInstitucion(e.Row))
                            GridPagos_SelectNextCol(e.Col);
                    }
                    else if (e.Col == grid_pagos.Cols["tarjeta"].Index)
                    {
                        if (GridPagos_BuscarTarjeta(e.Row))
                            GridPagos_SelectNextCol(e.Col);
                    }
                    else
                    {
                        // The value is a percentage of the base rounded to cents: baseret 1000
                        // with prc 10 gives 1000 * 0.10 = 100.00. The RNT/IVA test reads the
                        // grid's current row, while the values come from e.Row.
                        if (e.Col == grid_pagos.Cols["baseret"].Index && (grid_pagos[grid_pagos.Row, "tipodoc"].ToString() == "RNT" || grid_pagos[grid_pagos.Row, "tipodoc"].ToString() == "IVA"))
                        {
                            decimal prc = Mycls.todec(grid_pagos[e.Row, "prc"]);
                            decimal baseret = Mycls.todec(grid_pagos[e.Row, "baseret"]);
                            grid_pagos[e.Row, "valor"] = Mycls.round(baseret * (prc / 100), 2);
                        }
                        if (e.Col == grid_pagos.Cols["valor"].Index)
                        {
                            // An ANT row may not carry more than its base: baseret 50 with valor
                            // 60 is reset to 0 and the edit cancelled. The recalculation below
                            // runs in either case.
                            if (grid_pagos[e.Row, "formapago"].ToString() == "ANT" && Mycls.todec(grid_pagos[e.Row, "valor"]) > Mycls.todec(grid_pagos[e.Row, "baseret"]))
                            {
                                e.Cancel = true;
                                grid_pagos[e.Row, "valor"] = 0;
                                clscom.msgexcl("Valor de abono no es correcto!", "");
                            }
                            Detalle_RecalculaPrecios(false);
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// When a data-row selection lands on a cell that does not apply, it is cancelled and
        /// redirected by direction. Moving right (old column left of new) searches forward,
        /// otherwise backward. Selections in row 0 are not checked.
        /// </summary>
        private void grid_pagos_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0 && !PagosIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                {
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1)
                        PagosSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                    else
                        PagosSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }
        /// <summary>
        /// F5 with no modifiers opens a list for the institution or card cell. F3 triggers the
        /// delete button, but only while that button is enabled.
        /// </summary>
        private void grid_pagos_KeyDown(object sender, KeyEventArgs e)
        {
            string formapago = "";
            if (grid_pagos.Row > 0)
                formapago = grid_pagos[grid_pagos.Row, "formapago"].ToString();
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                if (grid_pagos.Col == grid_pagos.Cols["institucion"].Index && (formapago == "TCR" || formapago == "CHE" || formapago == "DEP"))
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // DEP rows are offered the same institution list as CHE. The chosen number and
                    // description are written into the row only when the list reports encontrado
                    // == 1.
                    SamServer.mod_cxc_bancos select = clscom.Lista_CxCInstituciones(null, m_cxc_bancos, formapago == "DEP" ? "CHE" : formapago);
                    if (select.encontrado == 1)
                    {
                        m_edited = true;
                        grid_pagos[grid_pagos.Row, "institucion"] = select.ban_numero;
                        grid_pagos[grid_pagos.Row, "instdesc"] = select.ban_descripcion;
                        // The search starts one column right of the current one, so the cursor
                        // leaves the cell just filled.
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }
                }
                else if (grid_pagos.Col == grid_pagos.Cols["tarjeta"].Index && formapago == "TCR")
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    SamServer.mod_cxc_tarjetas select = clscom.Lista_CxCTarjetas(null, m_cxc_tarjetas);
                    if (select.encontrado == 1)
                    {
                        m_edited = true;
                        grid_pagos[grid_pagos.Row, "tarjeta"] = select.tcr_numero;
                        grid_pagos[grid_pagos.Row, "tarjdesc"] = select.tcr_descripcion;
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }
                }
            }
            // With no payment row selected (Row 0), F3 only beeps.
            if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift && cmd_pago_del.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_pagos.Row > 0)
                    cmd_pago_del.PerformClick();
                else
                    sam3_styles.Beep();
            }
        }
        private void grid_pagos_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Typing is refused in any cell that PagosIsColModifiable rejects. If the check
            // throws, the exception is ignored and the edit is not cancelled.
            try { if (!PagosIsColModifiable(e.Row, e.Col)) e.Cancel = true; } catch { }
        }
        /// <summary>
        /// Opens the general payment dialog with the customer, banks, cards and payment-type
        /// tables. Depending on the chosen code, it merges into an existing row, rejects a
        /// duplicate or appends a new row.
        /// </summary>
        private void cmd_pago_add_Click(object sender, EventArgs e)
        {
            bool ex = false;
            fact_trans_puntovta_pagos fm = new fact_trans_puntovta_pagos(m_cxc_tarjetas, m_cxc_bancos);
            fm.m_param_cliente = Mycls.tolng(txt_cliente_num.Value);
            // The subtotal passed is net of discount and rounded to cents: subtotal 200, descuento
            // 20 gives 180.
            fm.m_param_subtotal = Mycls.round(Mycls.todec(txt_subtotal.Value) - Mycls.todec(txt_descuento.Value), 2);
            fm.m_param_iva = Mycls.todec(txt_iva.Value);
            fm.m_cxc_tippagos = m_cxc_tippagos;
            fm.m_cxc_tippagsub = m_cxc_tippagsub;
            if (fm.ShowDialog() == DialogResult.OK)
            {
                m_edited = true;
                // In the dialog's combos, column 1 holds the code and column 0 the description;
                // the same pattern is used for every combo below.
                string formapago = fm.combo_tipopago.Columns[1].CellValue(fm.combo_tipopago.SelectedIndex).ToString();
                // Cash is kept in a single row: a new EFE amount is added to the first existing
                // EFE row. Both branches return from the method at once, so no row is appended and
                // the lines after the loop do not run; the cash merge also does no recalculation.
                if (formapago == "EFE" || formapago == "ANT")
                {
                    for (int n = 1; n <= grid_pagos.Rows.Count - 1; n++)
                    {
                        if (formapago == "EFE" && grid_pagos[n, "formapago"].ToString() == "EFE")
                        {
                            grid_pagos[n, "valor"] = Mycls.todec(grid_pagos[n, "valor"]) + Mycls.todec(fm.txt_valor.Value);
                            ex = true;
                            return;
                        }
                        // An advance counts as already chosen when sucursal, tipodoc and documento
                        // all match an existing ANT row.
                        if (formapago == "ANT" && grid_pagos[n, "formapago"].ToString() == "ANT" && Mycls.toint(grid_pagos[n, "sucursal"]) == Mycls.toint(fm.txt_sucursal.Value) && grid_pagos[n, "tipodoc"].ToString() == fm.txt_tipodoc.Text && Mycls.tolng(grid_pagos[n, "documento"]) == Mycls.tolng(fm.txt_documento.Value))
                        {
                            clscom.msgexcl("Documento ya ha sido seleccionado!", "");
                            ex = true;
                            return;
                        }
                    }
                }
                // Once a DEV or ANT payment is accepted, the client document field is disabled.
                if (formapago == "DEV" || formapago == "ANT")
                    txt_cliente_doc.Enabled = false;
                if (!ex)
                {
                    // The new row is created from the selected payment code, and its cells are
                    // then filled by column name from the dialog. Grid cell "cuenta" starts empty.
                    grid_pagos.AddItem(fm.combo_tipopago.Columns[1].CellValue(fm.combo_tipopago.SelectedIndex).ToString());
                    grid_pagos[grid_pagos.Rows.Count - 1, "codfinanciero"] = Mycls.toint(fm.combo_codfinanciero.Columns[1].CellValue(fm.combo_codfinanciero.SelectedIndex));
                    grid_pagos[grid_pagos.Rows.Count - 1, "institucion"] = Mycls.toint(fm.combo_institucion.Columns[1].CellValue(fm.combo_institucion.SelectedIndex));
                    grid_pagos[grid_pagos.Rows.Count - 1, "instdesc"] = fm.combo_institucion.Columns[0].CellValue(fm.combo_institucion.SelectedIndex);
                    grid_pagos[grid_pagos.Rows.Count - 1, "tarjeta"] = Mycls.toint(fm.combo_tarjeta.Columns[1].CellValue(fm.combo_tarjeta.SelectedIndex));
                    grid_pagos[grid_pagos.Rows.Count - 1, "tarjdesc"] = fm.combo_tarjeta.Columns[0].CellValue(fm.combo_tarjeta.SelectedIndex);
                    grid_pagos[grid_pagos.Rows.Count - 1, "sucursal"] = fm.txt_sucursal.Value;
                    grid_pagos[grid_pagos.Rows.Count - 1, "cuenta"] = "";
                    grid_pagos[grid_pagos.Rows.Count - 1, "tipodoc"] = fm.txt_tipodoc.Text;
                    grid_pagos[grid_pagos.Rows.Count - 1, "documento"] = fm.txt_documento.Value;
                    grid_pagos[grid_pagos.Rows.Count - 1, "linea"] = fm.txt_linea.Value;
                    grid_pagos[grid_pagos.Rows.Count - 1, "baseret"] = fm.txt_baseret.Value;
                    grid_pagos[grid_pagos.Rows.Count - 1, "valor"] = fm.txt_valor.Value;
                    Detalle_RecalculaPrecios(false);
                    // The cursor is left on the new row's amount cell.
                    grid_pagos.Row = grid_pagos.Rows.Count - 1;
                    grid_pagos.Col = grid_pagos.Cols["valor"].Index;
                }
            }
            fm.Dispose();
        }
        /// <summary>
        /// Removes the selected payment and recalculates. With no data row selected, it only beeps.
        /// </summary>
        private void cmd_pago_del_Click(object sender, EventArgs e)
        {
            if (grid_pagos.Row > 0)
            {
                m_edited = true;
                grid_pagos.RemoveItem(grid_pagos.Row);
                Detalle_RecalculaPrecios(false);
            }
            else
                sam3_styles.Beep();
        }
        /// <summary>
        /// Cash button. It totals all EFE amounts into valor and remembers the last EFE row, while
        /// every other payment is summed into payefe. If no EFE row exists, a zeroed one is
        /// appended with codfinanciero 1.
        /// </summary>
        private void cmd_pago_addefe_Click(object sender, EventArgs e)
        {
            bool ex = false;
            int row = 0;
            decimal payefe = 0;
            decimal valor = 0;
            m_edited = true;
            for (int n = 1; n <= grid_pagos.Rows.Count - 1; n++)
            {
                if (grid_pagos[n, "formapago"].ToString() == "EFE")
                {
                    valor = valor + Mycls.todec(grid_pagos[n, "valor"]);
                    ex = true;
                    row = n;
                }
                else
                    payefe = Mycls.todec(payefe + Mycls.todec(grid_pagos[n, "valor"]));
            }
            if (ex == false)
            {
                grid_pagos.AddItem("EFE");
                row = grid_pagos.Rows.Count - 1;
                grid_pagos[row, "codfinanciero"] = 1;
                grid_pagos[row, "institucion"] = 0;
                grid_pagos[row, "instdesc"] = "";
                grid_pagos[row, "tarjeta"] = 0;
                grid_pagos[row, "tarjdesc"] = "";
                grid_pagos[row, "cuenta"] = "";
                grid_pagos[row, "sucursal"] = 0;
                grid_pagos[row, "tipodoc"] = "";
                grid_pagos[row, "documento"] = 0;
                grid_pagos[row, "linea"] = 0;
                grid_pagos[row, "baseret"] = 0;
                grid_pagos[row, "valor"] = 0;
            }
            Detalle_RecalculaPrecios(false);
            decimal total = Mycls.todec(txt_total_factura.Value);
            // The dialog is offered the amount still unpaid by non-cash payments, floored at zero:
            // total 500 with 300 by card offers 200, and total 500 with 600 by card offers 0. The
            // current cash total is passed too.
            fact_trans_puntovta_pagefe fm = new fact_trans_puntovta_pagefe(total - payefe > 0 ? total - payefe : 0, valor);
            if (fm.ShowDialog() == DialogResult.OK)
                valor = fm.m_return_valor;
            fm.Dispose();
            // If the dialog is cancelled, valor keeps the summed cash, so with several EFE rows
            // the last one is set to their combined total.
            grid_pagos[row, "valor"] = valor;
            grid_pagos.Row = row;
            grid_pagos.Col = grid_pagos.Cols["valor"].Index;
            Detalle_RecalculaPrecios(false);
        }
        /// <summary>
        /// Deposit button. It sums every payment, appends a zeroed DEP row with codfinanciero 20
        /// and recalculates before showing the deposit dialog.
        /// </summary>
        private void cmd_pago_adddep_Click(object sender, EventArgs e)
        {
            int row = 0;
            decimal payment = 0;
            m_edited = true;
            for (int n = 1; n <= grid_pagos.Rows.Count - 1; n++)
            {
                payment = payment + Mycls.todec(grid_pagos[n, "valor"]);
            }
            m_edited = true;
            grid_pagos.AddItem("DEP");
            row = grid_pagos.Rows.Count - 1;
            grid_pagos[row, "codfinanciero"] = 20;
            grid_pagos[row, "institucion"] = 0;
            grid_pagos[row, "instdesc"] = "";
            grid_pagos[row, "tarjeta"] = 0;
            grid_pagos[row, "tarjdesc"] = "";
            grid_pagos[row, "cuenta"] = "";
            grid_pagos[row, "sucursal"] = 0;
            grid_pagos[row, "tipodoc"] = "";
            grid_pagos[row, "documento"] = 0;
            grid_pagos[row, "linea"] = 0;
            grid_pagos[row, "baseret"] = 0;
            grid_pagos[row, "valor"] = 0;
            Detalle_RecalculaPrecios(false);
            decimal totalfactura = Mycls.todec(txt_total_factura.Value);
            // Unlike the cash dialog, the balance passed here is not floored, so it is negative
            // when payments already exceed the invoice total. If the dialog is cancelled, the
            // zero-valued DEP row stays in the grid.
            fact_trans_puntovta_pagosdp fm = new fact_trans_puntovta_pagosdp(m_cxc_bancos, totalfactura - payment);
            fm.m_cxc_tippagsub = m_cxc_tippagsub;
            if (fm.ShowDialog() == DialogResult.OK)
            {
                m_edited = true;
                grid_pagos[row, "codfinanciero"] = Mycls.toint(fm.combo_codfinanciero.Columns[1].CellValue(fm.combo_codfinanciero.SelectedIndex));
                grid_pagos[row, "institucion"] = Mycls.toint(fm.combo_institucion.Columns[1].CellValue(fm.combo_institucion.SelectedIndex));
                grid_pagos[row, "instdesc"] = fm.combo_institucion.Columns[0].CellValue(fm.combo_institucion.SelectedIndex);
                grid_pagos[row, "cuenta"] = fm.txt_cuenta.Text;
                grid_pagos[row, "valor"] = fm.txt_valor.Value;
                Detalle_RecalculaPrecios(false);
                // Rows.Count - 1 is the DEP row appended above, because no row is added in
                // between.
                grid_pagos.Row = grid_pagos.Rows.Count - 1;
                grid_pagos.Col = grid_pagos.Cols["valor"].Index;
            }
            fm.Dispose();
        }
        /// <summary>
        /// Searches the current row from col itself rightward for the first cell
        /// PagosIsColSelectable allows, and selects it. It returns false when col is already the
        /// last column or nothing qualifies. Because 0 means none found, column 0 is never chosen.
        /// </summary>
        private bool GridPagos_SelectNextCol(int col)
        {
            int ncol = 0;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int n = col; n <= grid_pagos.Cols.Count - 1; n++)
                {
                    if (PagosIsColSelectable(grid_pagos.Row, n))
                    {
                        ncol = n;
                        break;
                    }
                }
            }
            if (ncol > 0)
            {
                grid_pagos.Select(grid_pagos.Row, ncol);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same forward search as GridPagos_SelectNextCol, but on an explicit row instead of the
        /// grid's current one, which lets BeforeSelChange redirect within the row being entered.
        /// </summary>
        private bool PagosSelectNextCol(int row, int col)
        {
            int ncol = 0;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int n = col; n <= grid_pagos.Cols.Count - 1; n++)
                {
                    if (PagosIsColSelectable(row, n))
                    {
                        ncol = n;
                        break;
                    }
                }
            }
            if (ncol > 0)
            {
                grid_pagos.Select(row, ncol);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Searches from col leftward, including col, and selects the first allowed cell. Here -1
        /// means none found, so column 0 can be chosen. No search runs when col is the last column,
        /// and nothing is selected outside rows 1 to Rows.Count - 1.
        /// </summary>
        private void PagosSelectPrevCol(int row, int col)
        {
            int ncol = -1;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int n = col; n >= 0; n--)
                {
                    if (PagosIsColSelectable(row, n))
                    {
                        ncol = n;
                        break;
                    }
                }
            }
            if (ncol >= 0 && row > 0 && row <= grid_pagos.Rows.Count - 1)
            {
                grid_pagos.Select(row, ncol);
            }
        }
        /// <summary>
        /// A cell can be reached only if its column is visible, the row is a data row and formapago
        /// is not empty. "formapago" and "valor" qualify on any such row, "institucion" on CHE, DEP
        /// or TCR, "tarjeta" on TCR, "cuenta" on DEP and "documento" on CHE or TCR.
        /// </summary>
        private bool PagosIsColSelectable(int row, int col)
        {
            if (grid_pagos.Cols[col].Visible && row >= 1 && !Mycls.isstrnullempty(grid_pagos[row, "formapago"]))
            {
                if (grid_pagos.Cols[col].Name == "formapago")
                    return true;
                if (grid_pagos.Cols[col].Name == "institucion" && (grid_pagos[row, "formapago"].ToString() == "CHE" || grid_pagos[row, "formapago"].ToString() == "DEP" || grid_pagos[row, "formapago"].ToString() == "TCR"))
                    return true;
                if (grid_pagos.Cols[col].Name == "tarjeta" && grid_pagos[row, "formapago"].ToString() == "TCR")
                    return true;
                if (grid_pagos.Cols[col].Name == "cuenta" && grid_pagos[row, "formapago"].ToString() == "DEP")
                    return true;
                if (grid_pagos.Cols[col].Name == "documento" && (grid_pagos[row, "formapago"].ToString() == "CHE" || grid_pagos[row, "formapago"].ToString() == "TCR"))
                    return true;
                if (grid_pagos.Cols[col].Name == "valor")
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Only "cuenta" (DEP), "documento" (CHE or TCR) and "valor" accept typing. "formapago",
        /// "institucion" and "tarjeta" can be reached but are refused here, and the F5 lists fill
        /// institution and card. Unlike the selectability check, row 0 is not excluded by a row
        /// test.
        /// </summary>
        private bool PagosIsColModifiable(int row, int col)
        {
            if (grid_pagos.Cols[col].Visible && !Mycls.isstrnullempty(grid_pagos[row, "formapago"]))
            {
                if (grid_pagos.Cols[col].Name == "cuenta" && grid_pagos[row, "formapago"].ToString() == "DEP")
                    return true;
                if (grid_pagos.Cols[col].Name == "documento" && (grid_pagos[row, "formapago"].ToString() == "CHE" || grid_pagos[row, "formapago"].ToString() == "TCR"))
                    return true;
                if (grid_pagos.Cols[col].Name == "valor")
                    return true;
            }
            return false;
        }
    }
}
