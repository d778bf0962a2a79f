/*
 * Implements a modal dialog for choosing which id-keyed entries of one article, held in one
 * warehouse, go out, with a quantity and a weight for each. Transacc_Cargar seeds the grid from a
 * DataTable and asks the "inv_series_stock_search" API for each row's stock. Typing an id, or
 * picking one with F5, runs EncontrarSerie, which fills the row from the same API and sets its
 * "valido" flag. The edit and selection handlers read that flag, together with the hidden "stock"
 * and "stockpeso" cells, to decide which cells may be entered. On closing, an edited grid is
 * checked for bad amounts, over-stock rows and repeated ids, and the close either ends with
 * DialogResult.OK or is cancelled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using SamServer;
namespace sam3_api
{
    /// <summary>
    /// The grid is disabled in the designer and only Transacc_Cargar enables it, so callers must
    /// call that method after construction for the dialog to be usable.
    /// </summary>
    public class food_trans_egresos_lotes : Form
    {
        public food_trans_egresos_lotes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Warehouse number sent as the "bod" parameter of every stock lookup and passed to the F5
        /// picker.
        /// </summary>
        private int m_bodega;
        /// <summary>
        /// Raised by most grid changes; FormClosing validates only when it is true, and otherwise
        /// closes with DialogResult.Cancel.
        /// </summary>
        private bool Edited = false;
        /// <summary>
        /// Id captured when an id cell starts editing, so AfterEdit can skip a new lookup when the
        /// value did not change.
        /// </summary>
        private string lastid;
        public bool m_Shown = false;
        /// <summary>
        /// True while the F5 picker is open, so grid_detalle_Leave does not delete the current
        /// blank row as focus moves to the picker.
        /// </summary>
        private bool m_browsingprod;

        private System.ComponentModel.IContainer components;
        internal Label label_error;
        internal Label Label1;
        internal Label Label2;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal C1.Win.C1Input.C1TextBox txt_articulo_desc;
        private tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1Input.C1NumericEdit txt_cantidad;
        internal Label label3;
        internal C1.Win.C1Input.C1NumericEdit txt_peso;

        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Restores the saved position from per-user settings keyed by Name, which
        /// InitializeComponent sets to "inv_trans_egresos_lotes".
        /// </summary>
        private void inv_trans_egresos_series_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void inv_trans_egresos_series_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Validation runs only after edits. Row 0 is the header, so the scan starts at 1, and rows
        /// with an empty id are neither checked nor counted as duplicates. Only the first failing
        /// row raises a message and gets the cursor; later failures are just coloured red.
        /// </summary>
        private void inv_trans_egresos_series_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Edited)
            {
                try
                {
                    loadcircle.Start();
                    bool error = false;
                    // Holds each non-empty id with its grid row, so a duplicate found after
                    // sorting can be traced back to the row it came from.
                    System.Data.DataTable dt_series =
                        new System.Data.DataTable("series");
                    dt_series.Columns.Add("id");
                    dt_series.Columns.Add("row", typeof(System.Int16));

                    for (var i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                    {
                        if (!Mycls.isstrnullempty(grid_detalle[i, "id"]))
                        {
                            // A row fails if quantity is at or below zero while weight is
                            // negative, if its lookup never succeeded (valido 0), if id2 holds the
                            // error marker, or if quantity or weight exceeds the stock read for
                            // it.
                            if ((Mycls.todec(grid_detalle[i, "cantidad"]) <= 0 && Mycls.todec(grid_detalle[i, "peso"]) < 0) ||
                                Mycls.todec(grid_detalle[i, "valido"]) == 0 ||
                                Convert.ToString(grid_detalle[i, "id2"]) == "ERROR!!!" ||
                                Mycls.todec(grid_detalle[i, "cantidad"]) > Mycls.todec(grid_detalle[i, "stock"]) ||
                                Mycls.todec(grid_detalle[i, "peso"]) > Mycls.todec(grid_detalle[i, "stockpeso"]))
                            {
                                grid_detalle.Rows[i].StyleNew.ForeColor = Color.Red;
                                if (error == false)
                                {
                                    clscom.msgexcl
                                        ("Existe uno o mas items erróneos, en cero o sobrepasan el stock disponible en la lista de lotes!", "");
                                    grid_detalle.Row = i;
                                }
                                error = true;
                            }

                            dt_series.Rows.Add(new object[] {
                        grid_detalle[i, "id"].ToString().Trim(),
                        i
                      });
                        }
                    }

                    if (error == false)
                    {
                        // Sorting by id puts equal ids next to each other, so one pass that
                        // compares each id with the previous one finds every repeat. For ids B, A,
                        // B the view reads A, B, B, and the second B is marked.
                        dt_series.DefaultView.Sort = "id ASC";

                        string last = "";
                        foreach (System.Data.DataRowView d in dt_series.DefaultView)
                        {
                            if (last == d["id"].ToString())
                            {
                                grid_detalle.Rows[Mycls.toint(d["row"])].StyleNew.ForeColor = Color.Red;
                                if (error == false)
                                {
                                    clscom.msgexcl
                                        ("Existen series repetidas en la lista!", "");
                                    grid_detalle.Row = Mycls.toint(d["row"]);
                                }
                                error = true;
                            }
                            last = d["id"].ToString();
                        }
                    }

                    // Cancelling keeps the dialog open so the user can correct the red rows.
                    if (error)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                // An unedited dialog reports Cancel, so the caller can ignore the grid.
                DialogResult = DialogResult.Cancel;
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys first. Escape closes through cmd_cerrar only
        /// while no cell editor is open, which leaves Escape inside an editor free to cancel the
        /// edit.
        /// </summary>
        private void inv_trans_egresos_series_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt && grid_detalle.Editor == null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        /// <summary>
        /// async void, so the caller cannot await it. Each row waits for its own lookup in turn,
        /// and the grid stays disabled until all have finished.
        /// </summary>
        public async void Transacc_Cargar(int bodega, string art, string desc, System.Data.DataTable dt)
        {
            m_bodega = bodega;
            txt_articulo.Text = art;
            txt_articulo_desc.Text = desc;

            grid_detalle.Focus();
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                // The tab-separated string fills the first cells in column order. The "0" placed
                // first is replaced later, when Detalle_SumatoriaLineas numbers the lines.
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
                grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = dr["cantidad"];
                grid_detalle[grid_detalle.Rows.Count - 1, "peso"] = dr["peso"];
                // Stock and valido start at zero, so a failed lookup leaves the row invalid. Such
                // a row then blocks the OK close until its id is fixed.
                grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = 0;
                grid_detalle[grid_detalle.Rows.Count - 1, "stockpeso"] = 0;
                grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 0;

                string wuri = "bod=" + m_bodega.ToString() +
                              "&art=" + txt_articulo.Text +
                              "&id=" + dr["id"].ToString().Trim();
                var resp = await clscom.Api_Get("srv_inv", "inv_series_stock_search", wuri);
                if (resp.valido)
                {
                    var m = JsonConvert.DeserializeObject<mod_inv_stock_series>(resp.content);

                    // Unlike EncontrarSerie, this keeps the quantity and weight that came in with
                    // the DataTable.
                    grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = m.stkserie_stock;
                    grid_detalle[grid_detalle.Rows.Count - 1, "stockpeso"] = m.stkserie_peso;
                    grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;

                }
            }

            Detalle_SumatoriaLineas();
            // A count of 1 means only the header row, so one blank row is added for input.
            if (grid_detalle.Rows.Count == 1)
            {
                Detalle_AgregarLinea(0);
            }
            grid_detalle.Enabled = true;
            grid_detalle.Focus();
            // Cleared last, because adding rows above raised Edited; loading alone must not force
            // validation on close.
            Edited = false;
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }

        private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Forces upper case in the editor for the id and id2 columns.
            if (grid_detalle.Cols[e.Col].Name == "id" || grid_detalle.Cols[e.Col].Name == "id2")
            {
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Line numbers, id2 and the two dates are never editable. Quantity and weight can be
        /// entered only after a lookup has set valido. Any exception, such as a null id cell, is
        /// swallowed and the edit goes ahead.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["linea"].Index)
                {
                    e.Cancel = true;
                }
                else if (e.Col == grid_detalle.Cols["id"].Index)
                {
                    lastid = grid_detalle[e.Row, "id"].ToString().Trim();
                    label_error.Text = "";
                }
                else if (
                    e.Col == grid_detalle.Cols["id2"].Index || 
                    e.Col == grid_detalle.Cols["felaboracion"].Index || 
                    e.Col == grid_detalle.Cols["fexpiracion"].Index)
                {
                    e.Cancel = true;
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index || e.Col == grid_detalle.Cols["peso"].Index)
                {
                    if (Mycls.toint(grid_detalle[e.Row, "valido"]) == 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch
            {
            }
        }

        private void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // Clears any red left from earlier validation; the checks below or at close colour
                // the row again if needed.
                grid_detalle.Rows[e.Row].StyleNew.ForeColor = Color.Black;

                if (e.Col == grid_detalle.Cols["id"].Index)
                {
                    Edited = true;
                    // Removes line breaks that pasted text can bring in before the id is compared
                    // or looked up.
                    grid_detalle[e.Row, "id"] = grid_detalle[e.Row, "id"].ToString().Replace(sam3_core.vbCrLf, "");
                    if (grid_detalle[e.Row, "id"].ToString() != lastid)
                    {
                        EncontrarSerie(e.Row);
                    }
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index || e.Col == grid_detalle.Cols["peso"].Index)
                {
                    // Exceeding stock only colours the row here; the block itself happens in
                    // FormClosing.
                    if (Mycls.todec(grid_detalle[e.Row, "cantidad"]) > Mycls.todec(grid_detalle[e.Row, "stock"]) ||
                        Mycls.todec(grid_detalle[e.Row, "peso"]) > Mycls.todec(grid_detalle[e.Row, "stockpeso"]))
                    {
                        grid_detalle.Rows[e.Row].StyleNew.ForeColor = Color.Red;
                    }
                    Edited = true;
                    Detalle_SumatoriaLineas();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Row 0 is the header and is left alone. The line-number column sends the cursor to id.
        /// Columns from id2 rightward can be entered only on rows with valido 1, and among them
        /// only quantity and weight. Other cells are skipped in the direction of travel.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.c1 == grid_detalle.Cols["linea"].Index)
                    {
                        e.Cancel = true;
                        grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["id"].Index);
                    }
                    else
                    {

                        if (e.NewRange.c1 >= grid_detalle.Cols["id2"].Index &&
                            Mycls.toint(grid_detalle[e.NewRange.r1, grid_detalle.Cols["valido"].Index]) != 1)
                        {
                            e.Cancel = true;
                            grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["id"].Index);
                        }
                        else if (e.NewRange.c1 >= grid_detalle.Cols["id2"].Index && !GridIsColSelectable(e.NewRange.c1))
                        {
                            e.Cancel = true;
                            if (e.OldRange.c1 < e.NewRange.c1)
                            {
                                GridSelectNextCol(e.NewRange.c1 + 1);
                            }
                            else
                            {
                                GridSelectPrevCol(e.NewRange.c1 - 1);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the cursor leaves a row whose id is blank, that row is removed and the line numbers
        /// from it downward are renumbered.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 0)
                    {
                        if (e.OldRange.r1 <= (grid_detalle.Rows.Count - 1))
                        {
                            if (grid_detalle[e.OldRange.r1, "id"] != null)
                            {
                                if (grid_detalle[e.OldRange.r1, "id"].ToString().Trim() == "")
                                {
                                    grid_detalle.RemoveItem(e.OldRange.r1);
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

        /// <summary>
        /// A null id becomes "" so later ToString() calls on that cell do not throw.
        /// </summary>
        private void grid_detalle_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (e.Row > 0)
                {
                    Edited = true;
                    if (e.Col == grid_detalle.Cols["id"].Index)
                    {
                        if (grid_detalle[e.Row, e.Col] == null)
                        {
                            grid_detalle[e.Row, e.Col] = "";
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// F4 inserts a blank row at the current position, and F5 on the id column opens the stock
        /// picker. F3 deletes the current row when its id is filled; blank rows are removed by the
        /// selection and leave handlers. Down on the last row appends a row. F4 and Down act only
        /// when the current row is valid.
        /// </summary>
        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
                {
                    Detalle_AgregarLinea(grid_detalle.Row);
                }
            }
            else if (e.KeyCode == Keys.F5 && 
                     !e.Control && !e.Alt && !e.Shift && 
                     grid_detalle.Col == grid_detalle.Cols["id"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                m_browsingprod = true;
                var fm = new inv_lista_lotesstock();
                fm.m_param_bodega = m_bodega;
                fm.m_param_producto = txt_articulo.Text;
                // On OK the chosen id is written and looked up the same way as a typed one.
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    Edited = true;
                    grid_detalle[grid_detalle.Row, grid_detalle.Cols["id"].Index] = fm.m_return_id;
                    EncontrarSerie(grid_detalle.Row);
                }
                fm.Dispose();
                m_browsingprod = false;
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["id"].Index].ToString().Trim() != "")
                {
                    grid_detalle.RemoveItem(grid_detalle.Row);
                    // Keeps at least one input row after deleting the only data row.
                    if (grid_detalle.Rows.Count == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    Detalle_SumatoriaLineas();
                    Edited = true;
                }
            }
            else if (e.KeyCode == Keys.Down && 
                     !e.Control && !e.Alt && !e.Shift && 
                     grid_detalle.Row == grid_detalle.Rows.Count - 1 &&
                     Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                Detalle_AgregarLinea(0);
            }
        }

        /// <summary>
        /// Row 1 is never removed here, so the grid keeps one input row. The row that becomes
        /// current after a removal is renumbered from its index.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                if (grid_detalle.Row > 1 && !m_browsingprod)
                {
                    if (grid_detalle[grid_detalle.Row, "id"].ToString().Trim() == "")
                    {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                        Edited = true;
                        Detalle_ReConteaLineas(grid_detalle.Row);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Scans right from col for the first quantity or weight column, and selects it on the
        /// current row. When none is found, it goes to the id cell of the current row, or on the
        /// last row appends a new blank row. Column 0 is never a target, so 0 means no match.
        /// </summary>
        private void GridSelectNextCol(int col)
        {
            int newindx = 0;

            if (col < grid_detalle.Cols.Count - 1)
            {
                for (var i = col; i <= grid_detalle.Cols.Count - 1; i++)
                {
                    if (grid_detalle.Cols[i].Name == "cantidad")
                    {
                        newindx = i;
                        break;
                    }
                    else if (grid_detalle.Cols[i].Name == "peso")
                    {
                        newindx = i;
                        break;
                    }
                }
            }

            if (newindx > 0)
            {
                grid_detalle.Select(grid_detalle.Row, newindx);
            }
            else
            {
                if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                {
                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["id"].Index);
                }
                else
                {
                    Detalle_AgregarLinea(0);
                }
            }
        }

        /// <summary>
        /// Scans left from col, no further than id2, for quantity or weight. When none is found, or
        /// col is the last column, it returns to the id cell.
        /// </summary>
        private void GridSelectPrevCol(int col)
        {
            int newindx = 0;

            if (col < grid_detalle.Cols.Count - 1)
            {
                for (var i = col; i >= grid_detalle.Cols["id2"].Index; i--)
                {
                    if (grid_detalle.Cols[i].Name == "cantidad")
                    {
                        newindx = i;
                        break;
                    }
                    else if (grid_detalle.Cols[i].Name == "peso")
                    {
                        newindx = i;
                        break;
                    }
                }
            }

            if (newindx > 0)
            {
                grid_detalle.Select(grid_detalle.Row, newindx);
            }
            else
            {
                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["id"].Index);
            }
        }

        private bool GridIsColSelectable(int col)
        {
            if (grid_detalle.Cols[col].Name == "cantidad")
            {
                return true;
            }
            else if (grid_detalle.Cols[col].Name == "peso")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// async void: the row index is taken before the await, and the grid is updated when the
        /// response arrives. A success fills id2, the dates when they are valid dates and the
        /// stock, then zeroes quantity and weight, sets valido and moves to the quantity column. A
        /// failure shows the response text and resets the row but keeps the typed id, so the user
        /// can correct it.
        /// </summary>
        private async void EncontrarSerie(int row)
        {
            try
            {
                if (grid_detalle[row, "id"].ToString() != "")
                {
                    string wuri = "bod=" + m_bodega.ToString() +
                                  "&art=" + txt_articulo.Text +
                                  "&id=" + grid_detalle[row, "id"].ToString().Trim();
                    var resp = await clscom.Api_Get("srv_inv", "inv_series_stock_search", wuri);
                    if (resp.valido)
                    {
                        var m = JsonConvert.DeserializeObject<mod_inv_stock_series>(resp.content);

                        grid_detalle[row, "id2"] = m.stkserie_id2;
                        if (Mycls.isdatevalid(m.stkserie_f_elabor))
                        {
                            grid_detalle[row, "felaboracion"] = m.stkserie_f_elabor;
                        }
                        if (Mycls.isdatevalid(m.stkserie_f_vence))
                        {
                            grid_detalle[row, "fexpiracion"] = m.stkserie_f_vence;
                        }
                        grid_detalle[row, "stock"] = m.stkserie_stock;
                        grid_detalle[row, "stockpeso"] = m.stkserie_peso;
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "peso"] = 0;
                        grid_detalle[row, "valido"] = 1;

                        label_error.Text = "";
                        grid_detalle.Rows[row].StyleNew.ForeColor = Color.Black;

                        GridSelectNextCol(grid_detalle.Cols["cantidad"].Index);
                    }
                    else
                    {
                        label_error.Text = resp.content;
                        Detalle_ResetLinea(row, true);
                    }
                }
                else
                {
                    Detalle_ResetLinea(row);
                }
                // Totals are recomputed after every branch, because the lookup may have zeroed
                // quantity and weight.
                Detalle_SumatoriaLineas();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Rebuilds both totals from scratch and renumbers every data row to its index. For
        /// example, rows with quantities 2 and 3.5 give a total of 5.5.
        /// </summary>
        private void Detalle_SumatoriaLineas()
        {
            try
            {
                txt_cantidad.Value = 0;
                txt_peso.Value = 0;

                for (var i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    grid_detalle[i, "linea"] = i;
                    txt_cantidad.Value = Mycls.todec(txt_cantidad.Value) + Mycls.todec(grid_detalle[i, "cantidad"]);
                    txt_peso.Value = Mycls.todec(txt_peso.Value) + Mycls.todec(grid_detalle[i, "peso"]);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Line number equals row index, so rows at and below an insert or removal must be
        /// renumbered.
        /// </summary>
        private void Detalle_ReConteaLineas(int row)
        {
            for (var i = row; i <= grid_detalle.Rows.Count - 1; i++)
            {
                grid_detalle[i, "linea"] = i;
            }
        }

        /// <summary>
        /// row 0 appends at the end. Any other value inserts a blank row at that index, pushing the
        /// existing row down, which is why renumbering follows. Either way the cursor lands on the
        /// new id cell.
        /// </summary>
        private void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_detalle.AddItem("0" + sam3_core.vbTab);

                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);

                    grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["id"].Index);
                }
                else
                {
                    grid_detalle.AddItem("", row);

                    Detalle_ResetLinea(row);

                    Detalle_ReConteaLineas(row);

                    grid_detalle.Select(row, grid_detalle.Cols["id"].Index);
                }
                Edited = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// evitarid keeps the typed id after a failed lookup. Setting valido to 0 locks quantity
        /// and weight and makes the row fail close validation.
        /// </summary>
        private void Detalle_ResetLinea(int row, bool evitarid = false)
        {
            try
            {
                grid_detalle[row, "linea"] = row;
                if (!evitarid) { grid_detalle[row, "id"] = ""; }
                grid_detalle[row, "id2"] = "";
                grid_detalle[row, "felaboracion"] = "";
                grid_detalle[row, "fexpiracion"] = "";
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "peso"] = 0;
                grid_detalle[row, "valido"] = 0;
                grid_detalle[row, "stock"] = 0;
                grid_detalle[row, "stockpeso"] = 0;

            }
            catch
            {
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the grid to only its header row and disables it until Transacc_Cargar runs. It
        /// turns on KeyPreview for the Escape handler and sets Name, which is the key for the saved
        /// position.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(food_trans_egresos_lotes));
            this.label_error = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.txt_articulo_desc = new C1.Win.C1Input.C1TextBox();
            this.cmd_cerrar = new tormerix.sam_button();
            this.txt_cantidad = new C1.Win.C1Input.C1NumericEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_peso = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_peso)).BeginInit();
            this.SuspendLayout();
            // 
            // label_error
            // 
            this.label_error.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_error.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_error.Font = new System.Drawing.Font("Microsoft Tai Le", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_error.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_error.Location = new System.Drawing.Point(4, 391);
            this.label_error.Margin = new System.Windows.Forms.Padding(2);
            this.label_error.Name = "label_error";
            this.label_error.Size = new System.Drawing.Size(512, 32);
            this.label_error.TabIndex = 336;
            this.label_error.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(341, 364);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(53, 20);
            this.Label1.TabIndex = 334;
            this.Label1.Text = "T.Cant.:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(5, 7);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(61, 20);
            this.Label2.TabIndex = 333;
            this.Label2.Text = "Artículo:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(509, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(49, 43);
            this.loadcircle.TabIndex = 332;
            this.loadcircle.TabStop = false;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(4, 32);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WithFocusCell;
            this.grid_detalle.Size = new System.Drawing.Size(611, 326);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 325;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
            this.grid_detalle.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_CellChanged);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
            // 
            // txt_articulo
            // 
            this.txt_articulo.AcceptsEscape = false;
            this.txt_articulo.AutoSize = false;
            this.txt_articulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_articulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo.DateTimeInput = false;
            this.txt_articulo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo.Enabled = false;
            this.txt_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo.Location = new System.Drawing.Point(69, 7);
            this.txt_articulo.Margin = new System.Windows.Forms.Padding(1);
            this.txt_articulo.MaxLength = 240;
            this.txt_articulo.Name = "txt_articulo";
            this.txt_articulo.NumericInput = false;
            this.txt_articulo.ReadOnly = true;
            this.txt_articulo.Size = new System.Drawing.Size(152, 20);
            this.txt_articulo.TabIndex = 324;
            this.txt_articulo.TabStop = false;
            this.txt_articulo.Tag = null;
            this.txt_articulo.TextDetached = true;
            this.txt_articulo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo.WordWrap = false;
            // 
            // txt_articulo_desc
            // 
            this.txt_articulo_desc.AcceptsEscape = false;
            this.txt_articulo_desc.AutoSize = false;
            this.txt_articulo_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_articulo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo_desc.DateTimeInput = false;
            this.txt_articulo_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo_desc.Enabled = false;
            this.txt_articulo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo_desc.Location = new System.Drawing.Point(223, 7);
            this.txt_articulo_desc.Margin = new System.Windows.Forms.Padding(1);
            this.txt_articulo_desc.MaxLength = 80;
            this.txt_articulo_desc.Name = "txt_articulo_desc";
            this.txt_articulo_desc.NumericInput = false;
            this.txt_articulo_desc.ReadOnly = true;
            this.txt_articulo_desc.Size = new System.Drawing.Size(333, 20);
            this.txt_articulo_desc.TabIndex = 323;
            this.txt_articulo_desc.TabStop = false;
            this.txt_articulo_desc.Tag = null;
            this.txt_articulo_desc.TextDetached = true;
            this.txt_articulo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo_desc.WordWrap = false;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(521, 391);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 328;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.AcceptsEscape = false;
            this.txt_cantidad.AutoSize = false;
            this.txt_cantidad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cantidad.CustomFormat = "0.00";
            this.txt_cantidad.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cantidad.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_cantidad.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cantidad.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_cantidad.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cantidad.Enabled = false;
            this.txt_cantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cantidad.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cantidad.Location = new System.Drawing.Point(399, 364);
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.NullText = "0";
            this.txt_cantidad.ReadOnly = true;
            this.txt_cantidad.Size = new System.Drawing.Size(64, 20);
            this.txt_cantidad.TabIndex = 327;
            this.txt_cantidad.TabStop = false;
            this.txt_cantidad.Tag = null;
            this.txt_cantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cantidad.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cantidad.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cantidad.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(474, 364);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 20);
            this.label3.TabIndex = 338;
            this.label3.Text = "T.Peso:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_peso
            // 
            this.txt_peso.AcceptsEscape = false;
            this.txt_peso.AutoSize = false;
            this.txt_peso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_peso.CustomFormat = "0.00";
            this.txt_peso.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_peso.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_peso.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_peso.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_peso.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_peso.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_peso.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_peso.Enabled = false;
            this.txt_peso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_peso.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_peso.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_peso.Location = new System.Drawing.Point(532, 364);
            this.txt_peso.Name = "txt_peso";
            this.txt_peso.NullText = "0";
            this.txt_peso.ReadOnly = true;
            this.txt_peso.Size = new System.Drawing.Size(64, 20);
            this.txt_peso.TabIndex = 337;
            this.txt_peso.TabStop = false;
            this.txt_peso.Tag = null;
            this.txt_peso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_peso.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_peso.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_peso.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // food_trans_egresos_lotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 427);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_peso);
            this.Controls.Add(this.label_error);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.txt_articulo);
            this.Controls.Add(this.txt_articulo_desc);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.txt_cantidad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_trans_egresos_lotes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Egreso de lotes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresos_series_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresos_series_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresos_series_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresos_series_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_peso)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
