/*
 * Shows a modal dialog for editing a list of payroll payment lines in a grid. Each complete row
 * holds a document, its balance and the amount to pay against it. The caller fills the grid
 * through CargarData. The user adds documents by pressing F5 on the number column of an empty row,
 * which opens a lookup dialog, and can change only the amount to pay. Every change recomputes the
 * total at the bottom. Rows with valido 1 are complete; rows with valido 0 are blank placeholders
 * that the key, selection and focus handlers append and remove again, and closing returns OK only
 * when m_edited was set.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json.Linq;
using tormerix;
using SamServer;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    public class ban_trans_egresos_data_pagemp : Form
    {
        /// <summary>
        /// Set while the lookup dialog is open, so that the grid's Leave handler does not delete
        /// the row being filled when focus moves to that dialog.
        /// </summary>
        bool m_browsing;
        /// <summary>
        /// Holds the tipo, suc and numerosam of every grid row, with linea always 0. It is refilled
        /// before each F5 lookup and handed to the lookup dialog; Load creates its columns.
        /// </summary>
        DataTable dt_docs;
        /// <summary>
        /// Amount to pay as it stood when the current edit started. AfterEdit writes it back when
        /// the new amount exceeds the balance.
        /// </summary>
        decimal last_abono;

        private System.ComponentModel.IContainer components;
        internal sam_button cmd_eliminar;
        internal Label label_saldo;
        internal C1.Win.C1Input.C1NumericEdit txt_abonosdocs;
        internal sam_spinner loadcircle;
        internal sam_button cmd_cerrar;
        internal C1FlexGrid grid_pagos;

        private int _m_lastline_migrated = 0;
        /// <summary>
        /// Public counter of line ids handed out. A row picked through F5 with lineaid 0 takes this
        /// value plus one and the counter advances, so 7 gives the row 8 and leaves the counter at
        /// 8.
        /// </summary>
        public int m_last_lineaid
        {
            get { return _m_lastline_migrated; }
            set { _m_lastline_migrated = value; }
        }

        private bool _m_edited;
        /// <summary>
        /// Set by any add, delete or accepted amount change, and cleared at the end of CargarData;
        /// FormClosing turns it into the dialog result.
        /// </summary>
        public bool m_edited
        {
            get { return _m_edited; }
            set { _m_edited = value; }
        }


        /// <summary>
        /// Used here only to show the message box for a rejected amount.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public ban_trans_egresos_data_pagemp()
        {
            InitializeComponent();
 
        }

        /// <summary>
        /// Restores the window position saved under the form name, using the current position as
        /// the default. It then builds the dt_docs columns that the F5 lookup fills.
        /// </summary>
        private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name.ToString(), "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name.ToString(), "top", Top);

            dt_docs = new DataTable("docs");
            dt_docs.Columns.Add("tipo");
            dt_docs.Columns.Add("suc", Type.GetType("System.Int16"));
            dt_docs.Columns.Add("numerosam", Type.GetType("System.Int64"));
            dt_docs.Columns.Add("linea", Type.GetType("System.Int16"));

        }


        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces the Cancel result carried by the Close button, so a caller testing ShowDialog
        /// gets OK whenever anything was changed.
        /// </summary>
        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.m_edited == true)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Saves the position that Load reads back the next time the form opens.
        /// </summary>
        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name.ToString(), "left", Left);
            sam3_core.SaveSettingUsrInt(this.Name.ToString(), "top", Top);
        }


        /// <summary>
        /// KeyPreview is on, so this runs before the grid's own KeyDown; Esc and F3 without
        /// modifiers are routed to the Close and Delete buttons.
        /// </summary>
        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
        {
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
        /// Replaces all data rows with the given payments, keeping only the header row, and marks
        /// each loaded row as complete.
        /// </summary>
        public void CargarData(System.Collections.Generic.List<mem_ban_transpagos> pagos)
        {
            grid_pagos.Focus();
            grid_pagos.Rows.Count = 1;
            foreach (var item in pagos)
            {
                // The leading cells come from a tab-separated string, and the remaining ones are
                // set by column name on the row just appended.
                grid_pagos.AddItem(item.doc_tipo + sam3_core.vbTab + item.doc_suc.ToString() + sam3_core.vbTab + item.doc_num.ToString() + sam3_core.vbTab + item.doc_linea.ToString());
                grid_pagos[grid_pagos.Rows.Count - 1, "fechadoc"] = item.doc_fecha;
                grid_pagos[grid_pagos.Rows.Count - 1, "empleado"] = item.empleado;
                grid_pagos[grid_pagos.Rows.Count - 1, "referencia"] = item.doc_ref;
                grid_pagos[grid_pagos.Rows.Count - 1, "valordoc"] = item.doc_valor;
                grid_pagos[grid_pagos.Rows.Count - 1, "saldo"] = item.doc_saldo;
                grid_pagos[grid_pagos.Rows.Count - 1, "apagar"] = item.abono;
                grid_pagos[grid_pagos.Rows.Count - 1, "lineaid"] = item.lineaid;
                grid_pagos[grid_pagos.Rows.Count - 1, "valido"] = 1;
            }
            GridDetalle_Sumatoria();
            // With at least one payment, the cursor goes to the first row's number column. With an
            // empty list, a blank row is appended so there is always a row to type into.
            if (grid_pagos.Rows.Count > 1)
            {
                grid_pagos.Select(1, grid_pagos.Cols["numerosam"].Index);
            }
            else
            {
                GridDetalle_AgregarLinea(0);
            }
            // Cleared last, so that loading and the blank row it may add do not count as an edit.
            m_edited = false;
        }


        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Deletes the selected row only when it is complete, so a blank row is left alone; with
        /// the header row selected it only beeps.
        /// </summary>
        private void cmd_eliminar_Click(object sender, EventArgs e)
        {
            grid_pagos.Focus();
            if (grid_pagos.Row > 0)
            {
                if (grid_pagos.Row > 0 && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 1)
                {
                    grid_pagos.RemoveItem(grid_pagos.Row);
                    m_edited = true;
                    GridDetalle_Sumatoria();
                    // If the last data row was removed, a blank one is appended and selected so
                    // the grid never shows only its header.
                    if (grid_pagos.Rows.Count == 1)
                    {
                        GridDetalle_AgregarLinea(0);
                        grid_pagos.Select(grid_pagos.Rows.Count - 1, grid_pagos.Cols["numerosam"].Index);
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

        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Keeps the cursor on selectable columns of data rows. A move onto any other column is
        /// cancelled and redirected to the next selectable column when moving right, or the
        /// previous one when moving left. Selectability is checked against the row selected at the
        /// time of the event.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender,
          RangeEventArgs e)
        {
            if (e.NewRange.r1 > 0)
            {
                if (GridDetalle_IsColSelectable(e.NewRange.c1))
                {
                }
                else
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

        /// <summary>
        /// When the cursor moves to a different row, the row it left is deleted if it still has a
        /// non-null number cell but is not complete. The bounds check covers an old row index that
        /// no longer exists after an earlier delete.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender,
          RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                //Eliminar líneas vacias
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
        /// Only columns passing GridDetalle_IsColModifiable can enter edit mode, and for those the
        /// current amount is kept so AfterEdit can roll back. An exception here is swallowed and
        /// leaves the edit allowed.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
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

        /// <summary>
        /// Accepts a new amount only if it is not above the row's saldo. With saldo 80 and 100
        /// typed in, the edit is cancelled, the value saved at StartEdit is put back, the total is
        /// recomputed and a message is shown. Typing 50 instead is kept and marks the form edited.
        /// </summary>
        private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == grid_pagos.Cols["apagar"].Index)
            {
                if (Mycls.todec(grid_pagos[grid_pagos.Row, "apagar"]) <= Mycls.todec(grid_pagos[grid_pagos.Row, "saldo"]))
                {
                    m_edited = true;
                    GridDetalle_Sumatoria();
                    // Confirming an amount on the last row appends a fresh blank row for the next
                    // document.
                    if (grid_pagos.Row == grid_pagos.Rows.Count - 1)
                    {
                        GridDetalle_AgregarLinea(0);
                    }
                }
                else
                {
                    e.Cancel = true;
                    grid_pagos[grid_pagos.Row, "apagar"] = last_abono;
                    GridDetalle_Sumatoria();
                    clscom.msgexcl("Valor de abono no es correcto.", "");
                }
            }
        }


        /// <summary>
        /// Handles grid keys, all without modifiers. Esc is swallowed, F4 inserts a blank row above
        /// a filled one, and F5 on the number column of an empty row opens the lookup. F3 deletes a
        /// filled row, and Down or Right at the end of the grid append a blank row after a complete
        /// last row.
        /// </summary>
        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false
                && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false
                && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // A row is inserted only above a row that already has a document number, and it
                // takes that row's index.
                if (Mycls.tolng(grid_pagos[grid_pagos.Row, "numerosam"]) > 0)
                {
                    GridDetalle_AgregarLinea(grid_pagos.Row);
                    grid_pagos.Col = grid_pagos.Cols["numerosam"].Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false
                && e.Shift == false && grid_pagos.Col == grid_pagos.Cols["numerosam"].Index)
            {
                if (Mycls.tolng(grid_pagos[grid_pagos.Row, "numerosam"]) == 0)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Every grid row, blank ones included, is copied into dt_docs before it is
                    // passed to the lookup.
                    dt_docs.Rows.Clear();
                    for (int x = 1; x <= grid_pagos.Rows.Count - 1; x++)
                    {
                        dt_docs.Rows.Add(new Object[] {
                            grid_pagos[x,"tipo"],Mycls.toint(grid_pagos[x,"suc"]),grid_pagos[x,"numerosam"],0});
                    }
                    // Stays true until the lookup closes, so the Leave event raised when focus
                    // moves to the dialog does not delete this blank row.
                    m_browsing = true;
                    rol_lista_sueldosxpagar s = new rol_lista_sueldosxpagar(dt_docs);
                    if (s.ShowDialog() == DialogResult.OK)
                    {
                        m_edited = true;
                        grid_pagos[grid_pagos.Row, "tipo"] = s.m_return_tipo;
                        grid_pagos[grid_pagos.Row, "suc"] = s.m_return_suc;
                        grid_pagos[grid_pagos.Row, "numerosam"] = s.m_return_numero;
                        grid_pagos[grid_pagos.Row, "fechadoc"] = s.m_return_fecha;
                        grid_pagos[grid_pagos.Row, "empleado"] = s.m_return_empleado;
                        grid_pagos[grid_pagos.Row, "referencia"] = s.m_return_nombre;
                        grid_pagos[grid_pagos.Row, "valordoc"] = s.m_return_valor;
                        grid_pagos[grid_pagos.Row, "saldo"] = s.m_return_saldo;
                        // The amount to pay starts at the full saldo of the picked document and
                        // can be lowered afterwards in the apagar column.
                        grid_pagos[grid_pagos.Row, "apagar"] = s.m_return_saldo;
                        grid_pagos[grid_pagos.Row, "valido"] = 1;
                        // A row whose lineaid is already set keeps it; otherwise it takes the next
                        // number from m_last_lineaid.
                        if (Mycls.toint(grid_pagos[grid_pagos.Row, "lineaid"]) == 0)
                        {
                            grid_pagos[grid_pagos.Row, "lineaid"] = m_last_lineaid + 1;
                            m_last_lineaid = m_last_lineaid + 1;
                        }
                        grid_pagos.Select(grid_pagos.Row, grid_pagos.Cols["apagar"].Index);
                    }
                    // Runs whether or not a document was picked, and the total is recomputed in
                    // both cases.
                    s.Dispose();
                    GridDetalle_Sumatoria();
                    m_browsing = false;
                }
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false
                && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_pagos.Row > 0 && Mycls.tolng(grid_pagos[grid_pagos.Row, "numerosam"]) > 0)
                {
                    grid_pagos.RemoveItem(grid_pagos.Row);
                    m_edited = true;
                    // If the deletion left only the header, a blank row is inserted at position 1
                    // and selected.
                    if (grid_pagos.Rows.Count == 1)
                    {
                        GridDetalle_AgregarLinea(1);
                        grid_pagos.Select(1, grid_pagos.Cols["numerosam"].Index);
                    }
                    GridDetalle_Sumatoria();
                }
            }
            else if (e.KeyCode == Keys.Down && e.Control == false && e.Alt == false
                && e.Shift == false)
            {
                // Down on the last row appends a blank row only when that row is complete, so
                // repeated presses do not stack blank rows.
                if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 1)
                {
                    GridDetalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }

            else if (e.KeyCode == Keys.Right && e.Control == false && e.Alt == false
                && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Moves to the next selectable column to the right; false means nothing selectable
                // remains in this row.
                bool v = GridDetalle_SelectNextCol(grid_pagos.Col + 1);
                if (v == false)
                {
                    //ultima columna de la grid
                    if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 1)
                    {
                        GridDetalle_AgregarLinea(0);
                    }
                    else
                    {
                        if (grid_pagos.Row < grid_pagos.Rows.Count - 1)
                        {
                            grid_pagos.Select(grid_pagos.Row + 1, grid_pagos.Cols["numerosam"].Index);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When focus leaves the grid, the current row is removed if it is incomplete, except for
        /// row 1 and while the lookup dialog is open.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            if (grid_pagos.Row > 1 && !m_browsing && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 0)
            {
                //Eliminar línea si no tiene valor en datos necesarios
                grid_pagos.RemoveItem(grid_pagos.Row);
            }
        }

        /// <summary>
        /// Scans from col rightward to the last column and selects the first selectable cell in the
        /// current row, returning whether one was found. A col at or past the last column index is
        /// not scanned. Column 0 can never count as found, because j stays 0 when nothing matches.
        /// </summary>
        private bool GridDetalle_SelectNextCol(int col)
        {
            //Seleccionar siguiente columna válida de la grid
            int j = 0;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int x = col; x <= grid_pagos.Cols.Count - 1; x++)
                {
                    if (GridDetalle_IsColSelectable(x))
                    {
                        j = x;
                        break;
                    }
                }
            }
            if (j > 0)
            {
                grid_pagos.Select(grid_pagos.Row, j);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Scans from col leftward down to column 0 for the first selectable column. On a data row
        /// it selects that cell; on the header row it only moves Col. Like SelectNextCol, it does
        /// nothing when col is at or past the last column index.
        /// </summary>
        private void GridDetalle_SelectPrevCol(int col)
        {
            //Seleccionar anterior columna válida de la grid
            int v_col = -1;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int x = col; x >= 0; x--)
                {
                    if (GridDetalle_IsColSelectable(x))
                    {
                        v_col = x;
                        break;
                    }
                }
            }
            if (v_col >= 0)
            {
                if (grid_pagos.Row > 0)
                {
                    grid_pagos.Select(grid_pagos.Row, v_col);
                }
                else
                {
                    grid_pagos.Col = v_col;
                }
            }
        }

        /// <summary>
        /// A visible numerosam column is selectable on any row, and a visible apagar column only
        /// while the current row is complete; no other column is selectable.
        /// </summary>
        private bool GridDetalle_IsColSelectable(int col)
        {
            //Verificar si la columna de la grid es selecionable
            if ((grid_pagos.Cols[col] as C1.Win.C1FlexGrid.Column).Visible)
            {
                if (grid_pagos.Cols[col].Name == "numerosam")
                {
                    return true;
                }
                else
                {
                    if (grid_pagos.Row > 0 && grid_pagos.Row <= grid_pagos.Rows.Count - 1)
                    {
                        if (Mycls.todec(grid_pagos[grid_pagos.Row, "valido"]) == 1)
                        {
                            if (grid_pagos.Cols[col].Name == "apagar")
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        private bool GridDetalle_IsColModifiable(int col)
        {
            // tipodoc can be edited only on a row without a document number. On a valid row only the
            // visible apagar column can be edited, and every other case returns false.
            if (grid_pagos.Cols[col].Name == "tipodoc" && Mycls.tolng(grid_pagos[grid_pagos.Row, "numerosam"]) == 0)
            {
                return true;
            }
            if ((grid_pagos.Cols[col] as C1.Win.C1FlexGrid.Column).Visible)
            {
                if (Mycls.todec(grid_pagos[grid_pagos.Row, "valido"]) == 1)
                {
                    return grid_pagos.Cols[col].Name == "apagar";
                }
            }

            return false;
        }

        /// <summary>
        /// With row 0, appends a blank row at the end; with any other value, inserts one at that
        /// index. Either way the new row is reset to empty values and selected on its number
        /// column.
        /// </summary>
        private void GridDetalle_AgregarLinea(int row)
        {
            if (row == 0)
            {
                grid_pagos.AddItem("");
                GridDetalle_ResetLinea(grid_pagos.Rows.Count - 1);
                grid_pagos.Row = grid_pagos.Rows.Count - 1;
                grid_pagos.Select(grid_pagos.Rows.Count - 1, grid_pagos.Cols["numerosam"].Index);
            }
            else
            {
                grid_pagos.AddItem(sam3_core.vbTab + sam3_core.vbTab + "0" + sam3_core.vbTab + "0", row);
                GridDetalle_ResetLinea(row);
                grid_pagos.Row = row;
                grid_pagos.Select(row, grid_pagos.Cols["numerosam"].Index);
            }

        }

        /// <summary>
        /// Puts a row into the blank state, with valido 0, that the delete-on-leave and
        /// delete-on-row-change logic removes. Any exception while setting the cells is swallowed.
        /// </summary>
        private void GridDetalle_ResetLinea(int row)
        {
            try
            {
                grid_pagos[row, "tipo"] = "";
                grid_pagos[row, "suc"] = 0;
                grid_pagos[row, "numerosam"] = 0;
                grid_pagos[row, "fechadoc"] = "";
                grid_pagos[row, "referencia"] = "";
                grid_pagos[row, "valordoc"] = 0;
                grid_pagos[row, "saldo"] = 0;
                grid_pagos[row, "apagar"] = 0;
                grid_pagos[row, "lineaid"] = 0;
                grid_pagos[row, "valido"] = 0;
            }
            catch { }
        }

        /// <summary>
        /// Recomputes the total from scratch on each call by adding apagar over all data rows,
        /// where blank rows contribute 0. For example, amounts 100.00 and 50.25 plus a blank row
        /// give 150.25.
        /// </summary>
        private void GridDetalle_Sumatoria()
        {
            txt_abonosdocs.Value = 0;
            for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
            {
                txt_abonosdocs.Value = Mycls.todec(txt_abonosdocs.Value) + Mycls.todec(grid_pagos[i, "apagar"]);
            }
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every event handler used above. The grid's columns and
        /// styles are loaded from the form's resources, and rows are fixed at 19 pixels. The total
        /// field is read-only and disabled, and KeyPreview sends keys to the form before the grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_trans_egresos_data_pagemp));
            this.label_saldo = new Label();
            this.txt_abonosdocs = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new sam_spinner();
            this.cmd_cerrar = new sam_button();
            this.cmd_eliminar = new sam_button();
            this.grid_pagos = new C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonosdocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).BeginInit();
            this.SuspendLayout();
            // 
            // label_saldo
            // 
            this.label_saldo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label_saldo.BorderStyle = BorderStyle.Fixed3D;
            this.label_saldo.Location = new Point(612, 242);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new Size(80, 20);
            this.label_saldo.TabIndex = 338;
            this.label_saldo.Text = "Total cruces:";
            this.label_saldo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_abonosdocs
            // 
            this.txt_abonosdocs.AcceptsEscape = false;
            this.txt_abonosdocs.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txt_abonosdocs.AutoSize = false;
            this.txt_abonosdocs.BackColor = Color.FromArgb(216, 255, 255);
            this.txt_abonosdocs.CustomFormat = "0.00";
            this.txt_abonosdocs.DisabledForeColor = Color.Black;
            this.txt_abonosdocs.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonosdocs.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonosdocs.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_abonosdocs.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonosdocs.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonosdocs.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_abonosdocs.Enabled = false;
            this.txt_abonosdocs.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_abonosdocs.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonosdocs.ImagePadding = new Padding(0);
            this.txt_abonosdocs.Location = new Point(698, 242);
            this.txt_abonosdocs.Name = "txt_abonosdocs";
            this.txt_abonosdocs.NullText = "0";
            this.txt_abonosdocs.ReadOnly = true;
            this.txt_abonosdocs.Size = new Size(92, 20);
            this.txt_abonosdocs.TabIndex = 337;
            this.txt_abonosdocs.TabStop = false;
            this.txt_abonosdocs.Tag = null;
            this.txt_abonosdocs.TextAlign = HorizontalAlignment.Right;
            this.txt_abonosdocs.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_abonosdocs.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_abonosdocs.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new Point(770, 25);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(66, 63);
            this.loadcircle.TabIndex = 336;
            this.loadcircle.TabStop = false;
            this.loadcircle.Click += new EventHandler(this.loadcircle_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_cerrar.DialogResult = DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = SamIcon.cerrar;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new Point(105, 242);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new Size(92, 32);
            this.cmd_cerrar.TabIndex = 335;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Click += new EventHandler(this.cmd_cerrar_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_eliminar.ImageIcon = SamIcon.cancel;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Location = new Point(8, 242);
            this.cmd_eliminar.Margin = new Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new Size(92, 32);
            this.cmd_eliminar.TabIndex = 339;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new EventHandler(this.cmd_eliminar_Click);
            // 
            // grid_pagos
            // 
            this.grid_pagos.AllowDragging = AllowDraggingEnum.None;
            this.grid_pagos.AllowSorting = AllowSortingEnum.None;
            this.grid_pagos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_pagos.AutoClipboard = true;
            this.grid_pagos.AutoGenerateColumns = false;
            this.grid_pagos.BackgroundImageLayout = ImageLayout.Center;
            this.grid_pagos.ColumnInfo = resources.GetString("grid_pagos.ColumnInfo");
            this.grid_pagos.FocusRect = FocusRectEnum.Heavy;
            this.grid_pagos.Font = new Font("Microsoft Sans Serif", 8F);
            this.grid_pagos.HighLight = HighLightEnum.Never;
            this.grid_pagos.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.grid_pagos.Location = new Point(5, 5);
            this.grid_pagos.Name = "grid_pagos";
            this.grid_pagos.Rows.Count = 1;
            this.grid_pagos.Rows.DefaultSize = 19;
            this.grid_pagos.Rows.MaxSize = 19;
            this.grid_pagos.Rows.MinSize = 19;
            this.grid_pagos.SelectionMode = SelectionModeEnum.Cell;
            this.grid_pagos.Size = new Size(831, 231);
            this.grid_pagos.StyleInfo = resources.GetString("grid_pagos.StyleInfo");
            this.grid_pagos.TabIndex = 0;
            this.grid_pagos.BeforeSelChange += new RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_pagos.AfterSelChange += new RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_pagos.StartEdit += new RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_pagos.AfterEdit += new RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_pagos.Click += new EventHandler(this.grid_detalle_Click);
            this.grid_pagos.KeyDown += new KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_pagos.Leave += new EventHandler(this.grid_detalle_Leave);
            // 
            // ban_trans_egresos_data_pagemp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(840, 281);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_pagos);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.txt_abonosdocs);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ban_trans_egresos_data_pagemp";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Detalle pagos de nómina";
            this.FormClosing += new FormClosingEventHandler(this.comp_trans_compras_cruces_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.comp_trans_compras_cruces_FormClosed);
            this.Load += new EventHandler(this.comp_trans_compras_cruces_Load);
            this.Shown += new EventHandler(this.comp_trans_compras_cruces_Shown);
            this.KeyDown += new KeyEventHandler(this.comp_trans_compras_cruces_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonosdocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
