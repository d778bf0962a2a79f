/*
 * A dialog for viewing and editing employee advance lines in a grid. The caller passes a branch
 * table to the constructor, loads existing payment records with CargarData, sets m_last_lineaid,
 * and shows the form. Each data row has a "valido" flag that is set to 1 once an employee is
 * resolved, by load, typed lookup or F5 list. The flag decides which columns can be selected or
 * edited. A row left with the flag at 0 is dropped when the selection moves off it or the grid
 * loses focus. Adds, edits and removals set m_edited, which the closing handler turns into OK or
 * Cancel, and they refresh the read-only total of the "apagar" column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using tormerix;
using brilevia;
using SamServer;

namespace sam3_api
{
    public partial class ban_trans_egresos_data_antemp :Form
    {
        /// <summary>
        /// Highest line id already in use; the caller sets it before editing. Each newly validated
        /// row that has no id takes the next value and raises the counter. Example: with 7, the
        /// first new employee row gets lineaid 8 and the field becomes 8, so after closing it holds
        /// the last id handed out.
        /// </summary>
        public int m_last_lineaid { get; set; }
        /// <summary>
        /// Set by every add, change or removal of a line; CargarData clears it at the end, so
        /// loading alone does not count as an edit.
        /// </summary>
        public bool m_edited { get; set; }

        /// <summary>
        /// True only while an F5 lookup list is open, so grid_detalle_Leave keeps the current
        /// unvalidated row when focus moves to that list.
        /// </summary>
        bool m_browsing;
        /// <summary>
        /// Branch table used both to check a typed branch number and to fill the F5 branch list.
        /// </summary>
        System.Data.DataTable dt_sucursales;
        /// <summary>
        /// Branch value captured when editing of "suc" starts; AfterEdit puts it back when the new
        /// number is not found in dt_sucursales.
        /// </summary>
        int last_sucursal;

        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// The form keeps the caller's DataTable reference for its whole lifetime.
        /// </summary>
        public ban_trans_egresos_data_antemp(System.Data.DataTable sucursales)
        {
            InitializeComponent();

            dt_sucursales = sucursales;
        }

        private void comp_trans_compras_cruces_Load(System.Object sender, System.EventArgs e)
        {
            // Position is read from per-user settings under the form's Name, with the designer
            // position as default; FormClosed writes it back under the same keys.
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_trans_compras_cruces_Shown(object sender, System.EventArgs e)
        {
        }

        private void comp_trans_compras_cruces_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // DialogResult is assigned on every close path, including Esc through cmd_cerrar whose
            // designer DialogResult is Cancel, so the caller gets OK exactly when something was
            // edited.
            if (m_edited)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void comp_trans_compras_cruces_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_trans_compras_cruces_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so these form-level shortcuts mirror the button captions: Esc
            // closes and F3 deletes, but only when no modifier key is held.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_eliminar.PerformClick();
            }
        }

        public void CargarData(List<mem_ban_transpagos> pagos)
        {
            grid_pagos.Focus();

            // Keeping one row leaves only the header row; data rows start at index 1 throughout
            // this class.
            grid_pagos.Rows.Count = 1;

            foreach( mem_ban_transpagos p in pagos)
            {
                // AddItem splits the tab-separated text across the leading columns in order; the
                // remaining cells are then set by column name on the row just appended.
                grid_pagos.AddItem(p.empleado.ToString() + sam3_core.vbTab + p.doc_ref);
                grid_pagos[grid_pagos.Rows.Count - 1, "suc"] = p.doc_suc;
                grid_pagos[grid_pagos.Rows.Count - 1, "tipo"] = p.doc_tipo;
                grid_pagos[grid_pagos.Rows.Count - 1, "apagar"] = p.abono;
                grid_pagos[grid_pagos.Rows.Count - 1, "observacion"] = p.observacion;
                grid_pagos[grid_pagos.Rows.Count - 1, "lineaid"] = p.lineaid;
                // Loaded lines already have an employee, so they are marked valid at once and all
                // their editable columns open up.
                grid_pagos[grid_pagos.Rows.Count - 1, "valido"] = 1;
            }

            GridDetalle_Sumatoria();
            if (grid_pagos.Rows.Count > 1)
            {
                grid_pagos.Select(1, grid_pagos.Cols["empleado"].Index);
            }
            else
            {
                // With nothing loaded, a blank line is added so the user can start typing an
                // employee straight away.
                GridDetalle_AgregarLinea(0);
            }

            m_edited = false;
        }

        private void cmd_cerrar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cmd_eliminar_Click(System.Object sender, System.EventArgs e)
        {
            grid_pagos.Focus();
            if (grid_pagos.Row > 0)
            {
                // Only validated rows are removed; a current row with valido 0 is left alone
                // without a beep. Removing the last data row adds a blank one so the grid always
                // keeps an entry line.
                if (grid_pagos.Row > 0 && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 1)
                {
                    grid_pagos.RemoveItem(grid_pagos.Row);
                    m_edited = true;
                    GridDetalle_Sumatoria();
                    if (grid_pagos.Rows.Count == 1)
                    {
                        this.GridDetalle_AgregarLinea(0);
                        grid_pagos.Select(grid_pagos.Rows.Count-1, grid_pagos.Cols["empleado"].Index);
                    }
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void loadcircle_Click(object sender, EventArgs e)
        {
        }

        #region Eventos de los grids

        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }

        private void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Row 0 is the header and is not checked. For data rows, a move into a column
            // GridDetalle_IsColSelectable rejects is cancelled and redirected in the direction of
            // travel: moving right jumps to the next allowed column, moving left to the previous
            // one.
            if (e.NewRange.r1 > 0)
            {
                if (!this.GridDetalle_IsColSelectable(e.NewRange.c1))
                {
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        this.GridDetalle_SelectNextCol(e.NewRange.c1);
                    }
                    else
                    {
                        this.GridDetalle_SelectPrevCol(e.NewRange.c1);
                    }
                }
            }
        }

        private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if(e.OldRange.r1 != e.NewRange.r1)
            {
                // The bounds check matters because the old row may already have been removed. A
                // row that was left while still unvalidated is deleted, and the total is refreshed
                // because its amount no longer counts.
                if(e.OldRange.r1 >= 1 && e.OldRange.r1 <= grid_pagos.Rows.Count - 1)
                {
                    if (grid_pagos[e.OldRange.r1, "empleado"] != null)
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

        private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // Edits in columns GridDetalle_IsColModifiable rejects are cancelled. If anything
                // in this block throws, the catch leaves e.Cancel unset, so the edit goes ahead.
                if (GridDetalle_IsColModifiable(e.Col))
                {
                    if (e.Col == grid_pagos.Cols["suc"].Index)
                    {
                        last_sucursal = Mycls.toint(grid_pagos[e.Row, "suc"]);
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Employee lookup is awaited, so the rest runs after the search returns. From then on it
        /// writes to the edited row wherever it now sits, and does nothing if that row was removed.
        /// A found employee fills name, branch and type "ANT",
        /// marks the row valid and, only the first time, assigns a new line id. A miss clears the
        /// whole row.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == grid_pagos.Cols["empleado"].Index)
            {
                // The Row object is taken before the await because e.Row is only a position and
                // may point elsewhere once the search returns.
                C1.Win.C1FlexGrid.Row fila = grid_pagos.Rows[e.Row];
                mod_rol_empleados_mini x = await clscom.Search_Empleado(grid_pagos[e.Row, "empleado"], false, false, 0, true);

                int row = fila.Index;
                if (row < 1)
                {
                    return;
                }

                if (x.encontrado == 1)
                {
                    grid_pagos[row, "referencia"] = x.empl_nombre_comp;
                    grid_pagos[row, "suc"] = x.empl_sucursal;
                    grid_pagos[row, "tipo"] = "ANT";
                    grid_pagos[row, "valido"] = 1;
                    if (Mycls.toint(grid_pagos[row, "lineaid"]) == 0)
                    {
                        grid_pagos[row, "lineaid"] = m_last_lineaid + 1;
                        m_last_lineaid += 1;
                    }

                    // The cursor jumps to the branch column only if the user is still on that row,
                    // so a late search result does not pull the selection away from another row.
                    if (row == grid_pagos.Row)
                    {
                        grid_pagos.Select(row, grid_pagos.Cols["suc"].Index);
                    }
                }
                else
                {
                    grid_pagos[row, "empleado"] = 0;
                    GridDetalle_ResetLinea(row);
                }
                m_edited = true;
            }
            else if (e.Col == grid_pagos.Cols["suc"].Index)
            {
                // A typed branch is looked up in dt_sucursales. If it is found, the cursor
                // advances; otherwise the value captured in StartEdit is restored, and m_edited is
                // not set.
                mod_mant_sucursales_mini sucursal = clscom.Search_SucursalDT(this.dt_sucursales, grid_pagos[e.Row, "suc"], true);

                if (sucursal.encontrado == 1)
                {
                    m_edited = true;
                    GridDetalle_SelectNextCol(e.Col);
                }
                else
                {
                    grid_pagos[e.Row, "suc"] = last_sucursal;
                }
            }
            else if (e.Col == grid_pagos.Cols["apagar"].Index)
            {
                m_edited = true;
                // Amount changes alter the total, so it is recomputed right after the edit.
                GridDetalle_Sumatoria();
            }
            else if (e.Col == grid_pagos.Cols["observacion"].Index)
            {
                m_edited = true;
                // Finishing the remark on the last row appends a fresh line, which keeps data
                // entry flowing downward.
                if (grid_pagos.Row == grid_pagos.Rows.Count - 1)
                {
                    GridDetalle_AgregarLinea(0);
                }
            }
        }

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc is swallowed inside the grid.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 inserts a blank line at the current position, pushing the current row down,
                // but only when the current row already holds an employee number above 0.
                if (Mycls.tolng(grid_pagos[grid_pagos.Row, "empleado"]) > 0)
                {
                    GridDetalle_AgregarLinea(grid_pagos.Row);
                    grid_pagos.Col = grid_pagos.Cols["empleado"].Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["suc"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The flag stays set across the modal branch list so the Leave handler does not
                // delete the row while focus is away.
                m_browsing = true;

                mod_mant_sucursales_mini x = clscom.Lista_SucursalesDT(dt_sucursales);

                if (x.encontrado == 1)
                {
                    m_edited = true;
                    grid_pagos[grid_pagos.Row, "suc"] = x.suc_numero;
                    // The search starts one column past "suc", so the cursor lands on the first
                    // allowed column to its right.
                    GridDetalle_SelectNextCol(grid_pagos.Col + 1);
                }

                m_browsing = false;
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["empleado"].Index && Mycls.tolng(grid_pagos[grid_pagos.Row, "empleado"]) == 0)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                m_browsing = true;
                // F5 on the employee column only opens the list when the row has no employee yet
                // (0). A picked employee fills the row the same way a successful typed lookup does
                // in grid_detalle_AfterEdit.
                mod_rol_empleados_mini x = clscom.Lista_Empleados(false,false,0);

                if (x.encontrado == 1)
                {
                    m_edited = true;
                    grid_pagos[grid_pagos.Row, "empleado"] = x.empl_numero;
                    grid_pagos[grid_pagos.Row, "referencia"] = x.empl_nombre_comp;
                    grid_pagos[grid_pagos.Row, "suc"] = x.empl_sucursal;
                    grid_pagos[grid_pagos.Row, "tipo"] = "ANT";
                    grid_pagos[grid_pagos.Row, "valido"] = 1;
                    if (Mycls.toint(grid_pagos[grid_pagos.Row, "lineaid"]) == 0)
                    {
                        grid_pagos[grid_pagos.Row, "lineaid"] = m_last_lineaid + 1;
                        m_last_lineaid += 1;
                    }

                    grid_pagos.Select(grid_pagos.Row, grid_pagos.Cols["suc"].Index);
                }

                GridDetalle_Sumatoria();
                m_browsing = false;
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F3 removes the current row only when it has an employee above 0. If that was the
                // last data row, a blank line is inserted at row 1 and selected.
                if (grid_pagos.Row > 0 && Mycls.tolng(grid_pagos[grid_pagos.Row, "empleado"]) > 0)
                {
                    grid_pagos.RemoveItem(grid_pagos.Row);
                    m_edited = true;
                    if (grid_pagos.Rows.Count == 1)
                    {
                        this.GridDetalle_AgregarLinea(1);
                        grid_pagos.Select(1, grid_pagos.Cols["empleado"].Index);
                    }
                    GridDetalle_Sumatoria();
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down on the last row appends a blank line only when that row is validated, so at
                // most one unvalidated line sits at the end.
                if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 1)
                {
                    GridDetalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Right moves to the next allowed column. When none remains, it appends a line
                // from a validated last row, or else moves to the employee column of the next row.
                if (!GridDetalle_SelectNextCol(grid_pagos.Col + 1))
                {
                    if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 1)
                    {
                        GridDetalle_AgregarLinea(0);
                    }
                    else if (grid_pagos.Row < grid_pagos.Rows.Count - 1)
                    {
                        grid_pagos.Select(grid_pagos.Row + 1, grid_pagos.Cols["empleado"].Index);
                    }
                }
            }
        }

        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            // When focus leaves the grid, an unvalidated current row is dropped unless a lookup
            // list is open; row 1 is never removed here.
            if (grid_pagos.Row > 1 && !m_browsing && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 0)
            {
                grid_pagos.RemoveItem(grid_pagos.Row);
            }
        }

        private bool GridDetalle_SelectNextCol(int col)
        {
            // newcol stays 0 when nothing is found, so column 0 cannot be a result and 0 means
            // "none". Example: with col already at Cols.Count - 1 the loop is skipped and false is
            // returned, which the Right key uses to move to another row.
            int newcol = 0;

            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int i = col; i <= grid_pagos.Cols.Count - 1; i++)
                {
                    if (GridDetalle_IsColSelectable(i))
                    {
                        newcol = i;
                        break;
                    }
                }
            }

            if (newcol > 0)
            {
                grid_pagos.Select(grid_pagos.Row, newcol);
                return true;
            }

            return false;
        }

        private void GridDetalle_SelectPrevCol(int col)
        {
            // Scans from col back toward column 0 for the first allowed column. On the header row
            // it only sets Col instead of selecting a range.
            int newcol = -1;

            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int i = col; i >= 0; i--)
                {
                    if (GridDetalle_IsColSelectable(i))
                    {
                        newcol = i;
                        break;
                    }
                }
            }

            if (newcol >= 0)
            {
                if (grid_pagos.Row > 0)
                {
                    grid_pagos.Select(grid_pagos.Row, newcol);
                }
                else
                {
                    grid_pagos.Col = newcol;
                }
            }
        }

        /// <summary>
        /// Judged against the current row, not the target row. The employee column is allowed
        /// whenever it is visible. "suc", "apagar" and "observacion" are allowed only on a
        /// validated data row, and every other column is always refused.
        /// </summary>
        private bool GridDetalle_IsColSelectable(int col)
        {
            if (grid_pagos.Cols[col].Visible)
            {
                if (grid_pagos.Cols[col].Name == "empleado")
                {
                    return true;
                }
                else if (grid_pagos.Row > 0 && grid_pagos.Row <= grid_pagos.Rows.Count - 1)
                {
                    if (Mycls.todec(grid_pagos[grid_pagos.Row, "valido"]) == 1)
                    {
                        if (grid_pagos.Cols[col].Name == "suc")
                        {
                            return true;
                        }
                        else if (grid_pagos.Cols[col].Name == "apagar")
                        {
                            return true;
                        }
                        else if (grid_pagos.Cols[col].Name == "observacion")
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same column rules as GridDetalle_IsColSelectable, used by StartEdit to decide whether
        /// editing may begin.
        /// </summary>
        private bool GridDetalle_IsColModifiable(int col)
        {
            if (grid_pagos.Cols[col].Visible)
            {
                if (grid_pagos.Cols[col].Name == "empleado")
                {
                    return true;
                }
                else if (Mycls.todec(grid_pagos[grid_pagos.Row, "valido"]) == 1)
                {
                    if (grid_pagos.Cols[col].Name == "suc")
                    {
                        return true;
                    }
                    else if (grid_pagos.Cols[col].Name == "apagar")
                    {
                        return true;
                    }
                    else if (grid_pagos.Cols[col].Name == "observacion")
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void GridDetalle_AgregarLinea(int row)
        {
            // 0 appends at the end. Any other value inserts before that row index, shifting later
            // rows down. Either way the new row is cleared, made current and selected at the
            // employee column.
            if (row == 0)
            {
                grid_pagos.AddItem("");
                this.GridDetalle_ResetLinea(grid_pagos.Rows.Count - 1);
                grid_pagos.Row = grid_pagos.Rows.Count - 1;
                grid_pagos.Select(grid_pagos.Rows.Count - 1, grid_pagos.Cols["empleado"].Index);
            }
            else
            {
                // The tab-separated seed text is overwritten right away by GridDetalle_ResetLinea.
                grid_pagos.AddItem(sam3_core.vbTab + sam3_core.vbTab + "0" + sam3_core.vbTab + "0", row);
                this.GridDetalle_ResetLinea(row);
                grid_pagos.Row = row;
                grid_pagos.Select(row, grid_pagos.Cols["empleado"].Index);
            }
        }

        private void GridDetalle_ResetLinea(int row)
        {
            // Blanks all eight named cells and sets valido to 0, which locks every column except
            // the employee. If an assignment throws, the remaining cells are left unset and the
            // exception is swallowed.
            try
            {
                grid_pagos[row, "empleado"] = 0;
                grid_pagos[row, "referencia"] = "";
                grid_pagos[row, "suc"] = 0;
                grid_pagos[row, "tipo"] = "";
                grid_pagos[row, "apagar"] = 0;
                grid_pagos[row, "observacion"] = "";
                grid_pagos[row, "lineaid"] = 0;
                grid_pagos[row, "valido"] = 0;
            }
            catch
            {
            }
        }

        private void GridDetalle_Sumatoria()
        {
            // The total is rebuilt from zero over data rows 1 to Rows.Count - 1. Example: amounts
            // 1000 and 234.5 give 1234.5, shown as "1,234.50" by the display format. Cleared rows
            // hold 0 and add nothing.
            txt_abonosdocs.Value = 0;

            for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
            {
                txt_abonosdocs.Value = Mycls.todec(txt_abonosdocs.Value) + Mycls.todec(grid_pagos[i, "apagar"]);
            }
        }

        #endregion
    }
}
