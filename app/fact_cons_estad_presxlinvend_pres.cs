/*
 * Loads per-salesperson budget rows from the srv_fact service into an editable grid, lets the user
 * add, look up, edit and delete rows while a running total of the budget column is kept, and posts
 * the valid rows back on save. When the form is shown, CargarLista fills grid_lista. The grid
 * handlers then keep a per-row "valido" flag that decides which cells may be selected or edited,
 * and they drop rows still lacking a valid employee on a row change or when focus leaves the grid.
 * GridDetalle_Sumatoria writes the total into txt_abonosdocs after loads, budget edits, lookups
 * and deletions. Saving sends only rows with valido 1, and a valid response closes the form with
 * DialogResult.OK. Window position is restored per user on Load and stored on FormClosed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using SamServer;

namespace sam3_api
{
    public class fact_cons_estad_presxlinvend_pres : Form
    {
        /// <summary>
        /// Set to true for as long as the F5 employee list is open, so grid_detalle_Leave does not
        /// remove the current row (still invalid) when focus moves to that list.
        /// </summary>
        private bool m_browsing;
        public int m_last_lineaid { get; set; }
        /// <summary>
        /// Set to true after any edit, insert or delete in the grid; it is public and nothing in
        /// this class resets it.
        /// </summary>
        public bool m_edited { get; set; }
        /// <summary>
        /// Service helper used for the API get and post calls, the employee search and list, and
        /// error messages.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_cons_estad_presxlinvend_pres()
        {
            InitializeComponent();
        }

        private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
        {
            // Stored user settings give the position, with the designer's current Left and Top as
            // defaults when none are saved.
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
        {
            // Loading starts only after the form is first displayed, so the window and spinner are
            // visible while the request is pending.
            CargarLista();
        }

        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// The form has KeyPreview set, so Escape, F10 and F3 with no modifier reach this handler.
        /// They map to the close, save and delete buttons.
        /// </summary>
        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_eliminar.PerformClick();
            }
        }
        private async void CargarLista()
        {

            try
            {
                loadcircle.Start();
                // Setting the count to 1 clears every data row and keeps only the header row 0.
                grid_lista.Rows.Count = 1;
                mod_apiresp rs = await clscom.Api_Get("srv_fact", "fact_cons_estad_presuplineav_preslist", "vend=0", true);
                if (rs.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(rs.content);
                    // The response is a JSON object, and its fact_estad_preslinpres property holds
                    // the array of budget rows.
                    List<mod_fact_estad_preslinpres> lista = JsonConvert.DeserializeObject<List<mod_fact_estad_preslinpres>>(data["fact_estad_preslinpres"].ToString());

                    foreach (mod_fact_estad_preslinpres r in lista)
                    {
                        // AddItem fills the leading columns from the tab-separated employee number
                        // and name. The other values are then set by column name on the row just
                        // appended.
                        grid_lista.AddItem(r.pres_vendedor + sam3_core.vbTab + r.empl_nombre_comp);
                        grid_lista[grid_lista.Rows.Count - 1, "presupuesto"] = r.pres_presupuesto;
                        grid_lista[grid_lista.Rows.Count - 1, "prc"] = r.pres_prc;
                        grid_lista[grid_lista.Rows.Count - 1, "orden"] = r.pres_orden;
                        // Rows loaded from the server count as already tied to an employee, so
                        // their budget, percentage and order cells become selectable and editable.
                        grid_lista[grid_lista.Rows.Count - 1, "valido"] = 1;

                    }
                    if (!grid_lista.Enabled)
                    {
                        grid_lista.Enabled = true;
                    }
                }



                // An empty result still leaves one blank row at index 1, so the user can start
                // typing an employee number at once.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Select(1, grid_lista.Cols["vendedor"].Index);
                }
                else
                {
                    GridDetalle_AgregarLinea(1);
                }

                GridDetalle_Sumatoria();
                grid_lista.Focus();

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // Runs after both a normal finish and a caught exception, so the spinner never stays
            // on.
            loadcircle.Stop();

        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only a valid row is removed. An invalid row on a data line does nothing and gives no
        /// beep, and the header row (Row 0) beeps. If the last data row is removed, a blank row is
        /// appended so the grid always has a line to edit.
        /// </summary>
        private void cmd_eliminar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                if (grid_lista.Row > 0 && Mycls.toint(grid_lista[grid_lista.Row, "valido"]) == 1)
                {
                    grid_lista.RemoveItem(grid_lista.Row);
                    m_edited = true;
                    GridDetalle_Sumatoria();
                    if (grid_lista.Rows.Count == 1)
                    {
                        GridDetalle_AgregarLinea(0);
                        grid_lista.Select(grid_lista.Rows.Count - 1, grid_lista.Cols["vendedor"].Index);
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
        /// On data rows, a move into a column the current row does not allow is cancelled and
        /// redirected in the direction of travel. For example, on a row with valido 0 only vendedor
        /// is selectable, so a move right into nombre is cancelled and the search to the right
        /// finds nothing, which leaves the selection where it was.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            if (e.NewRange.r1 > 0)
            {
                if (!GridDetalle_IsColSelectable(e.NewRange.c1))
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
        /// When the selection moves to another row, the row just left is removed if it has an
        /// employee value but valido is not 1. This discards half-entered lines. The upper-bound
        /// check covers a previous row index that no longer exists after a removal.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.OldRange.r1 >= 1)
                {
                    if (e.OldRange.r1 <= grid_lista.Rows.Count - 1)
                    {
                        if (grid_lista[e.OldRange.r1, "vendedor"] != null)
                        {
                            if (Mycls.toint(grid_lista[e.OldRange.r1, "valido"]) != 1)
                            {
                                grid_lista.RemoveItem(e.OldRange.r1);
                                GridDetalle_Sumatoria();
                            }
                        }
                    }
                }
            }
        }

        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // If the check throws, the catch leaves Cancel unset and the edit goes ahead.
                if (!GridDetalle_IsColModifiable(e.Col))
                {
                    e.Cancel = true;
                }
            }
            catch { }
        }

        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == grid_lista.Cols["vendedor"].Index)
            {
                // The Row object is kept rather than its index, because rows can be inserted or
                // removed while the search is awaited.
                C1.Win.C1FlexGrid.Row fila_editada = grid_lista.Rows[e.Row];
                mod_rol_empleados_mini lista = await clscom.Search_Empleado(grid_lista[e.Row, "vendedor"], false, false);

                // The edited row may have moved or been removed while the lookup ran.
                int fila = -1;
                for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
                {
                    if (grid_lista.Rows[i] == fila_editada)
                    {
                        fila = i;
                        break;
                    }
                }
                if (fila < 0)
                {
                    return;
                }

                // When the employee is found, the name is filled and the row marked valid. The
                // cursor jumps to the budget column only if the user is still on that row.
                if (lista.encontrado == 1)
                {
                    grid_lista[fila, "nombre"] = lista.empl_nombre_comp;
                    grid_lista[fila, "valido"] = 1;
                    if (fila == grid_lista.Row)
                    {
                        grid_lista.Select(fila, grid_lista.Cols["presupuesto"].Index);
                    }
                }
                else
                {
                    grid_lista[fila, "vendedor"] = 0;
                    // An unknown employee number clears the whole line back to its blank state
                    // with valido 0, so it may later be removed as an incomplete row.
                    GridDetalle_ResetLinea(fila);
                }

                m_edited = true;
            }
            else if (e.Col == grid_lista.Cols["presupuesto"].Index)
            {
                m_edited = true;
                GridDetalle_Sumatoria();
            }
            else if (e.Col == grid_lista.Cols["orden"].Index)
            {
                m_edited = true;

                // Finishing the order column on the last row appends a blank row, so Enter with
                // MoveAcross keeps flowing into a new line.
                if (grid_lista.Row == grid_lista.Rows.Count - 1)
                {
                    GridDetalle_AgregarLinea(0);
                }
            }
        }

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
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
                // F4 inserts a blank row at the current index, which pushes the current valid row
                // down. The cursor then moves to the employee column of the new row.
                if (Mycls.toint(grid_lista[grid_lista.Row, "valido"]) == 1)
                {
                    GridDetalle_AgregarLinea(grid_lista.Row);
                    grid_lista.Col = grid_lista.Cols["vendedor"].Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                // F5 only acts in the employee column. It opens the employee list while m_browsing
                // is true and, on a selection, fills the row and marks it valid.
                if (grid_lista.Col == grid_lista.Cols["vendedor"].Index)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    m_browsing = true;
                    mod_rol_empleados_mini lista = clscom.Lista_Empleados(true);

                    if (lista.encontrado == 1)
                    {
                        m_edited = true;
                        grid_lista[grid_lista.Row, "vendedor"] = lista.empl_numero;
                        grid_lista[grid_lista.Row, "nombre"] = lista.empl_nombre_comp;
                        grid_lista[grid_lista.Row, "valido"] = 1;
                        grid_lista.Select(grid_lista.Row, grid_lista.Cols["presupuesto"].Index);
                    }
                    GridDetalle_Sumatoria();
                    m_browsing = false;
                    return;
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // This repeats the delete button's rule, but an emptied grid gets its new row at
                // index 1 and the total is recomputed after the insert.
                if (grid_lista.Row > 0 && Mycls.toint(grid_lista[grid_lista.Row, "valido"]) == 1)
                {
                    grid_lista.RemoveItem(grid_lista.Row);
                    m_edited = true;
                    if (grid_lista.Rows.Count == 1)
                    {
                        GridDetalle_AgregarLinea(1);
                        grid_lista.Select(1, grid_lista.Cols["vendedor"].Index);
                    }
                    GridDetalle_Sumatoria();
                    return;
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // On the last row, Down appends a new line only when that row is valid. Otherwise
                // the grid's default movement applies.
                if (grid_lista.Row == grid_lista.Rows.Count - 1 && Mycls.toint(grid_lista[grid_lista.Row, "valido"]) == 1)
                {
                    GridDetalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                // Right is always consumed. It moves to the next selectable column of the row. At
                // the row's end it appends a line if this is the last valid row, or otherwise
                // moves to the next row's budget column, where BeforeSelChange may redirect it.
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (!GridDetalle_SelectNextCol(grid_lista.Col + 1))
                {
                    if (grid_lista.Row == grid_lista.Rows.Count - 1 && Mycls.toint(grid_lista[grid_lista.Row, "valido"]) == 1)
                    {
                        GridDetalle_AgregarLinea(0);

                    }
                    else
                    {
                        if (grid_lista.Row < grid_lista.Rows.Count - 1)
                        {
                            grid_lista.Select(grid_lista.Row + 1, grid_lista.Cols["presupuesto"].Index);
                        }
                    }
                }
                return;
            }

        }

        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            // With Row > 1 the first data row is never removed here. Other rows with valido 0 are
            // dropped when focus leaves the grid, unless the F5 list caused the focus change.
            if (grid_lista.Row > 1)
            {
                if (!m_browsing)
                {
                    if (Mycls.toint(grid_lista[grid_lista.Row, "valido"]) == 0)
                    {
                        grid_lista.RemoveItem(grid_lista.Row);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when no selectable column exists from col rightward. A start at the last
        /// column skips the scan, and a match found at column 0 is also treated as none, because 0
        /// stands for not found.
        /// </summary>
        private Boolean GridDetalle_SelectNextCol(int col)
        {
            int nextcol = 0;

            if (col < grid_lista.Cols.Count - 1)
            {
                for (int i = col; i <= grid_lista.Cols.Count - 1; i++)
                {
                    if (GridDetalle_IsColSelectable(i))
                    {
                        nextcol = i;
                        break;
                    }
                }
            }
            if (nextcol > 0)
            {
                grid_lista.Select(grid_lista.Row, nextcol);
                return true;
            }
            return false;
        }

        private void GridDetalle_SelectPrevCol(int col)
        {
            // A value of -1 stands for not found. As in SelectNextCol, a start at the last column
            // skips the scan.
            int nextcol = -1;

            if (col < grid_lista.Cols.Count - 1)
            {
                for (int i = col; i >= 0; i--)
                {
                    if (GridDetalle_IsColSelectable(i))
                    {
                        nextcol = i;
                        break;
                    }
                }
            }
            if (nextcol >= 0)
            {
                // On the header row only the column is set, without selecting a cell range.
                if (grid_lista.Row > 0)
                {
                    grid_lista.Select(grid_lista.Row, nextcol);
                }
                else
                {
                    grid_lista.Col = nextcol;

                }
            }
        }

        /// <summary>
        /// The employee column is selectable whenever it is visible. The budget, percentage and
        /// order columns need the current row to be a data row with valido 1, and nombre and any
        /// other column are never selectable. The check reads the current Row, not the target row
        /// of a pending move.
        /// </summary>
        private bool GridDetalle_IsColSelectable(int col)
        {
            if (grid_lista.Cols[col].Visible)
            {
                if (grid_lista.Cols[col].Name == "vendedor")
                {
                    return true;
                }
                else if (grid_lista.Row > 0 && grid_lista.Row <= grid_lista.Rows.Count - 1)
                {
                    if (Mycls.todec(grid_lista[grid_lista.Row, "valido"]) == 1)
                    {
                        if (grid_lista.Cols[col].Name == "presupuesto")
                        {
                            return true;
                        }
                        else if (grid_lista.Cols[col].Name == "prc")
                        {
                            return true;
                        }
                        else if (grid_lista.Cols[col].Name == "orden")
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Same rule as GridDetalle_IsColSelectable but without the row bounds check. A Row outside
        /// the grid can throw, and grid_detalle_StartEdit swallows that exception.
        /// </summary>
        private bool GridDetalle_IsColModifiable(int col)
        {
            if (grid_lista.Cols[col].Visible)
            {
                if (grid_lista.Cols[col].Name == "vendedor")
                {
                    return true;
                }
                else if (Mycls.todec(grid_lista[grid_lista.Row, "valido"]) == 1)
                {
                    if (grid_lista.Cols[col].Name == "presupuesto")
                    {
                        return true;
                    }
                    else if (grid_lista.Cols[col].Name == "prc")
                    {
                        return true;
                    }
                    else if (grid_lista.Cols[col].Name == "orden")
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A row of 0 appends at the end and selects the employee column. Any other value inserts
        /// at that index and requests the budget column. Either request passes through
        /// grid_detalle_BeforeSelChange, which applies the rules for a row that is not yet valid.
        /// </summary>
        private void GridDetalle_AgregarLinea(int row)
        {
            if (row == 0)
            {
                grid_lista.AddItem("");
                GridDetalle_ResetLinea(grid_lista.Rows.Count - 1);
                grid_lista.Row = grid_lista.Rows.Count - 1;
                grid_lista.Select(grid_lista.Rows.Count - 1, grid_lista.Cols["vendedor"].Index);
            }
            else
            {
                grid_lista.AddItem("", row);
                GridDetalle_ResetLinea(row);
                grid_lista.Row = row;
                grid_lista.Select(row, grid_lista.Cols["presupuesto"].Index);
            }
        }

        /// <summary>
        /// Zeroes every field of the line. A valido of 0 marks it as not yet tied to an employee,
        /// and errors such as a missing column are swallowed.
        /// </summary>
        private void GridDetalle_ResetLinea(int row)
        {
            try
            {
                grid_lista[row, "vendedor"] = 0;
                grid_lista[row, "nombre"] = "";
                grid_lista[row, "presupuesto"] = 0;
                grid_lista[row, "prc"] = 0;
                grid_lista[row, "orden"] = 0;
                grid_lista[row, "valido"] = 0;

            }
            catch { }

        }

        /// <summary>
        /// Rebuilds the total from scratch over every data row, including blank ones, which hold 0.
        /// For example, budgets of 1500, 2500 and a blank line give 4000.
        /// </summary>
        private void GridDetalle_Sumatoria()
        {
            txt_abonosdocs.Value = 0;
            for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
            {
                txt_abonosdocs.Value = Mycls.todec(txt_abonosdocs.Value) + Mycls.todec(grid_lista[i, "presupuesto"]);
            }
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();

                List<mod_fact_estad_preslinpres> lista = new List<mod_fact_estad_preslinpres>();
                // Only valid rows are sent, and the employee name column is not part of the saved
                // record.
                for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
                {
                    if (Mycls.toint(grid_lista[i, "valido"]) == 1)
                    {
                        mod_fact_estad_preslinpres registro = new mod_fact_estad_preslinpres();
                        registro.pres_vendedor = Mycls.tolng(grid_lista[i, "vendedor"]);
                        registro.pres_presupuesto = Mycls.todec(grid_lista[i, "presupuesto"]);
                        registro.pres_prc = Mycls.todec(grid_lista[i, "prc"]);
                        registro.pres_orden = Mycls.toint(grid_lista[i, "orden"]);
                        lista.Add(registro);
                    }
                }

                mod_apiresp rs = await clscom.Api_Post(lista, "srv_fact", "fact_cons_estad_presuplineav_pressave");
                // A valid response closes the dialog with OK, which also triggers the position
                // save in FormClosed. On failure the form stays open and focus goes back to the
                // grid.
                if (rs.valido)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    grid_lista.Focus();
                }



            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        #region "declaraciones"
        private System.ComponentModel.IContainer components;

        internal sam_button cmd_eliminar;
        internal Label label_saldo;
        /// <summary>
        /// Read-only, disabled display of the budget total, filled only by GridDetalle_Sumatoria.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_abonosdocs;
        internal sam_spinner loadcircle;
        internal sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal sam_button cmd_grabar;

        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns and styles come from resource strings. KeyPreview is set on the form, and
        /// the grid starts with only its header row.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_cons_estad_presxlinvend_pres));
            this.label_saldo = new System.Windows.Forms.Label();
            this.txt_abonosdocs = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_cerrar = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_grabar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonosdocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // label_saldo
            // 
            this.label_saldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldo.Location = new System.Drawing.Point(488, 331);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new System.Drawing.Size(43, 20);
            this.label_saldo.TabIndex = 338;
            this.label_saldo.Text = "Total:";
            this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_abonosdocs
            // 
            this.txt_abonosdocs.AcceptsEscape = false;
            this.txt_abonosdocs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_abonosdocs.AutoSize = false;
            this.txt_abonosdocs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_abonosdocs.CustomFormat = "0.00";
            this.txt_abonosdocs.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_abonosdocs.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonosdocs.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonosdocs.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_abonosdocs.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonosdocs.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonosdocs.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_abonosdocs.Enabled = false;
            this.txt_abonosdocs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_abonosdocs.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonosdocs.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_abonosdocs.Location = new System.Drawing.Point(537, 331);
            this.txt_abonosdocs.Name = "txt_abonosdocs";
            this.txt_abonosdocs.NullText = "0";
            this.txt_abonosdocs.ReadOnly = true;
            this.txt_abonosdocs.Size = new System.Drawing.Size(92, 20);
            this.txt_abonosdocs.TabIndex = 337;
            this.txt_abonosdocs.TabStop = false;
            this.txt_abonosdocs.Tag = null;
            this.txt_abonosdocs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_abonosdocs.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_abonosdocs.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_abonosdocs.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(586, 3);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(66, 63);
            this.loadcircle.TabIndex = 336;
            this.loadcircle.TabStop = false;
            this.loadcircle.Click += new System.EventHandler(this.loadcircle_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(371, 324);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 335;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Location = new System.Drawing.Point(8, 324);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
            this.cmd_eliminar.TabIndex = 339;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 5);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_lista.Size = new System.Drawing.Size(642, 313);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_lista.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_lista.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_lista.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_lista.Leave += new System.EventHandler(this.grid_detalle_Leave);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(275, 324);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 340;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // fact_cons_estad_presxlinvend_pres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 363);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.txt_abonosdocs);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_cons_estad_presxlinvend_pres";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detalle de presupuestos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_cruces_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_cruces_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_cruces_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_cruces_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_cruces_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonosdocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion




    }
}
