/*
 * A modal dialog that collects the serial IDs leaving stock for one article in one warehouse and
 * returns them as a list of mod_inv_trnd_series. Transacc_Cargar seeds the grid and enables the
 * controls. Rows then change in four ways: typing or F5-picking an ID, which EncontrarSerie checks
 * against the server; pasting a list (F9); copying the whole series stock (F10); or clearing
 * (Ctrl+F3). Every change sets m_edited. On close, if m_edited is set, the grid is validated, the
 * result list is built and DialogResult becomes OK; otherwise the dialog returns Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using sam3_api;


namespace sam3_api
{
    public partial class inv_trans_egresos_series : Form
    {
        /// <summary>
        /// Set by Transacc_Cargar. It is sent as the bod parameter in every server query and passed
        /// to the F5 series picker.
        /// </summary>
        int m_bodega = 0;
        /// <summary>
        /// Output of the dialog. It is cleared and refilled only when a close passes validation, so
        /// callers should read it only after DialogResult.OK.
        /// </summary>
        public List<mod_inv_trnd_series> m_return_series = new List<mod_inv_trnd_series>();
        /// <summary>
        /// True after any change to the rows. FormClosing uses it to choose between validating and
        /// returning OK, or returning Cancel without checks. Transacc_Cargar resets it last,
        /// because Detalle_AgregarLinea sets it while seeding.
        /// </summary>
        bool m_edited = false;
        /// <summary>
        /// The ID cell's trimmed value captured by grid_detalle_StartEdit. AfterEdit compares
        /// against it so the server lookup runs only when the ID actually changed.
        /// </summary>
        string lastid;
        /// <summary>
        /// Shared helper used for the server calls (Api_Get, Api_Post) and for the warning and
        /// error message boxes.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        public bool m_Shown;
        /// <summary>
        /// True while the F5 picker dialog is open. grid_detalle_Leave checks it so that the focus
        /// moving to the picker does not delete the row being filled.
        /// </summary>
        bool m_browsingprod = false;

        public inv_trans_egresos_series()
        {
            this.InitializeComponent();
        }

        //********************************************
        #region Funciones principales

        private void inv_trans_egresos_series_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the per-user window position saved by FormClosed, falling back to the
            // designer position when nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_trans_egresos_series_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after FormClosing has allowed the close, so the position is saved even when the
            // dialog returns Cancel.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        
        private void inv_trans_egresos_series_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without edits nothing is validated and the dialog returns Cancel, so the caller's
            // series list is left as it was.
            if (m_edited == true)
            {
                try
                {
                    loadcircle.Start();
                    //******************************************************
                    // Validar primero!!!!
                    //******************************************************
                    bool valid_error = false;
                    // Holds each non-blank ID with its grid row, so duplicates can be found by
                    // sorting instead of comparing every pair of rows.
                    System.Data.DataTable tbl1 = new System.Data.DataTable("series");
                    tbl1.Columns.Add("id");
                    tbl1.Columns.Add("row", System.Type.GetType("System.Int16"));

                    // Row 0 is the fixed header row, so the data rows run from 1 to Rows.Count -
                    // 1.
                    for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
                    {
                        if (!Mycls.isstrnullempty(grid_detalle[x, "id"]))
                        {
                            // A row fails if its quantity is zero or less, it was never confirmed
                            // valid, or the server marked its second ID with the ERROR!!! text.
                            if (Mycls.todec(grid_detalle[x, "cantidad"]) <= 0 ||
                                Mycls.todec(grid_detalle[x, "valido"]) == 0 ||
                                grid_detalle[x, "id2"].ToString() == "ERROR!!!")
                            {
                                grid_detalle.Rows[x].StyleNew.ForeColor = Color.Red;
                                // Only the first failing row shows a message and gets the cursor.
                                // Later failures are just painted red, so the user sees one dialog
                                // but every bad row is marked.
                                if (!valid_error)
                                {
                                    clscom.msgexcl("Existe uno o mas items erróneos o en cero en la lista de series!", "");
                                    grid_detalle.Row = x;
                                }
                                valid_error = true;
                            }
                            // The same 30-character limit is applied to pasted rows in
                            // cmd_pegar_Click.
                            if (grid_detalle[x, "id"].ToString().Length > 30)
                            {
                                grid_detalle.Rows[x].StyleNew.ForeColor = Color.Red;
                                if (!valid_error)
                                {
                                    clscom.msgexcl("Solo se permite IDs con máximo 30 caracteres.", "");
                                    grid_detalle.Row = x;
                                }
                                valid_error = true;
                            }


                            // The ID is trimmed here, so "AB1" and "AB1 " count as duplicates.
                            tbl1.Rows.Add(grid_detalle[x, "id"].ToString().Trim(), x);
                        }
                    }

                    // The duplicate check runs only when every row passed the first pass, so at
                    // most one message box appears per close attempt.
                    if (!valid_error)
                    {
                        // After an ascending sort, equal IDs sit next to each other. For example,
                        // IDs B, A, B in rows 1, 2, 3 sort to A(2), B(1), B(3), so row 3 matches
                        // the B before it and is marked red.
                        tbl1.DefaultView.Sort = "id ASC";
                        // This local variable hides the lastid field, so the field used by the
                        // edit handlers is left untouched.
                        string lastid = "";
                        foreach (DataRowView rv in tbl1.DefaultView)
                        {
                            if (lastid == rv["id"].ToString())
                            {
                                grid_detalle.Rows[Mycls.toint(rv["row"])].StyleNew.ForeColor = Color.Red;
                                if (!valid_error)
                                {
                                    clscom.msgexcl("Existen series repetidas en la lista!", "");
                                    grid_detalle.Row = Mycls.toint(rv["row"]);
                                }
                                valid_error = true;
                            }
                            lastid = rv["id"].ToString();
                        }
                    }



                    // Cancelling keeps the dialog open with the red rows visible for correction.
                    if (valid_error)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // Blank rows are skipped, so a cleared grid with only one empty line still
                        // closes with OK and an empty list.
                        m_return_series.Clear();
                        for (int lrow = 1; lrow <= grid_detalle.Rows.Count - 1; lrow++)
                        {
                            if (grid_detalle[lrow, "id"].ToString().Trim() != "")
                            {
                                mod_inv_trnd_series rparam = new mod_inv_trnd_series();
                                rparam.dtrnser_articulo = txt_articulo.Text;
                                rparam.dtrnser_id = grid_detalle[lrow, "id"].ToString().Trim();
                                rparam.dtrnser_id2 = grid_detalle[lrow, "id2"].ToString().Trim();
                                // Dates are copied only when they are valid. Otherwise the model's
                                // own default value is kept.
                                if (Mycls.isdatevalid(grid_detalle[lrow, "felaboracion"]))
                                {
                                    rparam.dtrnser_fechaelab = Mycls.todate(grid_detalle[lrow, "felaboracion"]);
                                }
                                if (Mycls.isdatevalid(grid_detalle[lrow, "fexpiracion"]))
                                {
                                    rparam.dtrnser_fechaexp = Mycls.todate(grid_detalle[lrow, "fexpiracion"]);
                                }
                                rparam.dtrnser_stock = Mycls.todec(grid_detalle[lrow, "cantidad"]);
                                rparam.valido = Mycls.toint(grid_detalle[lrow, "valido"]);
                                m_return_series.Add(rparam);
                            }
                        }
                        // Setting DialogResult inside FormClosing is what the caller of ShowDialog
                        // receives once the close goes ahead.
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                // The close proceeds without checks because nothing changed since Transacc_Cargar.
                this.DialogResult = DialogResult.Cancel;
            }
            loadcircle.Stop();
        }

        private void inv_trans_egresos_series_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the grid does. While a cell editor is
            // open, Escape is left to the editor to cancel the edit, not to close the dialog.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_cerrar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F3 && e.Control && !e.Shift && !e.Alt)
            {
                // Ctrl+F3 maps to the clear button. Plain F3 is left to grid_detalle_KeyDown,
                // which deletes a single row.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_limpiar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_stock.PerformClick();
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt)
            {
                // The Enabled check blocks a second paste while cmd_pegar_Click is still waiting
                // for the server.
                if (cmd_pegar.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_pegar.PerformClick();
                }
            }
        }

        /// <summary>
        /// Must be called before the dialog is shown: until then the grid and the three buttons
        /// stay disabled. Each row of dt needs id, id2, felaboracion and fexpiracion columns.
        /// </summary>
        public void Transacc_Cargar(int bodega, string art, string desc, DataTable dt)
        {
            m_bodega = bodega;
            txt_articulo.Text = art;
            txt_articulo_desc.Text = desc;
            grid_detalle.Focus();
            foreach (DataRow dr in dt.Rows)
            {
                // AddItem fills cells in column order from the tab-separated text, here the value
                // 0 and then the incoming ID. The remaining cells are set by column name below.
                grid_detalle.AddItem("0" + sam3_core.vbTab + dr["id"]?.ToString() + sam3_core.vbTab);
                grid_detalle[grid_detalle.Rows.Count - 1, "id2"] = dr["id2"].ToString();
                if (Mycls.isdatevalid(dr["felaboracion"]))
                {
                    grid_detalle[grid_detalle.Rows.Count - 1, "felaboracion"] = dr["felaboracion"];
                }
                if (Mycls.isdatevalid(dr["fexpiracion"]))
                {
                    grid_detalle[grid_detalle.Rows.Count - 1, "fexpiracion"] = dr["fexpiracion"];
                }
                // Seeded rows are trusted as valid with quantity 1, with no server lookup.
                grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = 1;
                grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = 0;
                grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
            }

            // Numbers every row and sets the quantity total, e.g. three seeded rows give a total
            // of 3.
            Detalle_SumatoriaLineas();

            // Only the header row is present, so an empty line is added for the first ID to be
            // typed.
            if (grid_detalle.Rows.Count == 1)
            {
                Detalle_AgregarLinea(0);
            }

            grid_detalle.Enabled = true;
            cmd_limpiar.Enabled = true;
            cmd_pegar.Enabled = true;
            cmd_stock.Enabled = true;
            grid_detalle.Focus();
            // Seeding counts as no change, so closing straight away returns Cancel.
            m_edited = false;
        }
        #endregion

        //***********************************************************
        #region Funciones del formulario

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }

        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            // The grid editor for the ID columns is switched to upper case so that typed IDs match
            // the upper-case style of the header text boxes.
            if (grid_detalle.Cols[e.Col].Name == "id" || grid_detalle.Cols[e.Col].Name == "id2")
            {
                TextBox tbEdit = grid_detalle.Editor as TextBox;
                tbEdit.CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // The header row (0) is never redirected.
                if (e.NewRange.r1 > 0)
                {
                    // Only the visible id column is selectable. Selecting any other cell is
                    // cancelled and moved to a selectable column.
                    if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                    {
                        e.Cancel = true;
                        // Moving rightwards, or landing on column 0, searches forward; any other
                        // move searches backward for the nearest selectable column.
                        if (e.OldRange.c1 < e.NewRange.c1 || e.NewRange.c1 == 0)
                        {
                            GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                        }
                        else
                        {
                            GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                        }
                    }
                }
            }
            catch
            {
            }

        }

        private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // Acts only when the cursor moves to another row, not on column changes within a
                // row.
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 0)
                    {
                        // The bounds check is needed because the old row may already have been
                        // removed, for example by a Clear or a Leave deletion.
                        if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                        {
                            if (grid_detalle[e.OldRange.r1, "id"] != null)
                            {
                                // Eliminar lineas vacias

                                if (grid_detalle[e.OldRange.r1, "id"].ToString().Trim() == "")
                                {
                                    // A row left with a blank ID is dropped as soon as the user
                                    // moves away. For example, moving from blank row 2 to row 3
                                    // removes row 2, and the old row 3 becomes row 2.
                                    grid_detalle.RemoveItem(e.OldRange.r1);
                                    // Renumbers the linea cells from the removed position down.
                                    // The total is not changed here.
                                    Detalle_ReConteaLineas(e.OldRange.r1);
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

        private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // Only the visible id column can be edited; starting an edit anywhere else is
                // cancelled.
                if (GridIsColModifiable(e.Row, e.Col) == true)
                {
                    if (e.Col == grid_detalle.Cols["id"].Index)
                    {
                        // Captured before the edit so AfterEdit can tell whether the value
                        // changed.
                        lastid = grid_detalle[e.Row, "id"].ToString().Trim();
                        label_error.Text = "";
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

        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // Only ID edits matter, since no other column can be edited.
                if (e.Col == grid_detalle.Cols["id"].Index)
                {
                    m_edited = true;
                    // Removes line breaks that can come in when text is pasted into the cell
                    // editor.
                    grid_detalle[e.Row, "id"] = grid_detalle[e.Row, "id"].ToString().Replace(sam3_core.vbCrLf, "");

                    // An unchanged ID skips the server call and leaves the row and the cursor
                    // where they are.
                    if (grid_detalle[e.Row, "id"]?.ToString() != lastid)
                    {
                        // Because this handler is async void, the grid event returns before the
                        // lookup ends; the row moves below run only once the server has answered.
                        await EncontrarSerie(e.Row, e.Col);
                        // A confirmed last row grows the list by one empty line. On an earlier row
                        // the cursor steps to the next row's ID, so rows left invalid are removed
                        // later by the row-change and Leave handlers.
                        if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                        {
                            Detalle_AgregarLinea(0);
                            grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["id"].Index);
                        }
                        else if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                        {
                            // En esta funciion estan las que no se alteran dejando valor cero (por ende se eliminaran)
                            grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["id"].Index);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 inserts an empty line above the current row, but only when the current row is
                // valid.
                if (Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
                {
                    Detalle_AgregarLinea(grid_detalle.Row);
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                // F5 opens the stock series picker, and only from the ID column.
                if (grid_detalle.Col == grid_detalle.Cols["id"].Index)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Raised before ShowDialog because opening the picker takes focus from the
                    // grid and fires grid_detalle_Leave, which would otherwise delete this
                    // still-invalid row.
                    m_browsingprod = true;
                    inv_lista_seriesstock serieslist = new inv_lista_seriesstock();
                    serieslist.m_param_bodega = m_bodega;
                    serieslist.m_param_producto = txt_articulo.Text;
                    // The picked ID goes through the same server lookup and cursor movement as a
                    // typed one.
                    if (serieslist.ShowDialog() == DialogResult.OK)
                    {
                        m_edited = true;
                        grid_detalle[grid_detalle.Row, grid_detalle.Cols["id"].Index] = serieslist.m_return_id;
                        await EncontrarSerie(grid_detalle.Row, grid_detalle.Col);

                        if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                        {
                            Detalle_AgregarLinea(0);
                            grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["id"].Index);
                        }
                        else if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                        {
                            // En esta funciion estan las que no se alteran dejando valor cero (por ende se eliminaran)
                            grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["id"].Index);
                        }
                    }
                    serieslist.Dispose();
                    // Cleared only after the picker is disposed and the lookup has finished, so
                    // the Leave guard covers the whole operation.
                    m_browsingprod = false;
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Plain F3 deletes the current row, unless the cursor is on the header or the
                // row's ID is blank.
                if (grid_detalle.Row > 0)
                {
                    if (grid_detalle[grid_detalle.Row, grid_detalle.Cols["id"].Index].ToString().Trim() != "")
                    {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                        // The grid always keeps at least one data row; removing the last one adds
                        // a new empty line and selects it.
                        if (grid_detalle.Rows.Count == 1)
                        {
                            Detalle_AgregarLinea(0);
                            grid_detalle.Select(1, grid_detalle.Cols["id"].Index);
                        }
                        Detalle_SumatoriaLineas();
                        m_edited = true;
                    }
                }

            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down on the last row appends a line instead of moving, but only if that row is
                // valid. Otherwise the key is passed on to the grid.
                if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
                {
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        Detalle_AgregarLinea(0);
                    }
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Right first looks for a selectable column after the current one. Since only the
                // id column qualifies, from the ID cell this fails and the cursor moves to the
                // next row, or to a new line when the last row is valid.
                if (!GridSelectNextCol(grid_detalle.Row, grid_detalle.Col + 1))
                {
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                    {
                        Detalle_AgregarLinea(0);
                        grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["id"].Index);
                    }
                    else if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                    {
                        // En esta funciion estan las que no se alteran dejando valor cero (por ende se eliminaran)
                        grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["id"].Index);
                    }
                }
            }

        }

        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                // Row 1 is never removed here, so the grid keeps its first line when focus leaves.
                if (grid_detalle.Row > 1)
                {
                    // Skipped while the F5 picker has focus; see m_browsingprod.
                    if (!m_browsingprod)
                    {
                        // A row never confirmed by the server (valido 0) is dropped when focus
                        // leaves the grid, and the rows below it are renumbered.
                        if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
                        {
                            grid_detalle.RemoveItem(grid_detalle.Row);
                            m_edited = true;
                            Detalle_ReConteaLineas(grid_detalle.Row);
                        }

                    }

                }
            }
            catch
            {
            }
        }

        #endregion

        //***********************************************************
        #region Funciones de apoyo a los flexgrid

        private bool GridSelectNextCol(int row, int col)
        {
            // Zero means nothing was found; column 0 is never returned.
            int goCol = 0;
            if (col < grid_detalle.Cols.Count - 1)
            {
                // Scans from col to the last column and takes the first selectable one. When col
                // is already the last index, no scan is made and the method returns false.
                for (int curCol = col; curCol <= grid_detalle.Cols.Count - 1; curCol++)
                {
                    if (GridIsColSelectable(row, curCol))
                    {
                        goCol = curCol;
                        break;
                    }
                }
            }
            // The return value lets the caller fall back to moving to the next row.
            if (goCol > 0)
            {
                grid_detalle.Select(row, goCol);
                return true;
            }
            
            return false;
        }
        
        private void GridSelectPrevCol(int row, int col)
        {
            // Minus one means nothing was found; here column 0 can be chosen.
            int goCol = -1;
            // Like GridSelectNextCol, no search is made when col is the last column index.
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int curCol = col; curCol >= 0; curCol--)
                {
                    if (GridIsColSelectable(row, curCol))
                    {
                        goCol = curCol;
                        break;
                    }
                }
            }
            if (goCol >= 0)
            {
                // Selects only within the data rows, never the header row.
                if (row > 0 && row <= grid_detalle.Rows.Count - 1)
                {
                    grid_detalle.Select(row, goCol);
                }
            }
        }

        private bool GridIsColSelectable(int row, int col)
        {
            // Hidden columns are never selectable.
            if (grid_detalle.Cols[col].Visible)
            {
                // Only the id column returns true; every other visible column falls through to
                // false.
                if (grid_detalle.Cols[col].Name == "id")
                {
                    return true;
                }

                var x1 = grid_detalle[row, "id"];
                if (row > 0)
                {
                    var x2 = Mycls.toint(grid_detalle[row, "valido"]);
                }

            }

            return false;
        }

        private bool GridIsColModifiable(int row, int col)
        {
            // Uses the same rule as GridIsColSelectable: only the visible id column can be edited.
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "id")
                {
                    return true;
                }
                if (Mycls.todec(grid_detalle[row, "valido"]) == 1)
                {
                    int x1 = Mycls.toint(grid_detalle[row, "valido"]);
                }

            }
            return false;
        }

        #endregion

        //***********************************************************
        #region Funciones del detalle

        private async Task EncontrarSerie(int row, int col)
        {
            try
            {
                // A blank ID skips the server and clears the whole row (see the else branch).
                if (grid_detalle[row, "id"]?.ToString() != "")
                {
                    // Query string in the form bod=<warehouse>&art=<article>&id=<trimmed ID>.
                    string p1 = "bod=" + m_bodega + "&art=" + txt_articulo.Text;
                    p1 = p1 + "&id=" + grid_detalle[row, "id"].ToString().Trim();
                    // Awaited, so the form stays responsive. The row index is fixed when the call
                    // starts, and the results are written back to that same row.
                    mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_series_stock_search", p1, false, e_servidor.local);
                    if (resp.valido)
                    {
                        // A valid response carries one series record, whose second ID and dates
                        // are copied into the row.
                        mod_inv_stock_series serie = JsonConvert.DeserializeObject<mod_inv_stock_series>(resp.content);

                        // Asignar los valores obtenidos de la serie
                        grid_detalle[row, "id2"] = serie.stkserie_id2;
                        if (Mycls.isdatevalid(serie.stkserie_f_elabor))
                        {
                            grid_detalle[row, "felaboracion"] = serie.stkserie_f_elabor;
                        }
                        if (Mycls.isdatevalid(serie.stkserie_f_vence))
                        {
                            grid_detalle[row, "fexpiracion"] = serie.stkserie_f_vence;
                        }
                        // A found series counts as one unit: quantity 1, valid 1, black text, and
                        // any earlier error text is cleared.
                        grid_detalle[row, "stock"] = 0;
                        grid_detalle[row, "cantidad"] = 1;
                        grid_detalle[row, "valido"] = 1;
                        label_error.Text = "";
                        grid_detalle.Rows[row].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        // The server's reply is shown as the error. The row is reset but keeps the
                        // typed ID, so the user sees which value failed, and with valido 0 it is
                        // removed when focus leaves.
                        label_error.Text = resp.content;
                        Detalle_ResetLinea(row, true);
                    }
                }
                else
                {
                    // An empty ID clears every cell of the row, including the ID.
                    Detalle_ResetLinea(row);
                }


                // Runs after every outcome, so the total always reflects the lookup result.
                Detalle_SumatoriaLineas();
            }
            catch(Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private void Detalle_SumatoriaLineas()
        {
            try
            {
                // Recomputed from zero each time. For example, quantities 1, 1 and 0 in rows 1 to
                // 3 give a total of 2 and linea values 1, 2, 3.
                txt_cantidad.Value = 0;

                for (int curRow = 1; curRow <= grid_detalle.Rows.Count - 1; curRow++)
                {
                    // Also rewrites linea to match the row index, which keeps the numbering right
                    // after inserts and deletes.
                    grid_detalle[curRow, "linea"] = curRow;
                    txt_cantidad.Value = Mycls.todec(txt_cantidad.Value) + Mycls.todec(grid_detalle[curRow, "cantidad"]);
                }


            }
            catch
            {
            }
        }

        private void Detalle_ReConteaLineas(int row)
        {
            // Renumbers only from row to the end and leaves the total untouched; used after a
            // single insert or remove.
            for (int curRow = row; curRow <= grid_detalle.Rows.Count - 1; curRow++)
            {
                grid_detalle[curRow, "linea"] = curRow;
            }
        }

        private void Detalle_AgregarLinea(int row)
        {
            try
            {
                // Zero means "append at the end"; any other value inserts at that index and shifts
                // the existing rows down.
                if (row == 0)
                {
                    grid_detalle.AddItem("0" + sam3_core.vbTab);
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["id"].Index);
                }
                else
                {
                    // For example, F4 on row 3 of 5 inserts a blank row 3, the old rows 3 to 5
                    // become 4 to 6, and linea is renumbered from 3.
                    grid_detalle.AddItem("", row);
                    Detalle_ResetLinea(row);
                    Detalle_ReConteaLineas(row);
                    grid_detalle.Select(row, grid_detalle.Cols["id"].Index);
                }
                // Even adding an empty line counts as an edit, which is why Transacc_Cargar clears
                // the flag afterwards.
                m_edited = true;
            }
            catch
            {
            }
        }

        private void Detalle_ResetLinea(int row, bool evitarid = false)
        {
            try
            {
                // Resets a row to the unconfirmed state: blank fields, quantity 0 and valido 0, so
                // a later Leave can remove it and the total ignores it.
                grid_detalle[row, "linea"] = row;
                // evitarid keeps the typed ID after a failed lookup so the user sees which value
                // was rejected.
                if (!evitarid)
                {
                    grid_detalle[row, "id"] = "";
                }
                grid_detalle[row, "id2"] = "";
                grid_detalle[row, "felaboracion"] = "";
                grid_detalle[row, "fexpiracion"] = "";
                grid_detalle[row, "stock"] = 0;
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "valido"] = 0;
            }
            catch
            {
            }
        }

        #endregion

        private void cmd_limpiar_Click(object sender, EventArgs e)
        {
            grid_detalle.Focus();
            // Setting Rows.Count to 1 drops all data rows and keeps only the header.
            grid_detalle.Rows.Count = 1;
            // An empty line is added so the user can start typing straight away.
            Detalle_AgregarLinea(0);
            txt_cantidad.Value = 0;
            // Marked as edited so that closing now returns OK with an empty series list, after
            // validation finds no non-blank IDs.
            m_edited = true;
        }

        private async void cmd_pegar_Click(object sender, EventArgs e)
        {
            // Does nothing unless the clipboard holds text; in that case the grid is left
            // unchanged.
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
            {
                grid_detalle.Focus();
                grid_detalle.Rows.Count = 1;
                m_edited = true;
                loadcircle.Start();
                // Disabled while the server call is pending; the F9 handler checks this flag too.
                cmd_pegar.Enabled = false;
                try
                {
                    string txt = Clipboard.GetText();

                    string p1 = "prod=" + txt_articulo.Text + "&bod=" + m_bodega;

                    // The raw clipboard text is sent as the request body, and the server splits it
                    // into series against the given product and warehouse.
                    mod_apiresp resp = await clscom.Api_Post(txt, "srv_inv", "inv_series_egr_importlist", p1, true, e_servidor.local);
                    if (resp.valido)
                    {
                        // The response is a serialized DataSet, and its table named series holds
                        // one row per pasted ID.
                        DataSet myresp = JsonConvert.DeserializeObject<DataSet>(resp.content);
                        foreach (DataRow rowresp in myresp.Tables["series"].Rows)
                        {
                            grid_detalle.AddItem("0" + sam3_core.vbTab + rowresp["id"]?.ToString() + sam3_core.vbTab);
                            grid_detalle[grid_detalle.Rows.Count - 1, "id2"] = rowresp["id2"].ToString();
                            if (Mycls.isdatevalid(rowresp["felaboracion"]))
                            {
                                grid_detalle[grid_detalle.Rows.Count - 1, "felaboracion"] = rowresp["felaboracion"];
                            }
                            if (Mycls.isdatevalid(rowresp["fexpiracion"]))
                            {
                                grid_detalle[grid_detalle.Rows.Count - 1, "fexpiracion"] = rowresp["fexpiracion"];
                            }

                            // Rows the server marked ERROR!!!, or IDs longer than 30 characters,
                            // are only coloured red. Quantity and valid are set only for the other
                            // rows, so closing flags the red ones.
                            if (rowresp["id2"].ToString() == "ERROR!!!" || rowresp["id"].ToString().Length > 30)
                            {
                                grid_detalle.Rows[grid_detalle.Rows.Count - 1].StyleNew.ForeColor = Color.Red;
                            }
                            else
                            {
                                grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = 1;
                                grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                            }
                        }
                    }
                    Detalle_SumatoriaLineas();
                    // An empty reply still leaves one empty line to type into.
                    if (grid_detalle.Rows.Count <= 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
                // Placed after the try/catch, so the spinner stops and the button is re-enabled
                // even when the call fails.
                loadcircle.Stop();
                cmd_pegar.Enabled = true;
            }
        }

        private async void cmd_stock_Click(object sender, EventArgs e)
        {
            try
            {
                grid_detalle.Focus();
                // Replaces the current rows with the full series stock of the article in this
                // warehouse.
                grid_detalle.Rows.Count = 1;
                m_edited = true;

                string p1 = "bod=" + m_bodega + "&prod=" + txt_articulo.Text;

                // Query string in the form bod=<warehouse>&prod=<article>.
                mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_series_getstock_tocopy", p1, true, e_servidor.local);
                if (resp.valido)
                {
                    // Parsed as a JObject whose inv_stock_series array holds one entry per series
                    // in stock.
                    JObject myresp = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // An empty array leaves the grid with only the header row, which the check
                    // below fills with one empty line.
                    if (myresp["inv_stock_series"].HasValues)
                    {
                        foreach (var rowresp in myresp["inv_stock_series"])
                        { 
                            grid_detalle.AddItem("0" + sam3_core.vbTab + rowresp["stkserie_id"]?.ToString() + sam3_core.vbTab);
                            grid_detalle[grid_detalle.Rows.Count - 1, "id2"] = rowresp["stkserie_id2"];
                            if (Mycls.isdatevalid(rowresp["stkserie_f_elabor"]))
                            {
                                grid_detalle[grid_detalle.Rows.Count - 1, "felaboracion"] = Mycls.todate(rowresp["stkserie_f_elabor"]);
                            }
                            if (Mycls.isdatevalid(rowresp["stkserie_f_vence"]))
                            {
                                grid_detalle[grid_detalle.Rows.Count - 1, "fexpiracion"] = Mycls.todate(rowresp["stkserie_f_vence"]);
                            }

                            // Every copied series counts as one valid unit, with no per-row server
                            // check.
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = 1;
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;                                                             
                        }
                        
                    }
                }
                Detalle_SumatoriaLineas();
                // Ensures the grid keeps at least one data row when the stock is empty or the call
                // fails.
                if (grid_detalle.Rows.Count <= 1)
                {
                    Detalle_AgregarLinea(0);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

        }

    }
}
