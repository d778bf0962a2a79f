/*
 * Lets the user view and edit the supplier documents that one payment covers. CargarData fills
 * grid_pagos from a list of mem_ban_transpagos. The user can then pick documents for m_proveedor
 * from cxp_lista_deudas with F5, change the apagar amount, or remove rows with F3. Each data row
 * has a valido flag: rows with 0 are blank placeholders, dropped when the selection moves off them
 * or when the grid loses focus. GridDetalle_Sumatoria recomputes txt_abonosdocs after each change,
 * and m_edited decides whether closing reports OK or Cancel. Load must run before any F5 lookup,
 * because Load is what creates dt_docs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using tormerix;
using brilevia;

namespace sam3_api
{
    public partial class ban_trans_egresos_data_pagos : Form
    {
        /// <summary>
        /// True only while the cxp_lista_deudas dialog is open, so grid_detalle_Leave keeps the
        /// current blank row when focus moves to that dialog.
        /// </summary>
        private bool m_browsing;
        /// <summary>
        /// Holds tipo, numerosam and linea for every grid row, refilled just before each F5 lookup
        /// and passed to the lookup form.
        /// </summary>
        private DataTable dt_docs;
        /// <summary>
        /// The apagar value captured when an edit starts, so AfterEdit can put it back if the new
        /// amount is rejected.
        /// </summary>
        private decimal last_abono = 0m;

        /// <summary>
        /// Supplier whose documents F5 lists; if it is not above zero, F5 shows a message instead
        /// of opening the list.
        /// </summary>
        public long m_proveedor { get;set;}
        /// <summary>
        /// Set false when a document is picked and true again when F3 empties the grid; this form
        /// only writes it, for the caller to read.
        /// </summary>
        public bool m_proveedor_enabled { get; set; }
        /// <summary>
        /// Base for new lineaid values: a newly picked row without an id gets m_last_lineaid + 1,
        /// and the property then holds that value for the caller to read back.
        /// </summary>
        public int m_last_lineaid { get; set; }
        /// <summary>
        /// Set by deletes, accepted amount edits and document picks; cleared at the end of
        /// CargarData so loaded rows do not count as changes.
        /// </summary>
        public bool m_edited { get; set; }
        private sam3_apiclass clscom = new sam3_apiclass();

        public ban_trans_egresos_data_pagos()
        {
            InitializeComponent();
        }

        private void comp_trans_compras_cruces_Load(Object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the saved per-user position, with the designer position as the default when
            // nothing is stored.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // The F5 handler fills this table without creating it, so it must exist before any
            // lookup.
            dt_docs = new DataTable("docs");
            dt_docs.Columns.Add("tipo");
            dt_docs.Columns.Add("numerosam", Type.GetType("System.Int64"));
            dt_docs.Columns.Add("linea", Type.GetType("System.Int16"));
        }

        private void comp_trans_compras_cruces_Shown(Object sender, EventArgs e)
        {

        }

        private void comp_trans_compras_cruces_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Setting DialogResult here means every way of closing (button, Esc, title bar)
            // reports OK only when rows changed, overriding the Cancel that cmd_cerrar sets.
            if (m_edited == true)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void comp_trans_compras_cruces_FormClosed(Object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void comp_trans_compras_cruces_KeyDown(Object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees unmodified Esc and F3 before the grid and turns
            // them into button clicks.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_eliminar.PerformClick();
            }
        }

        /// <summary>
        /// Rebuilds the grid from the given payments, recomputes the total, then selects the first
        /// row's numerosam cell, or adds a blank row when the list is empty.
        /// </summary>
        public void CargarData(List<SamServer.mem_ban_transpagos> pagos)
        {           
            grid_pagos.Focus();
            // Keeps only fixed row 0, the header, discarding rows from any earlier load.
            grid_pagos.Rows.Count = 1;
            foreach (SamServer.mem_ban_transpagos pago in pagos)
            {
                // AddItem appends a row whose leading cells come from the vbTab-joined string; the
                // other columns are then set by name on that new last row.
                grid_pagos.AddItem(pago.doc_tipo + sam3_core.vbTab + pago.doc_num.ToString() + sam3_core.vbTab + pago.doc_linea.ToString());
                grid_pagos[grid_pagos.Rows.Count - 1, "fechadoc"] = pago.doc_fecha;
                grid_pagos[grid_pagos.Rows.Count - 1, "referencia"] = pago.doc_ref;
                grid_pagos[grid_pagos.Rows.Count - 1, "valordoc"] = pago.doc_valor;
                grid_pagos[grid_pagos.Rows.Count - 1, "saldo"] = pago.doc_saldo;
                grid_pagos[grid_pagos.Rows.Count - 1, "apagar"] = pago.abono;
                grid_pagos[grid_pagos.Rows.Count - 1, "lineaid"] = pago.lineaid;
                // valido 1 marks a real document row: only such rows allow apagar edits and
                // survive the selection moving away.
                grid_pagos[grid_pagos.Rows.Count - 1, "valido"] = 1;
            }
            GridDetalle_Sumatoria();
            if (grid_pagos.Rows.Count > 1)
            {
                grid_pagos.Select(1, ((C1.Win.C1FlexGrid.Column)grid_pagos.Cols["numerosam"]).Index); 
            }
            else
            {
                // With no payments, a blank row gives the user somewhere to start an F5 lookup.
                GridDetalle_AgregarLinea(0);
            }

            m_edited = false;
        }

        private void cmd_cerrar_Click(Object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Removes the current row only when it holds a document. A blank current row is left alone
        /// without a beep; the beep is only for having no data row selected.
        /// </summary>
        private void cmd_eliminar_Click(Object sender, EventArgs e)
        {
            grid_pagos.Focus();
            if (grid_pagos.Row > 0)
            {
                if (grid_pagos.Row > 0 && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 1)
                {
                    grid_pagos.RemoveItem(grid_pagos.Row);
                    m_edited = true;
                    GridDetalle_Sumatoria();
                    // With only the header left, a fresh blank row is appended and selected so the
                    // grid is never empty.
                    if (grid_pagos.Rows.Count == 1)
                    {
                        GridDetalle_AgregarLinea(0);
                        grid_pagos.Select(grid_pagos.Rows.Count - 1, ((C1.Win.C1FlexGrid.Column)grid_pagos.Cols["numerosam"]).Index);
                    }
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void loadcircle_Click(Object sender, EventArgs e)
        {

        }

        private void grid_detalle_Click(Object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For data rows, moving into a column that cannot be selected is cancelled and redirected:
        /// rightward moves search forward from the target column, other moves search backward.
        /// Clicking a saldo cell, for example, lands on the nearest selectable column in the
        /// direction of travel.
        /// </summary>
        private void grid_detalle_BeforeSelChange(Object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.NewRange.r1 > 0)
            {
                if (GridDetalle_IsColSelectable(e.NewRange.c1) == false)
                {
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        GridDetalle_SelectNextCol(e.NewRange.c1);
                    }
                    else
                    {
                        GridDetalle_SelectPrevCol(e.NewRange.c1);
                    }
                }
            }
        }

        private void grid_detalle_AfterSelChange(Object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // When the selection leaves a row, that row is removed if it still exists and its
            // valido is not 1, so abandoned blank rows disappear.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.OldRange.r1 >= 1)
                {
                    if (e.OldRange.r1 <= grid_pagos.Rows.Count - 1)
                    {
                        if (grid_pagos[e.OldRange.r1, "numerosam"] != null)
                        {
                            if (Mycls.toint(grid_pagos[e.OldRange.r1, "valido"]) != 1)
                            {                                
                                grid_pagos.RemoveItem(e.OldRange.r1);
                                GridDetalle_Sumatoria();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Blocks edits in columns that cannot be modified and records the starting apagar for a
        /// possible rollback. If the checks throw, the exception is swallowed and the edit is not
        /// cancelled.
        /// </summary>
        private void grid_detalle_StartEdit(Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (GridDetalle_IsColModifiable(e.Col) == false)
                {
                    e.Cancel = true;
                }
                else
                {
                    last_abono = Mycls.todec(grid_pagos[e.Row, "apagar"]);
                }
            }
            catch
            {

            }
        }

        private void grid_detalle_AfterEdit(Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // An amount is accepted up to the row's saldo. With saldo 150, an entry of 150 is kept
            // and one of 200 is reverted to last_abono with a message.
            if (e.Col == ((C1.Win.C1FlexGrid.Column)grid_pagos.Cols["apagar"]).Index)
            {
                if (Mycls.todec(grid_pagos[grid_pagos.Row, "apagar"]) <= Mycls.todec(grid_pagos[grid_pagos.Row, "saldo"]))
                {
                    m_edited = true;
                    GridDetalle_Sumatoria();
                    // Accepting an amount on the last row appends a blank row, which moves the
                    // selection onto it.
                    if (grid_pagos.Row == grid_pagos.Rows.Count - 1)
                    {
                        GridDetalle_AgregarLinea(0);
                    }
                }
                else
                {
                    e.Cancel = true;
                    // Restores last_abono on rejection. last_abono holds the amount the row had
                    // when the edit started.
                    grid_pagos[grid_pagos.Row, "apagar"] = last_abono;
                    GridDetalle_Sumatoria();
                    clscom.msgexcl("Valor de abono no es correcto.", "");
                }
            }
        }

        private void grid_detalle_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 inserts a blank row at the current position, but only when the current row
                // already holds a document.
                if (Mycls.tolng(grid_pagos[grid_pagos.Row, "numerosam"]) > 0)
                {
                    GridDetalle_AgregarLinea(grid_pagos.Row);
                    grid_pagos.Col = ((C1.Win.C1FlexGrid.Column)grid_pagos.Cols["numerosam"]).Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false && grid_pagos.Col == ((C1.Win.C1FlexGrid.Column)grid_pagos.Cols["numerosam"]).Index && Mycls.tolng(grid_pagos[grid_pagos.Row, "numerosam"]) == 0)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F5 only reaches here from the numerosam column of a row without a document,
                // because the branch condition requires both.
                if (Mycls.tolng(m_proveedor) > 0)
                {
                    dt_docs.Rows.Clear();
                    // Every data row is sent, including the current blank one.
                    for (int x = 1; x <= grid_pagos.Rows.Count - 1; x++)
                    {
                        dt_docs.Rows.Add(grid_pagos[x, "tipo"], grid_pagos[x, "numerosam"], grid_pagos[x, "linea"]);
                    }
                    m_browsing = true;
                    cxp_lista_deudas frm = new cxp_lista_deudas(Mycls.tolng(m_proveedor), "", 0, dt_docs);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        m_proveedor_enabled = false;
                        m_edited = true;
                        grid_pagos[grid_pagos.Row, "tipo"] = frm.m_return_tipo;
                        grid_pagos[grid_pagos.Row, "numerosam"] = frm.m_return_numero;
                        grid_pagos[grid_pagos.Row, "linea"] = frm.m_return_linea;
                        grid_pagos[grid_pagos.Row, "fechadoc"] = frm.m_return_fechadoc;
                        grid_pagos[grid_pagos.Row, "referencia"] = frm.m_return_ref;
                        grid_pagos[grid_pagos.Row, "valordoc"] = frm.m_return_valor;
                        grid_pagos[grid_pagos.Row, "saldo"] = frm.m_return_saldo;
                        // The amount to pay defaults to the whole outstanding balance.
                        grid_pagos[grid_pagos.Row, "apagar"] = frm.m_return_saldo;
                        grid_pagos[grid_pagos.Row, "valido"] = 1;
                        // An existing lineaid is kept. Otherwise, with m_last_lineaid at 4, the
                        // row gets 5 and the counter becomes 5.
                        if (Mycls.toint(grid_pagos[grid_pagos.Row, "lineaid"]) == 0)
                        {
                            grid_pagos[grid_pagos.Row, "lineaid"] = m_last_lineaid + 1;
                            m_last_lineaid += 1;
                        }
                        grid_pagos.Select(grid_pagos.Row, ((C1.Win.C1FlexGrid.Column)grid_pagos.Cols["apagar"]).Index);
                    }
                    // The lookup form is disposed whether or not a document was chosen.
                    frm.Dispose();
                    GridDetalle_Sumatoria();
                    m_browsing = false;
                }
                else
                {
                    clscom.msgexcl("Debe seleccionar un proveedor válido para esta opción", "");
                }
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Removing the last document leaves a blank row inserted at index 1 and re-enables
                // the supplier.
                if (grid_pagos.Row > 0 && Mycls.tolng(grid_pagos[grid_pagos.Row, "numerosam"]) > 0)
                {
                    grid_pagos.RemoveItem(grid_pagos.Row);
                    m_edited = true;
                    if (grid_pagos.Rows.Count == 1)
                    {
                        GridDetalle_AgregarLinea(1);
                        grid_pagos.Select(1, ((C1.Win.C1FlexGrid.Column)grid_pagos.Cols["numerosam"]).Index);
                        m_proveedor_enabled = true;
                    }
                    GridDetalle_Sumatoria();
                }
            }
            else if (e.KeyCode == Keys.Down && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // On the last row, Down appends a blank row instead of trying to move past the
                // end, but only when that row holds a document.
                if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 1)
                {
                    GridDetalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Right && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // When no selectable column lies to the right, Right either appends a row (last
                // valid row) or moves down a row.
                if (GridDetalle_SelectNextCol(grid_pagos.Col + 1) == false)
                {
                    if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 1)                    
                    {
                        GridDetalle_AgregarLinea(0);
                    }
                    else if (grid_pagos.Row < grid_pagos.Rows.Count - 1)
                    {
                        // BeforeSelChange redirects this selection if the target column cannot be
                        // selected.
                        grid_pagos.Select(grid_pagos.Row + 1, ((C1.Win.C1FlexGrid.Column)grid_pagos.Cols["tipodoc"]).Index);
                    }
                }
            }
        }

        private void grid_detalle_Leave(Object sender, EventArgs e)
        {
            // Leaving the grid drops the current blank row, except row 1 or while the lookup
            // dialog is open, so a lone blank first row stays.
            if (grid_pagos.Row > 1 && m_browsing == false && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 0)
            {
                grid_pagos.RemoveItem(grid_pagos.Row);
            }
        }

        /// <summary>
        /// Scans from col to the last column for the first selectable one and selects it in the
        /// current row. It returns false when none is found or col is already the last column; a
        /// match at index 0 also counts as none.
        /// </summary>
        private bool GridDetalle_SelectNextCol(int col)
        {
            int nextcol = 0;

            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int x = col; x <= grid_pagos.Cols.Count - 1; x++)
                {
                    if (GridDetalle_IsColSelectable(x))
                    {
                        nextcol = x;
                        break;
                    }
                }
            }
            if (nextcol > 0)
            {
                grid_pagos.Select(grid_pagos.Row, nextcol);
                return true;
            }
            else
            {
                return false;
            }
        }

        private void GridDetalle_SelectPrevCol(int col)
        {
            // -1 means no selectable column was found, in which case nothing changes.
            int nextcol = -1;

            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int x = col; x >= 0; x--)
                {
                    if (GridDetalle_IsColSelectable(x))
                    {
                        nextcol = x;
                        break;
                    }
                }
            }
            if (nextcol >= 0)
            {
                // On the header row only the column moves, since no data cell can be selected
                // there.
                if (grid_pagos.Row > 0)
                {
                    grid_pagos.Select(grid_pagos.Row, nextcol);
                }
                else
                {
                    grid_pagos.Col = nextcol;
                }
            }
        }

        /// <summary>
        /// Only two columns can be selected: numerosam, and apagar when the current row is a valid
        /// data row. The check uses the current row, not the row being moved to.
        /// </summary>
        private bool GridDetalle_IsColSelectable(int col)
        {
            if (((C1.Win.C1FlexGrid.Column)grid_pagos.Cols[col]).Visible == true)
            {
                if (grid_pagos.Cols[col].Name == "numerosam")
                {
                    return true;
                } 
                else if (grid_pagos.Row > 0 && grid_pagos.Row <= grid_pagos.Rows.Count - 1 && Mycls.todec(grid_pagos[grid_pagos.Row, "valido"]) == 1 && grid_pagos.Cols[col].Name == "apagar")
                {
                    return true;
                }
            }
            
            return false;
        }

        private bool GridDetalle_IsColModifiable(int col)
        {
            // tipodoc is editable only while the current row has no document; apagar is editable
            // only on visible, valid rows.
            if (grid_pagos.Cols[col].Name == "tipodoc" && Mycls.tolng(grid_pagos[grid_pagos.Row, "numerosam"]) == 0)
            {
                return true;
            }
            if (((C1.Win.C1FlexGrid.Column)grid_pagos.Cols[col]).Visible == true && Mycls.todec(grid_pagos[grid_pagos.Row, "valido"]) == 1 && grid_pagos.Cols[col].Name == "apagar")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Zero appends a blank row at the end; any other value inserts one at that index. Either
        /// way the row is reset and its numerosam cell selected.
        /// </summary>
        private void GridDetalle_AgregarLinea(int row)
        {
            if (row == 0)
            {
                grid_pagos.AddItem("");
                GridDetalle_ResetLinea(grid_pagos.Rows.Count - 1);				
				grid_pagos.Row = grid_pagos.Rows.Count - 1;
                grid_pagos.Select(grid_pagos.Rows.Count - 1, ((C1.Win.C1FlexGrid.Column)grid_pagos.Cols["numerosam"]).Index);
            }
            else
            {
                grid_pagos.AddItem(sam3_core.vbTab + sam3_core.vbTab + "0" + sam3_core.vbTab + "0", row);
                GridDetalle_ResetLinea(row);
				grid_pagos.Row = row;
                grid_pagos.Select(row, ((C1.Win.C1FlexGrid.Column)grid_pagos.Cols["numerosam"]).Index);
            }
        }
		
		/// <summary>
		/// Writes placeholder values to every named column, with valido 0 marking the row as blank.
		/// Any exception from a cell write is swallowed.
		/// </summary>
		private void GridDetalle_ResetLinea(int row)
		{
			try
            {   
                grid_pagos[row, "tipo"] = "";
                grid_pagos[row, "numerosam"] = 0;
				grid_pagos[row, "linea"] = 0;
				grid_pagos[row, "fechadoc"] = "";
                grid_pagos[row, "referencia"] = "";
                grid_pagos[row, "valordoc"] = 0;
                grid_pagos[row, "saldo"] = 0;
                grid_pagos[row, "apagar"] = 0;
                grid_pagos[row, "lineaid"] = 0;
                grid_pagos[row, "valido"] = 0;
			}
			catch
            {
				
			}
		}

        private void GridDetalle_Sumatoria()
        {
            // The total restarts at zero and adds apagar over all data rows, with blank rows
            // adding 0. Rows of 100.00, 50.25 and a blank give 150.25.
            txt_abonosdocs.Value = 0;
            for (int x = 1; x <= grid_pagos.Rows.Count - 1; x++)
            {
                txt_abonosdocs.Value = Mycls.todec(txt_abonosdocs.Value) + Mycls.todec(grid_pagos[x, "apagar"]);
            }
        }
    }
}
