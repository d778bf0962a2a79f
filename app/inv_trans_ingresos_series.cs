/*
 * A dialog for entering the serial IDs of one article during an inventory receipt. The caller runs
 * Transacc_Cargar with a warehouse, an article code and a table of existing series. That method
 * looks the article up through the API, fills the grid and enables the controls. Each ID the user
 * types goes to EncontrarSerie, which asks the server whether it already exists, and pasted lists
 * go to a server import endpoint. When the form closes after any edit, every row is checked for
 * zero quantity, invalid flags, "ERROR!!!" markers, IDs over 30 characters and duplicates. Only if
 * all rows pass is m_return_series rebuilt and DialogResult set to OK. The Edited flag, shared by
 * all handlers, decides whether that closing validation runs at all.
 */
#pragma warning disable 0168
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using tormerix;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class inv_trans_ingresos_series
    {
        /// <summary>
        /// Result list read by the caller after the dialog closes. It is cleared and refilled only
        /// when closing with edits passes validation, so after a Cancel it keeps whatever it held
        /// before.
        /// </summary>
        public List<SamServer.mod_inv_trnd_series> m_return_series = new List<SamServer.mod_inv_trnd_series>();

        /// <summary>
        /// Warehouse passed to Transacc_Cargar; it is only sent as the bod parameter of the paste
        /// import request.
        /// </summary>
        private int m_bodega;
        /// <summary>
        /// These three flags come from the article lookup. A value of exactly 1 makes the id2,
        /// felaboracion or fexpiracion column editable and reachable by selection; any other value,
        /// including the default 0 before a successful load, locks that column.
        /// </summary>
        private int m_linea_seriecol2;
        private int m_linea_seriefelab;
        private int m_linea_seriefexpir;

        /// <summary>
        /// Set by edits, pastes, clears and row inserts or removals, and reset to false at the end
        /// of Transacc_Cargar. When false, closing skips validation and returns Cancel.
        /// </summary>
        private bool Edited;
        /// <summary>
        /// ID held by the cell when its edit began. AfterEdit compares against it so an unchanged
        /// ID does not trigger another server lookup.
        /// </summary>
        private string lastid;
        private sam3_apiclass clscom = new sam3_apiclass();

        public inv_trans_ingresos_series()
        {
            InitializeComponent();
        }

        private void inv_trans_egresos_series_Load(object sender, EventArgs e)
        {
            // Restore the per-user position stored under this form's Name, falling back to the
            // designer position when nothing is stored.
            loadcircle.Stop();

            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_trans_egresos_series_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved here so the next Load places the dialog where the user left it.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_trans_egresos_series_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Validation runs only when something was edited. Otherwise the form closes with
            // Cancel and the caller keeps its previous series.
            if (Edited)
            {
                try
                {
                    loadcircle.Start();

                    // Ensures only the first problem found shows a message and moves the cursor;
                    // later bad rows are only painted red.
                    bool msg_buscar_row = false;
                    // Pairs each trimmed ID with its grid row so the rows can be sorted by ID for
                    // the duplicate check and a duplicate can be traced back to its row.
                    System.Data.DataTable orden_series = new DataTable("series");
                    orden_series.Columns.Add("id");
                    orden_series.Columns.Add("row", System.Type.GetType("System.Int16"));

                    // Row 0 is the header, so data rows run from 1 to Rows.Count - 1.
                    for (int row = 1; row <= grid_detalle.Rows.Count - 1; row++)
                    {
                        if (!Mycls.isstrnullempty(grid_detalle[row, "id"]))
                        {
                            // A row fails if its quantity is zero or negative, its valido flag is
                            // 0, or the server import marked its id2 as "ERROR!!!".
                            if (Mycls.todec(grid_detalle[row, "cantidad"]) <= 0
                                || Mycls.todec(grid_detalle[row, "valido"]) == 0
                                || grid_detalle[row, "id2"].ToString() == "ERROR!!!")
                            {
                                grid_detalle.Rows[row].StyleNew.ForeColor = Color.Red;

                                if (msg_buscar_row == false)
                                {
                                    clscom.msgexcl("Existe uno o mas items erróneos o en cero en la lista de series.", "");
                                    grid_detalle.Row = row;
                                }
                                msg_buscar_row = true;
                            }

                            // The length check uses the untrimmed ID, while the duplicate table
                            // below stores the trimmed one.
                            if (grid_detalle[row, "id"].ToString().Length > 30)
                            {
                                grid_detalle.Rows[row].StyleNew.ForeColor = Color.Red;

                                if (msg_buscar_row == false)
                                {
                                    clscom.msgexcl("Solo se permite IDs con máximo 30 caracteres.", "");
                                    grid_detalle.Row = row;
                                }
                                msg_buscar_row = true;
                            }

                            // Invalid rows are still added, but the duplicate scan below runs only
                            // when no earlier check failed.
                            orden_series.Rows.Add(grid_detalle[row, "id"].ToString().Trim(), row);
                        }
                    }

                    if (msg_buscar_row == false)
                    {
                        // Sorting makes equal IDs adjacent, so comparing each ID with the previous
                        // one finds every repeat. Example: rows 1, 2, 3 holding A1, B2, A1 sort to
                        // A1(1), A1(3), B2(2); the second A1 matches, and row 3 is painted red and
                        // selected.
                        orden_series.DefaultView.Sort = "id ASC";
                        string lastid = "";

                        foreach (DataRowView rowView in orden_series.DefaultView)
                        {
                            if (lastid == rowView["id"].ToString())
                            {
                                grid_detalle.Rows[Mycls.toint(rowView["row"])].StyleNew.ForeColor = Color.Red;

                                if (msg_buscar_row == false)
                                {
                                    clscom.msgexcl("Existen series repetidas en la lista!", "");
                                    grid_detalle.Row = Mycls.toint(rowView["row"]);
                                }
                                msg_buscar_row = true;
                            }

                            lastid = rowView["id"].ToString();
                        }
                    }

                    // Cancelling the close keeps the dialog open on the first offending row so the
                    // user can correct it.
                    if (msg_buscar_row == true)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // The list is rebuilt from scratch from the grid, and rows with a blank ID
                        // are skipped.
                        this.m_return_series.Clear();

                        for (int row = 1; row <= grid_detalle.Rows.Count - 1; row++)
                        {
                            if (grid_detalle[row, "id"].ToString().Trim() != "")
                            {
                                var newSerie = new SamServer.mod_inv_trnd_series();
                                newSerie.dtrnser_articulo = txt_articulo.Text;
                                newSerie.dtrnser_id = grid_detalle[row, "id"].ToString().Trim();
                                newSerie.dtrnser_id2 = grid_detalle[row, "id2"].ToString().Trim();

                                // Dates are copied only when they parse as valid; otherwise those
                                // fields keep the model's defaults.
                                if (Mycls.isdatevalid(grid_detalle[row, "felaboracion"]))
                                {
                                    newSerie.dtrnser_fechaelab = Mycls.todate(grid_detalle[row, "felaboracion"]);
                                }

                                if (Mycls.isdatevalid(grid_detalle[row, "fexpiracion"]))
                                {
                                    newSerie.dtrnser_fechaexp = Mycls.todate(grid_detalle[row, "fexpiracion"]);
                                }

                                newSerie.dtrnser_stock = Mycls.todec(grid_detalle[row, "cantidad"]);

                                newSerie.valido = Mycls.toint(grid_detalle[row, "valido"]);

                                this.m_return_series.Add(newSerie);
                            }
                        }

                        // Setting DialogResult while closing is already in progress still lets the
                        // form close, and the caller sees OK.
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }

            // Reached in every path, including after a caught exception, so the spinner never
            // keeps running on a closed or cancelled form.
            loadcircle.Stop();
        }

        private void inv_trans_egresos_series_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the grid. Escape closes the dialog
            // only when no cell editor is open, so inside an edit Escape is left to cancel that
            // edit.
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
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_limpiar.PerformClick();
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && cmd_pegar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pegar.PerformClick();
            }
        }

        /// <summary>
        /// Runs as async void, so control returns to the caller at the first await and the grid
        /// fills in later on the UI thread. If the lookup is not valid, nothing is loaded and the
        /// controls stay disabled. Articles whose art_tiposerie is "A" are rejected with a message.
        /// </summary>
        public async void Transacc_Cargar(int bodega, string art, DataTable series)
        {
            this.m_bodega = bodega;

            txt_articulo.Text = art;

            try
            {
                var vresults = await clscom.Api_Get("srv_inv", "inv_search_articulos", "art=" + art);
                if (vresults.valido)
                {
                    var vdata = JsonConvert.DeserializeObject<SamServer.mod_inv_articulos_mini>(vresults.content);
                    txt_articulo_desc.Text = vdata.art_descripcion;

                    if (vdata.art_tiposerie != "A")
                    {
                        m_linea_seriecol2 = vdata.linea_seriecol2;
                        m_linea_seriefelab = vdata.linea_seriefelab;
                        m_linea_seriefexpir = vdata.linea_seriefexpir;

                        foreach (DataRow row in series.Rows)
                        {
                            // AddItem splits the tab-separated text into consecutive columns. The
                            // remaining columns are then set by name on the row just appended,
                            // which is always the last one.
                            grid_detalle.AddItem("0" + sam3_core.vbTab + row["id"]?.ToString() + sam3_core.vbTab);

                            grid_detalle[grid_detalle.Rows.Count - 1, "id2"] = row["id2"].ToString();
                            if (Mycls.isdatevalid(row["felaboracion"]))
                            {
                                grid_detalle[grid_detalle.Rows.Count - 1, "felaboracion"] = row["felaboracion"];
                            }
                            if (Mycls.isdatevalid(row["fexpiracion"]))
                            {
                                grid_detalle[grid_detalle.Rows.Count - 1, "fexpiracion"] = row["fexpiracion"];
                            }
                            // Loaded series always get quantity 1, whatever the source table held,
                            // while valido is copied as given.
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = 1;
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = row["valido"];
                        }

                        Detalle_SumatoriaLineas();

                        // Only the header is left when the source table was empty, so one blank
                        // row is added for the user to start typing in.
                        if (grid_detalle.Rows.Count == 1)
                        {
                            Detalle_AgregarLinea(0);
                        }

                        grid_detalle.Select(1, grid_detalle.Cols["id"].Index);

                        grid_detalle.Enabled = true;
                        cmd_limpiar.Enabled = true;
                        cmd_pegar.Enabled = true;
                        grid_detalle.Focus();
                    }
                    else
                    {
                        clscom.msgerror("Tipo de serie no aceptable en esta función.", "");
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Loading itself must not count as an edit. Detalle_AgregarLinea sets Edited to true,
            // so the flag is cleared here, after any rows were added.
            Edited = false;
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }

        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            // Typed IDs are forced to upper case, matching the upper-casing in AfterEdit.
            if (grid_detalle.Cols[e.Col].Name == "id"
                || grid_detalle.Cols[e.Col].Name == "id2")
            {
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // The line number and quantity columns can never be edited. The id2 and date
                // columns open only when their flag is 1. Starting an ID edit records the current
                // ID and clears the error text.
                if (e.Col == grid_detalle.Cols["linea"].Index)
                {
                    e.Cancel = true;
                }
                else if (e.Col == grid_detalle.Cols["id"].Index)
                {
                    lastid = grid_detalle[e.Row, "id"].ToString().Trim();
                    label_error.Text = "";
                }
                else if (e.Col == grid_detalle.Cols["id2"].Index && m_linea_seriecol2 != 1)
                {
                    e.Cancel = true;
                }
                else if (e.Col == grid_detalle.Cols["felaboracion"].Index && m_linea_seriefelab != 1)
                {
                    e.Cancel = true;
                }
                else if (e.Col == grid_detalle.Cols["fexpiracion"].Index && m_linea_seriefexpir != 1)
                {
                    e.Cancel = true;
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index)
                {
                    e.Cancel = true;
                }
            }
            catch
            { }
        }

        private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // Line breaks are removed because a pasted value can carry a trailing CRLF. The ID
                // is upper-cased, and the server check runs only when the result differs from the
                // value at edit start.
                if (e.Col == grid_detalle.Cols["id"].Index)
                {
                    Edited = true;

                    grid_detalle[e.Row, "id"] = grid_detalle[e.Row, "id"].ToString().Replace(sam3_core.vbCrLf, "");
                    grid_detalle[e.Row, "id"] = grid_detalle[e.Row, "id"].ToString().ToUpper();

                    if (grid_detalle[e.Row, "id"].ToString() != lastid)
                    {
                        EncontrarSerie(e.Row);
                    }
                }
            }
            catch
            { }
        }

        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // This applies to data rows only. Selecting the line-number column is redirected
                // to the ID column of the same row.
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.c1 == grid_detalle.Cols["linea"].Index)
                    {
                        e.Cancel = true;
                        grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["id"].Index);
                    }
                    else
                    {
                        // This relies on id2 and every later column being the optional ones. None
                        // of them can be entered until the row's ID was accepted (valido == 1), so
                        // the cursor is sent back to the ID column.
                        if (e.NewRange.c1 >= grid_detalle.Cols["id2"].Index)
                        {
                            if (Mycls.toint(grid_detalle[e.NewRange.r1, grid_detalle.Cols["valido"].Index]) != 1)
                            {
                                e.Cancel = true;
                                grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["id"].Index);
                                return;
                            }
                        }

                        if (e.NewRange.c1 >= grid_detalle.Cols["id2"].Index)
                        {
                            // A locked optional column is skipped in the direction of travel.
                            // Moving right searches forward from the next column, and moving left
                            // searches backward from the previous one.
                            if (GridIsColSelectable(e.NewRange.c1) == false)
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
            }
            catch
            { }
        }

        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // When the cursor leaves a row whose ID is blank, that row is removed and the rows
                // below it are renumbered, so empty rows do not pile up.
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 0)
                    {
                        if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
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
            { }
        }

        private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
        {
            try
            {
                // Any change to a data cell marks the form edited. A null ID is replaced by ""
                // because other handlers call ToString on that cell.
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
            { }
        }

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 inserts a blank row at the current position, pushing the current row down, but
            // only when the current row already has an ID.
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (grid_detalle[grid_detalle.Row, "id"].ToString().Trim() != "")
                {
                    Detalle_AgregarLinea(grid_detalle.Row);
                    grid_detalle.Col = grid_detalle.Cols["id"].Index;
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // F3 deletes the current row if it has an ID. If that empties the grid, a fresh
                // blank row is added so there is always one row to type in, and then the lines are
                // renumbered and the total recomputed.
                if (grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["id"].Index].ToString().Trim() != "")
                {
                    grid_detalle.RemoveItem(grid_detalle.Row);

                    if (grid_detalle.Rows.Count == 1)
                    {
                        Detalle_AgregarLinea(0);
                        grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["id"].Index);
                    }

                    Detalle_SumatoriaLineas();
                    Edited = true;
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift 
                && grid_detalle.Row == grid_detalle.Rows.Count - 1
                && Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                Detalle_AgregarLinea(0);
                grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["id"].Index);
            }
        }

        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                // Row 1 is never removed here, so at least one data row survives when focus leaves
                // the grid.
                if (grid_detalle.Row > 1)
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
            { }
        }

        /// <summary>
        /// Finds the first optional column at or after col whose flag is 1. Example: with id2
        /// locked, felaboracion enabled and fexpiracion locked, a call with id2's index lands on
        /// felaboracion. If nothing is found, the cursor returns to the ID column when the current
        /// row is not the last, and a new row is appended when it is.
        /// </summary>
        private void GridSelectNextCol(int col)
        {
            int NewCol = 0;

            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i <= grid_detalle.Cols.Count - 1; i++)
                {
                    if (grid_detalle.Cols[i].Name == "id2" && m_linea_seriecol2 == 1)
                    {
                        NewCol = i;
                        break;
                    }
                    else if (grid_detalle.Cols[i].Name == "felaboracion" && m_linea_seriefelab == 1)
                    {
                        NewCol = i;
                        break;
                    }
                    else if (grid_detalle.Cols[i].Name == "fexpiracion" && m_linea_seriefexpir == 1)
                    {
                        NewCol = i;
                        break;
                    }
                }
            }

            // NewCol stays 0 when no enabled column was found; column 0 is never a target here.
            if (NewCol > 0)
            {
                grid_detalle.Select(grid_detalle.Row, NewCol);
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
        /// Mirror of GridSelectNextCol. It scans backward, stops at id2's index, and falls back to
        /// the ID column of the current row.
        /// </summary>
        private void GridSelectPrevCol(int col)
        {
            int NewCol = 0;

            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i >= grid_detalle.Cols["id2"].Index; i--)
                {
                    if (grid_detalle.Cols[i].Name == "id2" && m_linea_seriecol2 == 1)
                    {
                        NewCol = i;
                        break;
                    }
                    else if (grid_detalle.Cols[i].Name == "felaboracion" && m_linea_seriefelab == 1)
                    {
                        NewCol = i;
                        break;
                    }
                    else if (grid_detalle.Cols[i].Name == "fexpiracion" && m_linea_seriefexpir == 1)
                    {
                        NewCol = i;
                        break;
                    }
                }
            }

            if (NewCol > 0)
            {
                grid_detalle.Select(grid_detalle.Row, NewCol);
            }
            else
            {
                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["id"].Index);
            }
        }

        /// <summary>
        /// Encodes the same rule as StartEdit and the two column scans: an optional column is
        /// reachable only when its flag is exactly 1.
        /// </summary>
        private bool GridIsColSelectable(int col)
        {
            if (grid_detalle.Cols[col].Name == "id2" && m_linea_seriecol2 == 1)
            {
                return true;
            }
            else if (grid_detalle.Cols[col].Name == "felaboracion" && m_linea_seriefelab == 1)
            {
                return true;
            }
            else if (grid_detalle.Cols[col].Name == "fexpiracion" && m_linea_seriefexpir == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Also async void, so AfterEdit returns before the answer arrives. A valid response means
        /// the ID was found, so it is rejected: an error message is shown, the row is reset but
        /// keeps its ID for the user to see, and the row is painted red. Otherwise the row gets
        /// quantity 1 and valido 1 and the cursor moves to the first enabled optional column.
        /// </summary>
        private async void EncontrarSerie(int row)
        {
            try
            {
                if (grid_detalle[row, "id"].ToString() != "")
                {
                    string var = "art=" + txt_articulo.Text + "&bod=0";
                    var += "&id=" + grid_detalle[row, "id"].ToString().Trim();

                    var mivar = await clscom.Api_Get("srv_inv", "inv_series_stock_search", var, false);

                    if(mivar.valido == true)
                    {
                        label_error.Text = "La ID " + grid_detalle[row, "id"].ToString() + " ya existe en el sistema.";
                        Detalle_ResetLinea(row, true);

                        grid_detalle.Rows[row].StyleNew.ForeColor = Color.Red;
                    }
                    else
                    {
                        grid_detalle[row, "cantidad"] = 1;
                        grid_detalle[row, "valido"] = 1;
                        label_error.Text = "";
                        grid_detalle.Rows[row].StyleNew.ForeColor = Color.Black;

                        GridSelectNextCol(grid_detalle.Cols["id2"].Index);
                    }
                }
                else
                {
                    // Clearing an ID also clears the rest of the row and zeroes its quantity and
                    // valido flag.
                    Detalle_ResetLinea(row);
                }

                // Runs after either outcome so the total reflects the row's new quantity.
                Detalle_SumatoriaLineas();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Rewrites every line number as its row index and adds up the cantidad column into
        /// txt_cantidad. Example: three rows with quantities 1, 1 and 0 give line numbers 1, 2, 3
        /// and a total of 2.
        /// </summary>
        private void Detalle_SumatoriaLineas()
        {
            try
            {
                txt_cantidad.Value = 0;

                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    grid_detalle[i, "linea"] = i;

                    txt_cantidad.Value = Mycls.todec(txt_cantidad.Value) + Mycls.todec(grid_detalle[i, "cantidad"]);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Renumbers only from row downward, because inserts and removals leave the rows above
        /// unchanged.
        /// </summary>
        private void Detalle_ReConteaLineas(int row)
        {
            for (int i = row; i <= grid_detalle.Rows.Count - 1; i++)
            {
                grid_detalle[i, "linea"] = i;
            }
        }

        private void Detalle_AgregarLinea(int row)
        {
            try
            {
                // A row of 0 appends at the end and selects the new row. Any other value inserts a
                // blank row at that index, pushing the existing row down, then renumbers from
                // there.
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
                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["id"].Index);
                }

                Edited = true;
            }
            catch
            { }
        }

        /// <summary>
        /// Set evitarid to true to keep the ID while clearing everything else, so EncontrarSerie
        /// can show a rejected ID in place. Quantity and valido drop to 0, so the row fails
        /// validation until it is fixed.
        /// </summary>
        private void Detalle_ResetLinea(int row, bool evitarid = false)
        {
            try
            {
                grid_detalle[row, "linea"] = row;

                if (!evitarid)
                    grid_detalle[row, "id"] = "";

                grid_detalle[row, "id2"] = "";
                grid_detalle[row, "felaboracion"] = "";
                grid_detalle[row, "fexpiracion"] = "";

                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "valido"] = 0;
            }
            catch
            { }
        }

        private void cmd_limpiar_Click(object sender, EventArgs e)
        {
            grid_detalle.Focus();

            // Setting the row count to 1 drops every data row but keeps the header, and one blank
            // row is then added for new input.
            grid_detalle.Rows.Count = 1;
            Detalle_AgregarLinea(0);
            grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["id"].Index);

            txt_cantidad.Value = 0;
            Edited = true;
        }

        private async void cmd_pegar_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the clipboard holds text. Otherwise the grid is emptied
            // before the import, so a pasted list replaces the current rows rather than adding to
            // them.
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
            {
                grid_detalle.Focus();

                grid_detalle.Rows.Count = 1;
                Edited = true;

                loadcircle.Start();
                // Disabled during the request so F9 or a second click cannot start another import.
                // Both the button and the spinner are restored after the try block, even if an
                // error was caught.
                cmd_pegar.Enabled = false;

                try
                {
                    string lines = Clipboard.GetText();

                    // The raw clipboard text is posted as the request body. The server parses it
                    // and returns a DataSet whose "series" table drives the rows added below.
                    var vresults = await clscom.Api_Post(lines, "srv_inv", "inv_series_ing_importlist", "prod=" + txt_articulo.Text + "&bod=" + this.m_bodega.ToString());
                    if (vresults.valido == true)
                    {
                        var iny = JsonConvert.DeserializeObject<DataSet>(vresults.content);

                        foreach (DataRow row in iny.Tables["series"].Rows)
                        {
                            grid_detalle.AddItem("0" + sam3_core.vbTab + row["id"]?.ToString() + sam3_core.vbTab);

                            grid_detalle[grid_detalle.Rows.Count - 1, "id2"] = row["id2"].ToString();
                            grid_detalle[grid_detalle.Rows.Count - 1, "felaboracion"] = row["felaboracion"];
                            grid_detalle[grid_detalle.Rows.Count - 1, "fexpiracion"] = row["fexpiracion"];

                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = row["cantidad"];

                            // Rows the server marked with "ERROR!!!" are painted red and get no
                            // valido value. The id2 check at closing still blocks them.
                            if(row["id2"].ToString()== "ERROR!!!")
                            {
                                grid_detalle.Rows[grid_detalle.Rows.Count - 1].StyleNew.ForeColor = Color.Red;
                            }
                            else
                            {
                                grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                            }
                        }
                    }

                    Detalle_SumatoriaLineas();

                    // An empty or invalid import would leave only the header, so one blank row is
                    // added to keep the grid usable.
                    if (grid_detalle.Rows.Count <= 1)
                    {
                        Detalle_AgregarLinea(0);
                    }

                    grid_detalle.Select(1, grid_detalle.Cols["id"].Index);
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

                loadcircle.Stop();
                cmd_pegar.Enabled = true;
            }
        }
    }
}
