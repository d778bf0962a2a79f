/*
 * Two editable grids of a purchase form are managed here: one of income-tax withholdings
 * (grid_retenciones) and one of reimbursement documents (grid_reembolsos). The add, browse and
 * delete buttons, and the F4, F5 and F3 keys on each grid, lead to Retencion or Reembolso. Those
 * methods open a modal dialog, fill it from the row when editing, reject entries that repeat
 * another row, then write the values back. A row_estado value tells them the row's origin: 0 fills
 * the current row, 1 fills a blank row just inserted mid-grid, and 2 edits an existing row. Both
 * grids treat row 0 as a header, so row scans start at 1. The remaining handlers reset highlight
 * colors, recompute IVA from the taxed base and limit authorization fields to digits.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class sri_trans_compras_data : Form
    {
        /// <summary>
        /// Adds a withholding. With more than two rows and the cursor above the last row, the last
        /// row is dropped and a blank one is inserted at the cursor, so the row count is unchanged.
        /// For example, with rows header, A, B, last and the cursor on A, the grid becomes header,
        /// blank, A, B, and the blank row is filled in mode 1. Otherwise the current row is filled
        /// in mode 0.
        /// </summary>
        private void cmd_ret_add_Click(object sender, EventArgs e)
        {
            grid_retenciones.Focus();
            if (grid_retenciones.Rows.Count > 2 && grid_retenciones.Row < grid_retenciones.Rows.Count - 1)
            {
                var xrow = grid_retenciones.Row;
                grid_retenciones.RemoveItem(grid_retenciones.Rows.Count - 1);
                grid_retenciones.AddItem("", xrow);
                grid_retenciones.Select(xrow, 0);
                Retencion(xrow, 1);
            }
            else
                Retencion(grid_retenciones.Row, 0);
        }

        /// <summary>
        /// Opens the dialog in edit mode only when the current data row already has a withholding
        /// code; a row without one is filled as a new entry in mode 0. The header row is ignored.
        /// </summary>
        private void cmd_ret_browse_Click(object sender, EventArgs e)
        {
            grid_retenciones.Focus();
            if (grid_retenciones.Row > 0)
            {
                if (grid_retenciones[grid_retenciones.Row, "codretair"].ToString() != "")
                    Retencion(grid_retenciones.Row, 2);
                else
                    Retencion(grid_retenciones.Row, 0);
            }
        }

        /// <summary>
        /// Deletes only a data row whose column 0 has text. If that leaves just the header, an
        /// empty row is appended and selected, so the grid always keeps one row to type into.
        /// </summary>
        private void cmd_ret_del_Click(object sender, EventArgs e)
        {
            if (grid_retenciones.Row > 0 && grid_retenciones[grid_retenciones.Row, 0].ToString().Length > 0)
            {
                grid_retenciones.RemoveItem(grid_retenciones.Row);
                if (grid_retenciones.Rows.Count == 1)
                {
                    grid_retenciones.AddItem("");
                    grid_retenciones.Select(1, 0);
                }
            }
            grid_retenciones.Focus();
        }
        /// <summary>
        /// row is the target grid row and row_estado is 0, 1 or 2 as set by the callers. xcm
        /// becomes true when the chosen code already appears on another row.
        /// </summary>
        private void Retencion(int row, int row_estado)
        {
            var xcm = false;
            var frm = new sri_trans_compras_air() { };
            // The dialog's combo must be loaded before the prefill below can look up the row's
            // code in it.
            frm.CargarRetenciones(m_retenciones);
            if (row_estado == 2)
            {
                // In edit mode the combo is positioned by an exact match of the stored code
                // against combo column 1, searching from index 0. The date is copied only when it
                // is valid, so a blank cell leaves the dialog's default date.
                frm.combo_retencion.SelectedIndex = frm.combo_retencion.FindStringExact(grid_retenciones[row, "codretair"].ToString(), 0, 1);
                frm.txt_baseimpair.Value = grid_retenciones[row, "baseimpair"];
                frm.txt_porcentajeair.Value = grid_retenciones[row, "porcentajeair"];
                frm.txt_valretair.Value = grid_retenciones[row, "valretair"];
                frm.txt_imrentasoc.Value = grid_retenciones[row, "imrentasoc"];
                frm.txt_anioutdiv.Value = grid_retenciones[row, "anioutdiv"];
                if (Mycls.isdatevalid(grid_retenciones[row, "fechapagodiv"]))
                    frm.txt_fechapagodiv.Value = Mycls.todate(grid_retenciones[row, "fechapagodiv"]);
            }
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // Compares column 0 of every data row with the chosen code in combo column 1,
                // skipping the row being edited. The loop does not break, so the error shows once
                // for each matching row.
                for (int x = 1; x <= grid_retenciones.Rows.Count - 1; x++)
                {
                    if (grid_retenciones[x, 0].ToString() == frm.combo_retencion.Columns[1].CellValue(frm.combo_retencion.SelectedIndex).ToString() && x != row)
                    {
                        clscom.msgerror("Código de retención ya existe en la lista.", "");
                        xcm = true;
                    }
                }
                if (!xcm)
                {
                    // Column 1 of the combo holds the code and column 4 the concept text, matching
                    // the lookup done during prefill.
                    grid_retenciones[row, "codretair"] = frm.combo_retencion.Columns[1].CellValue(frm.combo_retencion.SelectedIndex).ToString();
                    grid_retenciones[row, "concepto"] = frm.combo_retencion.Columns[4].CellValue(frm.combo_retencion.SelectedIndex).ToString();
                    grid_retenciones[row, "baseimpair"] = frm.txt_baseimpair.Value.ToString();
                    grid_retenciones[row, "porcentajeair"] = frm.txt_porcentajeair.Value.ToString();
                    grid_retenciones[row, "valretair"] = frm.txt_valretair.Value.ToString();
                    grid_retenciones[row, "imrentasoc"] = frm.txt_imrentasoc.Value.ToString();
                    grid_retenciones[row, "anioutdiv"] = frm.txt_anioutdiv.Value.ToString();
                    // An invalid payment date is stored as an empty string rather than a date.
                    if (Mycls.isdatevalid(frm.txt_fechapagodiv.Value))
                        grid_retenciones[row, "fechapagodiv"] = frm.txt_fechapagodiv.Value;
                    else
                        grid_retenciones[row, "fechapagodiv"] = "";
                    // For a new row (mode 0 or 1), an empty row is appended at the end and the
                    // selection moves to the row after the one just filled.
                    if (row_estado == 0 || row_estado == 1)
                    {
                        grid_retenciones.AddItem("");
                        grid_retenciones.Select(row + 1, 0);
                    }

                }
                else
                {
                    // After a duplicate in mode 1, the blank row inserted by the add button is
                    // removed and one is appended at the end. This restores the layout from before
                    // the insert. In modes 0 and 2 the grid is left unchanged.
                    if (row_estado == 1)
                    {
                        grid_retenciones.RemoveItem(row);
                        grid_retenciones.AddItem("");
                    }
                }
            }
            else
            {
                // On cancel, mode 1 undoes the mid-grid insert in the same way. Modes 0 and 2
                // leave the row as it was.
                if (row_estado == 1)
                {
                    grid_retenciones.RemoveItem(row);
                    grid_retenciones.AddItem("");
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // after its values have been read.
            frm.Dispose();
        }

        /// <summary>
        /// Blocks editing to the right of an empty row: moving into any column above 0 on a row
        /// whose column 0 is empty is cancelled, and the cursor snaps to column 0 of that row.
        /// </summary>
        private void grid_retenciones_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.NewRange.c1 > 0)
            {
                if (Mycls.isstrnullempty(grid_retenciones[e.NewRange.r1, 0]))
                {
                    e.Cancel = true;
                    grid_retenciones.Select(e.NewRange.r1, 0);
                    return;
                }
            }
            // Column 1 is never selectable. Moving right from column 0 jumps to column 2, and
            // moving left from column 2 or beyond jumps back to column 0. If the old column was
            // already 1, the move is simply cancelled.
            if (e.NewRange.c1 == 1)
            {
                e.Cancel = true;
                if (e.OldRange.c1 < 1)
                    grid_retenciones.Select(e.NewRange.r1, 2);
                if (e.OldRange.c1 > 1)
                    grid_retenciones.Select(e.NewRange.r1, 0);
                return;
            }
        }

        /// <summary>
        /// Escape is swallowed so the grid does nothing with it. F4, F5 and F3 without Control
        /// trigger add, browse and delete through the buttons, so any checks in their click
        /// handlers also run.
        /// </summary>
        private void grid_retenciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.F4 && !e.Control)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_ret_add.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F5 && !e.Control)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_ret_browse.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F3 && !e.Control)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_ret_del.PerformClick();
                return;
            }
        }
        /// <summary>
        /// Same insertion scheme as the withholding add. With more than two rows and the cursor
        /// above the last row, the last row is dropped, a blank one is inserted at the cursor, and
        /// it is filled in mode 1; otherwise the current row is filled in mode 0.
        /// </summary>
        private void cmd_reembolsos_add_Click(object sender, EventArgs e)
        {
            grid_reembolsos.Focus();
            if (grid_reembolsos.Rows.Count > 2 && grid_reembolsos.Row < grid_reembolsos.Rows.Count - 1)
            {
                var xrow = grid_reembolsos.Row;
                grid_reembolsos.RemoveItem(grid_reembolsos.Rows.Count - 1);
                grid_reembolsos.AddItem("", xrow);
                grid_reembolsos.Select(xrow, 0);
                Reembolso(xrow, 1);
            }
            else
                Reembolso(grid_reembolsos.Row, 0);
        }

        /// <summary>
        /// A row counts as an existing reimbursement only when its secuencial converts to a number
        /// greater than zero; any other row is opened as a new entry.
        /// </summary>
        private void cmd_reembolsos_browse_Click(object sender, EventArgs e)
        {
            grid_reembolsos.Focus();
            if (grid_reembolsos.Row > 0)
            {
                if (Mycls.tolng(grid_reembolsos[grid_reembolsos.Row, "secuencial"]) > 0)
                    Reembolso(grid_reembolsos.Row, 2);
                else
                    Reembolso(grid_reembolsos.Row, 0);
            }
        }

        /// <summary>
        /// Deletes only a data row with text in column 0, then re-adds an empty row if only the
        /// header is left.
        /// </summary>
        private void cmd_reembolsos_del_Click(object sender, EventArgs e)
        {
            if (grid_reembolsos.Row > 0 && grid_reembolsos[grid_reembolsos.Row, 0].ToString().Length > 0)
            {
                grid_reembolsos.RemoveItem(grid_reembolsos.Row);
                if (grid_reembolsos.Rows.Count == 1)
                {
                    grid_reembolsos.AddItem("");
                    grid_reembolsos.Select(1, 0);
                }
            }
            grid_reembolsos.Focus();
        }
        /// <summary>
        /// Opens the reimbursement dialog for a grid row. row_estado has the same meaning as in
        /// Retencion.
        /// </summary>
        private void Reembolso(int row, int row_estado)
        {
            var xcm = false;
            var frm = new sri_trans_compras_reembolso() { };
            // The form's issue date, IVA rate and voucher list are passed in before CargarTipoID,
            // so the dialog's combos and limits are ready before any prefill.
            frm.m_fecha = Mycls.todate(txt_fechaemision.Value);
            frm.txt_fechaemision.Value = txt_fechaemision.Value;
            frm.m_iva = m_iva;
            frm.m_comprobantes = m_comprobantes;
            frm.CargarTipoID();

            if (row_estado == 2)
            {
                // The ID-type combo is matched by prefix in column 0, because the grid stores only
                // the first character of that entry. The voucher combo is matched exactly in
                // column 1.
                frm.combo_tipoidprov.SelectedIndex = frm.combo_tipoidprov.FindString(grid_reembolsos[row, "tipoid"].ToString(), 0, 0);
                frm.combo_comprobante.SelectedIndex = frm.combo_comprobante.FindStringExact(grid_reembolsos[row, "comprobante"].ToString(), 0, 1);
                frm.txt_identificacion.Text = grid_reembolsos[row, "id"].ToString();
                // EncontrarProveedor runs once the identification is set and before the document
                // fields are filled. In edit mode the dialog's issue date is then replaced by the
                // row's own date.
                frm.EncontrarProveedor();
                frm.txt_doc_establecimiento.Value = Mycls.toint(grid_reembolsos[row, "estab"]);
                frm.txt_doc_local.Value = Mycls.toint(grid_reembolsos[row, "punto"]);
                frm.txt_doc_secuencial.Value = Mycls.tolng(grid_reembolsos[row, "secuencial"]);
                frm.txt_fechaemision.Value = Mycls.todate(grid_reembolsos[row, "fecha"]);
                frm.txt_doc_autorizacion.Text = grid_reembolsos[row, "autorizacion"].ToString();
                frm.txt_baseimp.Value = Mycls.todec(grid_reembolsos[row, "baseimp"]);
                frm.txt_baseimpgrav.Value = Mycls.todec(grid_reembolsos[row, "baseimpgrav"]);
                frm.txt_baseimpnograv.Value = Mycls.todec(grid_reembolsos[row, "baseimpnograv"]);
                frm.txt_montoiva.Value = Mycls.todec(grid_reembolsos[row, "montoiva"]);
                frm.txt_montoice.Value = Mycls.todec(grid_reembolsos[row, "montoice"]);
            }
            xcm = false;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // A document counts as a duplicate only when voucher type, identification,
                // establishment, point, sequence and authorization all match a non-empty row other
                // than the one being edited. For example, the same supplier and sequence with a
                // different authorization is accepted.
                for (int x = 1; x <= grid_reembolsos.Rows.Count - 1; x++)
                {
                    if (!Mycls.isstrnullempty(grid_reembolsos[x, "id"]))
                    {
                        var com = (Mycls.toint(grid_reembolsos[x, "comprobante"]) == Mycls.toint(frm.combo_comprobante.Columns[1].CellValue(frm.combo_comprobante.SelectedIndex)));
                        var xid = (grid_reembolsos[x, "id"].ToString() == frm.txt_identificacion.Text);
                        var estab = (Mycls.toint(grid_reembolsos[x, "estab"]) == Mycls.toint(frm.txt_doc_establecimiento.Value));
                        var punto = (Mycls.toint(grid_reembolsos[x, "punto"]) == Mycls.toint(frm.txt_doc_local.Value));
                        var secuencial = (Mycls.tolng(grid_reembolsos[x, "secuencial"]) == Mycls.tolng(frm.txt_doc_secuencial.Value));
                        var autorizacion = (grid_reembolsos[x, "autorizacion"].ToString() == frm.txt_doc_autorizacion.Text);
                        if (com && xid && estab && punto && secuencial && autorizacion && x != row)
                        {
                            clscom.msgerror("Comprobante ya se encuentra en la lista.", "");
                            xcm = true;
                        }
                    }
                }
                if (!xcm)
                {
                    // The ID type is stored as the first character of the selected combo column 0
                    // text. Numbers pass through the Mycls converters so the grid holds typed
                    // values, not the controls' raw values.
                    grid_reembolsos[row, "comprobante"] = Mycls.toint(frm.combo_comprobante.Columns[1].CellValue(frm.combo_comprobante.SelectedIndex));
                    grid_reembolsos[row, "tipoid"] = frm.combo_tipoidprov.Columns[0].CellValue(frm.combo_tipoidprov.SelectedIndex).ToString().Substring(0, 1);
                    grid_reembolsos[row, "id"] = frm.txt_identificacion.Text;
                    grid_reembolsos[row, "estab"] = Mycls.toint(frm.txt_doc_establecimiento.Value);
                    grid_reembolsos[row, "punto"] = Mycls.toint(frm.txt_doc_local.Value);
                    grid_reembolsos[row, "secuencial"] = Mycls.tolng(frm.txt_doc_secuencial.Value);
                    grid_reembolsos[row, "fecha"] = Mycls.todate(frm.txt_fechaemision.Value);
                    grid_reembolsos[row, "autorizacion"] = frm.txt_doc_autorizacion.Text;
                    grid_reembolsos[row, "baseimp"] = Mycls.todec(frm.txt_baseimp.Value);
                    grid_reembolsos[row, "baseimpgrav"] = Mycls.todec(frm.txt_baseimpgrav.Value);
                    grid_reembolsos[row, "baseimpnograv"] = Mycls.todec(frm.txt_baseimpnograv.Value);
                    grid_reembolsos[row, "montoiva"] = Mycls.todec(frm.txt_montoiva.Value);
                    grid_reembolsos[row, "montoice"] = Mycls.todec(frm.txt_montoice.Value);
                    // For a new row, an empty row is appended and the selection moves to the row
                    // after the one just filled.
                    if (row_estado == 0 || row_estado == 1)
                    {
                        grid_reembolsos.AddItem("");
                        grid_reembolsos.Select(row + 1, 0);
                    }
                }
                else
                {
                    // After a duplicate in mode 1, the inserted blank row is removed and one is
                    // appended at the end.
                    if (row_estado == 1)
                    {
                        grid_reembolsos.RemoveItem(row);
                        grid_reembolsos.AddItem("");
                    }
                }
            }
            else
            {
                // On cancel, mode 1 removes the inserted blank row and appends one at the end.
                if (row_estado == 1)
                {
                    grid_reembolsos.RemoveItem(row);
                    grid_reembolsos.AddItem("");
                }
            }
            frm.Dispose();
        }

        /// <summary>
        /// Same key mapping as the withholding grid: Escape is swallowed, and F4, F5 and F3 without
        /// Control trigger add, browse and delete.
        /// </summary>
        private void grid_reembolsos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.F4 && !e.Control)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_reembolsos_add.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F5 && !e.Control)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_reembolsos_browse.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F3 && !e.Control)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_reembolsos_del.PerformClick();
                return;
            }
        }
        /// <summary>
        /// Clears the ID type and sets the listed columns of the given reimbursement row to zero.
        /// Any exception is swallowed, so the assignments after a failing one are skipped without
        /// notice.
        /// </summary>
        private void Detalle_Reembolso_Reset(int row)
        {
            try
            {
                grid_reembolsos[row, "tipoid"] = "";
                grid_reembolsos[row, "tipoprecio"] = 0;
                grid_reembolsos[row, "precio"] = 0;
                grid_reembolsos[row, "preciolimite"] = 0;
                grid_reembolsos[row, "cantidad"] = 0;
                grid_reembolsos[row, "stock"] = 0;
                grid_reembolsos[row, "prcdesc"] = 0;
                grid_reembolsos[row, "parcial"] = 0;
                grid_reembolsos[row, "manejastock"] = 0;
                grid_reembolsos[row, "pagaiva"] = 0;
                grid_reembolsos[row, "descuento"] = 0;
                grid_reembolsos[row, "lineaid"] = 0;
                grid_reembolsos[row, "valido"] = 0;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Changing either date clears the highlight on both date fields, since they are marked
        /// together.
        /// </summary>
        private void txt_fechaemision_ValueChanged(object sender, EventArgs e)
        {
            txt_fecharegistro.BackColor = Color.White;
            txt_fechaemision.BackColor = Color.White;
        }

        private void txt_fecharegistro_ValueChanged(object sender, EventArgs e)
        {
            txt_fecharegistro.BackColor = Color.White;
            txt_fechaemision.BackColor = Color.White;
        }

        /// <summary>
        /// Each amount field's change handler clears the highlight on all five amount fields, so
        /// editing any one of them removes the mark from the group.
        /// </summary>
        private void txt_montoice_ValueChanged(object sender, EventArgs e)
        {
            txt_baseimpnograv.BackColor = Color.White;
            txt_baseimp.BackColor = Color.White;
            txt_baseimpgrav.BackColor = Color.White;
            txt_montoiva.BackColor = Color.White;
            txt_montoice.BackColor = Color.White;
        }

        private void txt_montoiva_ValueChanged(object sender, EventArgs e)
        {
            txt_baseimpnograv.BackColor = Color.White;
            txt_baseimp.BackColor = Color.White;
            txt_baseimpgrav.BackColor = Color.White;
            txt_montoiva.BackColor = Color.White;
            txt_montoice.BackColor = Color.White;
        }

        private void txt_baseimpgrav_ValueChanged(object sender, EventArgs e)
        {
            txt_baseimpnograv.BackColor = Color.White;
            txt_baseimp.BackColor = Color.White;
            txt_baseimpgrav.BackColor = Color.White;
            txt_montoiva.BackColor = Color.White;
            txt_montoice.BackColor = Color.White;
            // Also recomputes IVA as the taxed base times m_iva percent, rounded to two decimals.
            // For example, a base of 250.00 with m_iva at 12 gives 250.00 × 0.12 = 30.00.
            txt_montoiva.Value = Mycls.round(Mycls.todec(txt_baseimpgrav.Value) * (m_iva / 100m), 2);

        }

        private void txt_baseimp_ValueChanged(object sender, EventArgs e)
        {
            txt_baseimpnograv.BackColor = Color.White;
            txt_baseimp.BackColor = Color.White;
            txt_baseimpgrav.BackColor = Color.White;
            txt_montoiva.BackColor = Color.White;
            txt_montoice.BackColor = Color.White;
        }

        private void txt_baseimpnograv_ValueChanged(object sender, EventArgs e)
        {
            txt_baseimpnograv.BackColor = Color.White;
            txt_baseimp.BackColor = Color.White;
            txt_baseimpgrav.BackColor = Color.White;
            txt_montoiva.BackColor = Color.White;
            txt_montoice.BackColor = Color.White;
        }

        /// <summary>
        /// A change to the establishment, point or sequence clears only the sequence field's
        /// highlight, where the document number is marked.
        /// </summary>
        private void txt_doc_establecimiento_ValueChanged(object sender, EventArgs e)
        {
            txt_doc_secuencial.BackColor = Color.White;
        }

        private void txt_doc_local_ValueChanged(object sender, EventArgs e)
        {
            txt_doc_secuencial.BackColor = Color.White;
        }

        private void txt_doc_secuencial_ValueChanged(object sender, EventArgs e)
        {
            txt_doc_secuencial.BackColor = Color.White;
        }

        /// <summary>
        /// Accepts only the digits 0 to 9 and Backspace. Any other typed character is marked
        /// handled, so it is not inserted.
        /// </summary>
        private void txt_doc_autorizacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
            }
            else
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same digits-and-Backspace filter for this authorization field.
        /// </summary>
        private void txt_ret1_autorizacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
            }
            else
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same digits-and-Backspace filter for the modified document's authorization field.
        /// </summary>
        private void txt_doc_mod_auth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
            }
            else
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }
    }
}
