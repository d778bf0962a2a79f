/*
 * Shows a list of refund values in a grid and checks them against an expected total before handing
 * the list back. The caller sets m_factura_total and calls Transacc_Cargar with the current lines
 * and the lookup tables for payment types and institutions, then shows the form. Edits in the grid
 * go through the AfterEdit handler, which checks type codes against the payment-type table and
 * institution numbers against the institution table, and through GridPagos_Sumatoria, which
 * recomputes both total boxes. On closing, any edit makes each row go through validation; the
 * first bad row blocks the close, otherwise the result is OK, and with no edits it is Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using brilevia;
using SamServer;

namespace sam3_api
{
    public partial class fact_trans_ncs_data_pagos : Form
    {
        /// <summary>
        /// Set by cell edits, F3 deletions and F5 institution picks. When set, closing runs row
        /// validation and returns OK; when clear, closing returns Cancel without any checks.
        /// </summary>
        private bool m_edited;
        /// <summary>
        /// True while the institution list is open, so grid_pagos_Leave does not delete the current
        /// row when focus moves to that list.
        /// </summary>
        private bool m_browsing;
        /// <summary>
        /// Lookup tables passed in by Transacc_Cargar. They must be set before the user edits,
        /// because the type and institution lookups filter these tables directly.
        /// </summary>
        private DataTable dt_tippagos;
        private DataTable dt_tippagsub;
        private DataTable dt_bancos;
        private DataTable dt_docs;
        private sam3_apiclass clscom = new sam3_apiclass();

        public decimal m_factura_total { get; set; }
        public Int64 m_cliente { get; set; }

        public fact_trans_ncs_data_pagos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the window position saved for this form and applies the shared grid colour. It
        /// also builds an empty four-column document table.
        /// </summary>
        private void cxc_trans_cobros_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            grid_pagos.BackColor = sam3_styles.ColorBackClientes1;
            dt_docs = new DataTable("docs");
            dt_docs.Columns.Add("suc", Type.GetType("System.Int16"));
            dt_docs.Columns.Add("tipo");
            dt_docs.Columns.Add("numerosam", Type.GetType("System.Int64"));
            dt_docs.Columns.Add("linea", Type.GetType("System.Int16"));
        }

        /// <summary>
        /// Saves the position only when the window isn't minimized, so a minimized window's
        /// coordinates never become the next starting point.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// Runs for every close, including Escape and the Cerrar button. The final DialogResult is
        /// set here, which overrides the Cancel result the button itself carries.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_edited)
            {
                var vr = false;
                decimal vt_efe = 0;
                decimal vt_afu = 0;
                // Row 0 is the header, so data rows run from 1 to Rows.Count - 1. vr stops at the
                // first failing row: only one message is shown, and the check after each row's
                // tests selects that row and leaves the loop.
                for (var f = 1; f <= grid_pagos.Rows.Count - 1; f++)
                {
                    if (grid_pagos[f, "tipopago"].ToString().Trim() != "")
                    {
                        if (grid_pagos[f, "tipopago"].ToString() == "EFE")
                        {
                            vt_efe += Mycls.todec(grid_pagos[f, "valor"]);
                        }

                        if (grid_pagos[f, "tipopago"].ToString() == "AFU")
                        {
                            vt_afu += Mycls.todec(grid_pagos[f, "valor"]);
                        }

                        // ANT and DEV lines must point to a document; a document number that
                        // converts to 0 counts as missing.
                        if (grid_pagos[f, "tipopago"].ToString() == "ANT" | grid_pagos[f, "tipopago"].ToString() == "DEV")
                        {
                            if (Mycls.tolng(grid_pagos[f, "documento"]) == 0)
                            {
                                if (!vr)
                                {
                                    clscom.msgexcl("No se ha indicado un documento en cruce de anticipo/devolución.");
                                    vr = true;
                                }
                            }
                        }

                        if (grid_pagos[f, "tipopago"].ToString() == "CHE" & Mycls.tolng(grid_pagos[f, "institucion"]) == 0)
                        {
                            if (!vr)
                            {
                                clscom.msgexcl("Debe indicar la institución/establecimiento.");
                                vr = true;
                            }
                        }

                        if (grid_pagos[f, "tipopago"].ToString() == "TCR" & Mycls.tolng(grid_pagos[f, "institucion"]) == 0)
                        {
                            if (!vr)
                            {
                                clscom.msgexcl("Debe indicar la institución/establecimiento.");
                                vr = true;
                            }
                        }

                        // Unlike the checks above, this one puts !vr in its condition, so the
                        // message appears only if no earlier check on this row has failed.
                        if (grid_pagos[f, "tipopago"].ToString() == "EMP" & !vr & Mycls.tolng(grid_pagos[f, "documento"]) == 0L)
                        {
                            clscom.msgexcl("Debe indicar un código de empleado válido para esta operación");
                            vr = true;
                        }
                    }

                    if (vr)
                    {
                        grid_pagos.Row = f;
                        break;
                    }
                }

                // Cancelling the close keeps the dialog open with focus on the failing row, so the
                // user can correct it.
                if (vr == true)
                {
                    grid_pagos.Focus();
                    e.Cancel = true;
                }
                else
                {
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// KeyPreview lets the form see Escape before the grid does. While a cell editor is open,
        /// Escape is left alone so it only ends the edit; otherwise it clicks Cerrar, which goes
        /// through FormClosing.
        /// </summary>
        private void cxc_trans_cobros_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                if (grid_pagos.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_cerrar.PerformClick();
                }
            }
        }

        private void cxc_trans_cobros_data_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies each incoming row into the grid. Loaded rows get valido 1, while rows added by
        /// hand get 0 from GridPagos_ResetLinea. m_factura_total must already be set, because the
        /// totals computed here compare against it.
        /// </summary>
        public void Transacc_Cargar(DataTable pagos, DataTable tippagos,
            DataTable tippagsub, DataTable bancos)
        {
            dt_tippagos = tippagos;
            dt_tippagsub = tippagsub;
            dt_bancos = bancos;
            foreach (DataRow rpag in pagos.Rows)
            {
                grid_pagos.AddItem(rpag["tipopago"].ToString());
                int ri = grid_pagos.Rows.Count - 1;
                grid_pagos[ri, "tipopago"] = rpag["tipopago"].ToString();
                grid_pagos[ri, "institucion"] = Mycls.toint(rpag["institucion"]);
                grid_pagos[ri, "instdesc"] = rpag["instdesc"].ToString();
                grid_pagos[ri, "cuenta"] = rpag["cuenta"].ToString();
                grid_pagos[ri, "tipodoc"] = rpag["tipodoc"].ToString();
                grid_pagos[ri, "sucursal"] = Mycls.toint(rpag["sucursal"]);
                grid_pagos[ri, "documento"] = Mycls.tolng(rpag["documento"]);
                grid_pagos[ri, "linea"] = Mycls.toint(rpag["linea"]);
                grid_pagos[ri, "valor"] = Mycls.todec(rpag["valor"]);
                grid_pagos[ri, "valido"] = 1;
            }

            // If nothing was loaded, one blank EFE line is appended. That guarantees row 1 exists
            // before it is selected below.
            GridPagos_Sumatoria();
            if (grid_pagos.Rows.Count == 1)
            {
                GridPagos_AgregarLinea(0);
            }

            grid_pagos.Row = 1;
            grid_pagos.Col = 0;
            // Filling cells from code doesn't count as an edit, so closing without changes still
            // returns Cancel.
            m_edited = false;
        }

        private void grid_pagos_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Forces upper case while typing in the type and account columns, so codes match the
        /// upper-case values used in the lookups.
        /// </summary>
        private void grid_pagos_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_pagos.Cols[e.Col].Name == "tipopago" | grid_pagos.Cols[e.Col].Name == "cuenta")
            {
                var t = grid_pagos.Editor as TextBox;
                t.CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// On data rows, a move into a column that can't be selected is cancelled and redirected in
        /// the direction of travel. For example, pressing Right from the type column skips hidden
        /// or locked columns and lands on valor, provided the row already has a type. Selectability
        /// is judged against the current Row, not the target row.
        /// </summary>
        private void grid_pagos_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (!GridPagos_IsColSelectable(e.NewRange.c1))
                    {
                        e.Cancel = true;
                        if (e.OldRange.c1 < e.NewRange.c1)
                            GridPagos_SelectNextCol(e.NewRange.c1);
                        else GridPagos_SelectPrevCol(e.NewRange.c1);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the cursor leaves a row that has a type but a value of 0 or less, that row is
        /// removed and the totals are recomputed. This keeps half-filled lines from piling up.
        /// Removing the row shifts the rows below it up by one.
        /// </summary>
        private void grid_pagos_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 1)
                    {
                        if (e.OldRange.r1 <= grid_pagos.Rows.Count - 1)
                        {
                            if (grid_pagos[e.OldRange.r1, "tipopago"] != null)
                            {
                                if (Mycls.todec(grid_pagos[e.OldRange.r1, "valor"]) <= 0)
                                {
                                    grid_pagos.RemoveItem(e.OldRange.r1);
                                    GridPagos_Sumatoria();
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

        private void grid_pagos_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // The type can always be typed; of the amounts only an EFE line's can be typed
                // over, for cheques and others it stays as set when the type was chosen.
                if (!GridPagos_IsColModifiable(e.Col))
                {
                    e.Cancel = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any finished edit marks the form as edited. A valid type or institution moves the cursor
        /// on to the next selectable column. A new value only recomputes the totals.
        /// </summary>
        private void grid_pagos_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                m_edited = true;
                if (e.Col == grid_pagos.Cols["tipopago"].Index)
                {
                    grid_pagos[e.Row, "tipopago"] = grid_pagos[e.Row, "tipopago"].ToString().Trim().ToUpper();
                    if (GridPagos_BuscarTipoPago(e.Row))
                    {
                        GridPagos_SelectNextCol(e.Col);
                    }
                }
                else if (e.Col == grid_pagos.Cols["institucion"].Index)
                {
                    if (GridPagos_BuscarInstitucion(e.Row))
                    {
                        GridPagos_SelectNextCol(e.Col);
                    }
                }
                else if (e.Col == grid_pagos.Cols["valor"].Index)
                {
                    GridPagos_Sumatoria();
                }
            }
            catch
            {
            }
        }

        private void grid_pagos_CellChanged(object sender, RowColEventArgs e)
        {
            var r = e.Row;
        }

        /// <summary>
        /// Grid keys: Escape is swallowed here; F4 inserts a line; F3 deletes the current line; F5
        /// opens lookups; Down and Right can append a line at the end of the grid.
        /// </summary>
        private void grid_pagos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 inserts a new EFE line at the current index, which pushes the current line
                // down. It does this only when the current line has a positive value.
                if (Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0)
                {
                    GridPagos_AgregarLinea(grid_pagos.Row);
                    grid_pagos.Col = grid_pagos.Cols["tipopago"].Index;
                    return;
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F3 deletes only lines with a positive value, and counts as an edit. If this
                // leaves only the header, a blank line is inserted at row 1 so the grid is never
                // empty.
                if (grid_pagos.Row > 0 & Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0)
                {
                    m_edited = true;
                    grid_pagos.RemoveItem(grid_pagos.Row);
                    if (grid_pagos.Rows.Count == 1)
                    {
                        GridPagos_AgregarLinea(1);
                        grid_pagos.Select(1, grid_pagos.Cols["tipopago"].Index);
                    }

                    GridPagos_Sumatoria();
                    return;
                }
            }
            else if (e.KeyCode == Keys.F5 & !e.Control & !e.Alt & !e.Shift)
            {
                // F5 on the type column is consumed without opening any list.
                if (grid_pagos.Col == grid_pagos.Cols["tipopago"].Index)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    m_browsing = true;
                    m_browsing = false;
                    return;
                }

                if (grid_pagos.Col == grid_pagos.Cols["institucion"].Index)
                {
                    // The institution list is offered only for CHE rows. m_browsing stays true
                    // while the list is open so grid_pagos_Leave keeps the row. A pick fills the
                    // number and description and moves the cursor forward.
                    if (grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "CHE")
                    {
                        e.Handled = true;
                        m_browsing = true;
                        e.SuppressKeyPress = true;
                        mod_cxc_bancos ve = clscom.Lista_CxCInstituciones(dt_bancos, null, grid_pagos[grid_pagos.Row, "tipopago"].ToString());
                        if (ve.encontrado == 1)
                        {
                            m_edited = true;
                            grid_pagos[grid_pagos.Row, "institucion"] = ve.ban_numero;
                            grid_pagos[grid_pagos.Row, "instdesc"] = ve.ban_descripcion;
                            GridPagos_SelectNextCol(grid_pagos.Col + 1);
                        }

                        m_browsing = false;
                        return;
                    }
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Pressing Down on the last line appends a new line instead of moving, but only
                // when that last line already has a positive value.
                if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0)
                {
                    GridPagos_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Pressing Right past the last selectable column wraps. It appends a line when the
                // cursor is on a valued last row, or otherwise moves to the type column of the
                // next row.
                if (!GridPagos_SelectNextCol(grid_pagos.Col + 1))
                {
                    if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0)
                    {
                        GridPagos_AgregarLinea(0);
                        return;
                    }

                    if (grid_pagos.Row < grid_pagos.Rows.Count - 1)
                    {
                        grid_pagos.Select(grid_pagos.Row + 1, grid_pagos.Cols["tipopago"].Index);
                    }
                }
            }
        }

        /// <summary>
        /// When focus leaves the grid, a current row with value 0 or less is removed, unless it is
        /// row 1 or the institution list is open. Totals aren't recomputed here.
        /// </summary>
        private void grid_pagos_Leave(object sender, EventArgs e)
        {
            try
            {
                if (grid_pagos.Row > 1 & !m_browsing)
                {
                    if (Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) <= 0)
                    {
                        grid_pagos.RemoveItem(grid_pagos.Row);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Searches from col to the last column for the first selectable one and selects it on the
        /// current row. A starting col at or beyond the last column finds nothing. Because ccol
        /// must be above 0, a match in column 0 also counts as not found and returns false.
        /// </summary>
        private bool GridPagos_SelectNextCol(int col)
        {
            var ccol = 0;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (var f = col; f <= grid_pagos.Cols.Count - 1; f++)
                {
                    if (GridPagos_IsColSelectable(f))
                    {
                        ccol = f;
                        break;
                    }
                }
            }

            if (ccol > 0)
            {
                grid_pagos.Select(grid_pagos.Row, ccol);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Searches backward from col. When the current row is a data row, the cell is selected;
        /// otherwise only Col changes. Nothing happens if no column qualifies or if col is the last
        /// column.
        /// </summary>
        private void GridPagos_SelectPrevCol(int col)
        {
            var ccol = -1;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (var f = col; f >= 0; f -= 1)
                {
                    if (GridPagos_IsColSelectable(f))
                    {
                        ccol = f;
                        break;
                    }
                }
            }

            if (ccol >= 0)
            {
                if (grid_pagos.Row > 0 & grid_pagos.Row <= grid_pagos.Rows.Count - 1)
                    grid_pagos.Select(grid_pagos.Row, ccol);
                else grid_pagos.Col = ccol;
            }
        }

        /// <summary>
        /// The type column is always selectable when visible. valor is selectable only when the
        /// current row is a data row with a non-empty type. Every other column is never selectable,
        /// so the cursor moves only between type and value.
        /// </summary>
        private bool GridPagos_IsColSelectable(int col)
        {
            if (grid_pagos.Cols[col].Visible)
            {
                if (grid_pagos.Cols[col].Name == "tipopago")
                {
                    return true;
                }

                if (grid_pagos.Row >= 1 && grid_pagos.Row <= grid_pagos.Rows.Count - 1 && grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "" && grid_pagos.Cols[col].Name == "valor")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A null type cell returns false for every column except the type column.
        /// </summary>
        private bool GridPagos_IsColModifiable(int col)
        {
            if (grid_pagos.Cols[col].Visible == true && grid_pagos.Cols[col].Name == "tipopago")
            {
                return true;
            }
            if (grid_pagos.Cols[col].Visible == true && grid_pagos[grid_pagos.Row, "tipopago"] != null)
            {
                var vtipopago = grid_pagos[grid_pagos.Row, "tipopago"].ToString();
                if (vtipopago != "")
                {
                    if (grid_pagos.Cols[col].Name == "valor")
                    {
                        if (vtipopago == "EFE")
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A row of 0 appends at the end of the grid; any other number inserts at that index.
        /// Either way the new line starts as EFE with every other field zeroed, and the cursor goes
        /// to its type cell.
        /// </summary>
        private void GridPagos_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_pagos.AddItem("EFE");
                    GridPagos_ResetLinea(grid_pagos.Rows.Count - 1);
                    grid_pagos.Select(grid_pagos.Rows.Count - 1, grid_pagos.Cols["tipopago"].Index);
                }
                else
                {
                    grid_pagos.AddItem("EFE", row);
                    GridPagos_ResetLinea(row);
                    grid_pagos.Select(row, grid_pagos.Cols["tipopago"].Index);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears every field except the type. valido is reset to 0, which separates hand-added
        /// lines from loaded ones.
        /// </summary>
        private void GridPagos_ResetLinea(int row)
        {
            try
            {
                grid_pagos[row, "institucion"] = 0;
                grid_pagos[row, "instdesc"] = "";
                grid_pagos[row, "cuenta"] = "";
                grid_pagos[row, "tipodoc"] = "";
                grid_pagos[row, "sucursal"] = 0;
                grid_pagos[row, "documento"] = 0;
                grid_pagos[row, "linea"] = 0;
                grid_pagos[row, "valor"] = 0;
                grid_pagos[row, "valido"] = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds up valor with each line rounded to 2 decimals, then compares the sum with
        /// m_factura_total. The balance box always shows the positive difference. Bold text and a
        /// highlight colour mark an excess. Example: a target of 100 with lines of 60 and 50.004
        /// sums to 110, showing 10 in bold; lines of 60 and 30 show 10 in regular text.
        /// </summary>
        private void GridPagos_Sumatoria()
        {
            try
            {
                txt_totalabonos.Value = 0;
                for (var f = 1; f <= grid_pagos.Rows.Count - 1; f++)
                {
                    txt_totalabonos.Value = Mycls.todec(txt_totalabonos.Value) + Mycls.round(grid_pagos[f, "valor"], 2);
                }

                if (Mycls.todec(txt_totalabonos.Value) > m_factura_total)
                {
                    txt_totalsaldocambio.Value = Mycls.todec(txt_totalabonos.Value) - m_factura_total;
                    label_saldo.Font = new Font(label_saldo.Font, FontStyle.Bold);
                    txt_totalsaldocambio.BackColor = sam3_styles.ColorBackClientes2;
                }
                else
                {
                    txt_totalsaldocambio.Value = m_factura_total - Mycls.todec(txt_totalabonos.Value);
                    label_saldo.Font = new Font(label_saldo.Font, FontStyle.Regular);
                    txt_totalsaldocambio.BackColor = Color.FromArgb(255, 255, 254);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true only when the typed code is found in the type table. An empty code does
        /// nothing and returns false. CAM is cleared silently, and an unknown code is cleared with
        /// a message.
        /// </summary>
        private bool GridPagos_BuscarTipoPago(int row)
        {
            var s = false;
            try
            {
                if (grid_pagos[row, "tipopago"].ToString() != "")
                {
                    if (grid_pagos[row, "tipopago"].ToString() != "CAM")
                    {
                        // Single quotes are doubled because the code is spliced into a DataTable
                        // filter expression.
                        var rop = dt_tippagos.Select("cxctp_abrv='" + grid_pagos[row, "tipopago"].ToString().Replace("'", "''") + "'");
                        if (rop.Length != 0)
                        {
                            // Resetting the line first zeroes its own value, so the next total
                            // covers only the other lines. EFE and CHE then default to the
                            // remaining balance, floored at 0. For example, a target of 100 with
                            // other lines totalling 70 pre-fills 30. Other types keep a value of
                            // 0.
                            GridPagos_ResetLinea(row);
                            GridPagos_Sumatoria();
                            if (grid_pagos[row, "tipopago"].ToString() == "EFE")
                            {
                                grid_pagos[row, "valor"] = m_factura_total - Mycls.todec(txt_totalabonos.Value) > 0 ? m_factura_total - Mycls.todec(txt_totalabonos.Value) : 0;
                            }
                            else
                            {
                                if (grid_pagos[row, "tipopago"].ToString() == "CHE")
                                {
                                    grid_pagos[row, "valor"] = m_factura_total - Mycls.todec(txt_totalabonos.Value) > 0 ? m_factura_total - Mycls.todec(txt_totalabonos.Value) : 0;
                                }
                            }

                            GridPagos_Sumatoria();
                            s = true;
                        }
                        else
                        {
                            grid_pagos[row, "tipopago"] = "";
                            GridPagos_ResetLinea(row);
                            clscom.msgexcl("Tipo de pago no es válido");
                        }
                    }
                    else
                    {
                        grid_pagos[row, "tipopago"] = "";
                        GridPagos_ResetLinea(row);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            return s;
        }

        /// <summary>
        /// Looks up the row's type and institution number together in the institution table. A
        /// match writes back the number and description and returns true. No match, or a number
        /// that breaks the filter expression, clears both cells and shows a message.
        /// </summary>
        private bool GridPagos_BuscarInstitucion(int row)
        {
            var s = false;
            try
            {
                // The type is quoted with its single quotes doubled, while the institution number
                // is inserted without quotes.
                var rowins = dt_bancos.Select("ban_tipo='" + grid_pagos[row, "tipopago"].ToString().Replace("'", "''") + "' AND ban_numero=" + grid_pagos[row, "institucion"].ToString());
                if (rowins.Length != 0)
                {
                    grid_pagos[row, "institucion"] = Mycls.toint(rowins[0]["ban_numero"]);
                    grid_pagos[row, "instdesc"] = rowins[0]["ban_descripcion"].ToString();
                    s = true;
                }
                else
                {
                    grid_pagos[row, "institucion"] = 0;
                    grid_pagos[row, "instdesc"] = "";
                    clscom.msgexcl("ID Institución no válida");
                }
            }
            catch (Exception ex)
            {
                grid_pagos[row, "institucion"] = 0;
                grid_pagos[row, "instdesc"] = "";
                clscom.msgerror_ex(ex);
            }

            return s;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Marks the form as edited, so closing will validate the rows and return OK.
        /// </summary>
        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
            m_edited = true;
        }

        /// <summary>
        /// Lets through only the digit characters '0' to '9' (codes 48 to 57) and Backspace; every
        /// other key is discarded.
        /// </summary>
        private void txt_ret_auth_KeyPress(object sender, KeyPressEventArgs e)
        {
            var tecla = (int)e.KeyChar;
            if ((tecla < 48 || tecla > 57) && tecla != (int)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Close raises FormClosing, where validation runs and the DialogResult is decided.
        /// </summary>
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
