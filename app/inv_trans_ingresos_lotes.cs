/*
 * Lets the user enter, look up and validate the lots of one article in one warehouse, and hands
 * them back to the caller as a list when the dialog closes with OK. The caller first calls
 * Transacc_Cargar, which loads the article's lot settings from the server and fills the grid from
 * a DataTable. Edits to a row's id or id2 call EncontrarSerie, which fetches stock data for that
 * lot and marks the row valid. The grid event handlers and the Grid* helpers decide which cells
 * can be selected or edited, and they add, insert, remove and renumber rows. When the form closes,
 * the Edited flag decides whether the rows are validated and copied into m_return_series or the
 * result is simply Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using tormerix;

namespace sam3_api
{
    public partial class inv_trans_ingresos_lotes : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Warehouse code taken from Transacc_Cargar; it is sent with every lot stock lookup and
        /// passed to the F5 lot browser.
        /// </summary>
        int m_bodega;
        /// <summary>
        /// Filled only when the form closes without validation errors after an edit, and the
        /// DialogResult is then OK; otherwise it keeps whatever it held before.
        /// </summary>
        public List<SamServer.mod_inv_trnd_series> m_return_series = new List<SamServer.mod_inv_trnd_series>();
        /// <summary>
        /// Set by any change to the rows; if it is still false at closing, validation is skipped
        /// and the result is Cancel.
        /// </summary>
        bool Edited;
        /// <summary>
        /// id and id2 of the row as they were when editing began, so AfterEdit can tell whether the
        /// lot key really changed before querying the server again.
        /// </summary>
        string lastid;
        string lastid2;
        /// <summary>
        /// True while the F5 lot browser is open, so the grid's Leave handler does not delete the
        /// current, still invalid row when focus moves to that dialog.
        /// </summary>
        bool m_browsingprod;

        /// <summary>
        /// Per-article line flags read from the server; a value of 1 enables the id2 column, the
        /// production date column or the expiry date column respectively.
        /// </summary>
        int m_linea_seriecol2;
        int m_linea_seriefelab;
        int m_linea_seriefexpir;

        public inv_trans_ingresos_lotes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the position saved per user in FormClosed, using the designer position as the
        /// default when nothing has been saved.
        /// </summary>
        private void inv_trans_egresos_series_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_trans_egresos_series_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Runs before the close goes through. On error it sets e.Cancel so the user stays on the
        /// form, and the offending rows are painted red. The message is shown once, and the cursor
        /// moves to the first bad row only. An exception is reported and does not cancel the close.
        /// </summary>
        private void inv_trans_egresos_series_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Edited)
            {
                try
                {
                    loadcircle.Start();
                    bool error = false;
                    DataTable datos = new DataTable("series");
                    datos.Columns.Add("id");
                    datos.Columns.Add("id2");
                    datos.Columns.Add("row", Type.GetType("System.Int16"));

                    // Row 0 is the header, so data rows run from 1 to Count - 1; rows with an
                    // empty id are ignored.
                    for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                    {
                        if (!Mycls.isstrnullempty(grid_detalle[i, "id"]))
                        {
                            // A row is wrong if its quantity is zero or negative, or if its id2
                            // holds the "ERROR!!!" marker text.
                            if (Mycls.todec(grid_detalle[i, "cantidad"]) <= 0 || Convert.ToString(grid_detalle[i, "id2"]) == "ERROR!!!")
                            {
                                grid_detalle.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Red;
                                if (!error)
                                {
                                    clscom.msgexcl("Existe uno o mas items erróneos o en cero en la lista de lotes!", "");
                                    grid_detalle.Row = i;
                                }
                                error = true;
                            }

                            // Each non-empty row is also copied with its grid index, so that after
                            // sorting a duplicate can be traced back to its grid row.
                            datos.Rows.Add(grid_detalle[i, "id"].ToString().Trim(), grid_detalle[i, "id2"].ToString().Trim(), i);
                        }
                    }

                    if (!error)
                    {
                        // Sorting by id and then id2 puts identical pairs next to each other. For
                        // example, rows 2 and 5 both holding id L1 with an empty id2 end up
                        // adjacent, and the second of the pair is flagged.
                        datos.DefaultView.Sort = "id ASC, id2 ASC";
                        string oldid = "";
                        string oldid2 = "";
                        foreach (DataRowView rowView in datos.DefaultView)
                        {
                            if (oldid == rowView["id"].ToString() && oldid2 == rowView["id2"].ToString())
                            {
                                grid_detalle.Rows[Mycls.toint(rowView["row"])].StyleNew.ForeColor = System.Drawing.Color.Red;
                                if (!error)
                                {
                                    clscom.msgexcl("Existen series repetidas en la lista!", "");
                                    grid_detalle.Row = Mycls.toint(rowView["row"]);
                                }
                                error = true;
                            }
                            oldid = rowView["id"].ToString();
                            oldid2 = rowView["id2"].ToString();
                        }
                    }


                    if (error)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // The list is rebuilt from scratch, so running this again after a
                        // cancelled close leaves no stale entries.
                        m_return_series.Clear();
                        for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                        {
                            if (grid_detalle[i, "id"].ToString().Trim() != "")
                            {
                                SamServer.mod_inv_trnd_series lote = new SamServer.mod_inv_trnd_series();
                                lote.dtrnser_articulo = txt_articulo.Text;
                                lote.dtrnser_id = grid_detalle[i, "id"].ToString().Trim();
                                lote.dtrnser_id2 = grid_detalle[i, "id2"].ToString().Trim();
                                // Dates are set only when the cell holds a valid date; otherwise
                                // the model keeps its default value.
                                if (Mycls.isdatevalid(grid_detalle[i, "felaboracion"]))
                                {
                                    lote.dtrnser_fechaelab = Mycls.todate(grid_detalle[i, "felaboracion"]);
                                }
                                if (Mycls.isdatevalid(grid_detalle[i, "fexpiracion"]))
                                {
                                    lote.dtrnser_fechaexp = Mycls.todate(grid_detalle[i, "fexpiracion"]);
                                }
                                lote.dtrnser_stock = Mycls.todec(grid_detalle[i, "cantidad"]);
                                lote.dtrnser_peso = 0;
                                lote.stock = Mycls.todec(grid_detalle[i, "stock"]);
                                lote.nuevo = Mycls.toint(grid_detalle[i, "nuevo"]);
                                lote.valido = Mycls.toint(grid_detalle[i, "valido"]);
                                m_return_series.Add(lote);
                            }
                        }

                        // Setting DialogResult here is what lets the caller see OK once the close
                        // completes.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                // Without any edit the caller gets Cancel, even if rows were loaded.
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }

            loadcircle.Stop();
        }

        private void inv_trans_egresos_series_KeyDown(object sender, KeyEventArgs e)
        {
            // The form receives keys first because KeyPreview is on. Escape closes the form
            // through the Close button only while no grid cell editor is open, so Escape during
            // editing only cancels that edit.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_cerrar.PerformClick();
                }
            }
        }

        /// <summary>
        /// The call is async void, so callers cannot await it. The grid stays disabled until the
        /// article lookup succeeds and its lot type is "A".
        /// </summary>
        public async void Transacc_Cargar(int bodega, string art, DataTable series)
        {
            m_bodega = bodega;
            txt_articulo.Text = art;

            // Gets the article description and its lot line flags; if the request fails, nothing
            // is loaded and the grid stays disabled.
            mod_apiresp r = await clscom.Api_Get("srv_inv", "inv_search_articulos", "art=" + art, true, e_servidor.local);
            if (r.valido)
            {
                SamServer.mod_inv_articulos_mini articulo = JsonConvert.DeserializeObject<SamServer.mod_inv_articulos_mini>(r.content);
                txt_articulo_desc.Text = articulo.art_descripcion;

                m_linea_seriecol2 = articulo.linea_seriecol2;
                m_linea_seriefelab = articulo.linea_seriefelab;
                m_linea_seriefexpir = articulo.linea_seriefexpir;

                if (articulo.art_tiposerie == "A")
                {
                    foreach (DataRow R in series.Rows)
                    {
                        // The tab-separated string fills the leading cells in order, and the named
                        // cells below are then set one by one on the row just appended.
                        grid_detalle.AddItem("0" + sam3_core.vbTab + R["id"]?.ToString() + sam3_core.vbTab);
                        // id2 is carried over only when the article uses a second lot column;
                        // otherwise it is cleared.
                        grid_detalle[grid_detalle.Rows.Count - 1, "id2"] = m_linea_seriecol2 == 1 ? R["id2"].ToString() : "";
                        if (Mycls.isdatevalid(R["felaboracion"]))
                        {
                            grid_detalle[grid_detalle.Rows.Count - 1, "felaboracion"] = R["felaboracion"];
                        }
                        if (Mycls.isdatevalid(R["fexpiracion"]))
                        {
                            grid_detalle[grid_detalle.Rows.Count - 1, "fexpiracion"] = R["fexpiracion"];
                        }
                        grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = R["stock"];
                        grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = R["cantidad"];
                        // Loaded rows count as already validated, so they can be edited, removed
                        // with F3 or have a line inserted before them with F4 without another
                        // lookup.
                        grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                        grid_detalle[grid_detalle.Rows.Count - 1, "nuevo"] = 0;
                    }

                    Detalle_SumatoriaLineas();

                    // Only the header row is left when the source table was empty, so one blank
                    // line is added for input.
                    if (grid_detalle.Rows.Count == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }

                    grid_detalle.Enabled = true;
                    grid_detalle.Focus();
                }
                else
                {
                    clscom.msgerror("Tipo de lote no aceptable en esta función.", "");
                }
            }

            // Cleared last, because adding the blank line above sets Edited; a form that was only
            // loaded therefore still closes with Cancel.
            Edited = false;
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes the id and id2 editors upper-case, in line with the article box.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_detalle.Cols[e.Col].Name == "id" || grid_detalle.Cols[e.Col].Name == "id2")
            {
                ((TextBox)grid_detalle.Editor).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Stops the selection from landing on a locked cell and moves it to the nearest allowed
        /// cell instead. The search goes forward when the move is to the right or into column 0,
        /// and backward otherwise. The header row is never redirected.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                    {
                        e.Cancel = true;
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

        /// <summary>
        /// When the cursor leaves a row whose id is still blank, that row is removed and the rows
        /// after it are renumbered, so empty lines do not pile up.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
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
            {
            }
        }

        /// <summary>
        /// Editing is refused on cells that GridIsColModifiable rejects. For the key columns, the
        /// old values are kept in lastid and lastid2 and the error label is cleared.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (GridIsColModifiable(e.Row, e.Col))
                {
                    if (e.Col == grid_detalle.Cols["id"].Index || e.Col == grid_detalle.Cols["id2"].Index)
                    {
                        lastid = grid_detalle[e.Row, "id"].ToString().Trim();
                        lastid2 = grid_detalle[e.Row, "id2"].ToString().Trim();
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

        /// <summary>
        /// Async void, so exceptions after the await are caught only by the empty catch below.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["id"].Index || e.Col == grid_detalle.Cols["id2"].Index)
                {
                    Edited = true;

                    // Removes line breaks that pasted text can bring into the key cells.
                    grid_detalle[e.Row, "id"] = grid_detalle[e.Row, "id"].ToString().Replace(sam3_core.vbCrLf, "");
                    grid_detalle[e.Row, "id2"] = grid_detalle[e.Row, "id2"].ToString().Replace(sam3_core.vbCrLf, "");

                    // The server is queried only when id or id2 actually changed. For example,
                    // re-entering the same id leaves the row, and its quantity, untouched.
                    if (grid_detalle[e.Row, "id"].ToString() != lastid || grid_detalle[e.Row, "id2"].ToString() != lastid2)
                    {
                        await EncontrarSerie(e.Row);
                        // After editing id on an article that uses id2, the cursor goes to id2; in
                        // all other cases it moves on from the production date column.
                        if (e.Col == grid_detalle.Cols["id"].Index && m_linea_seriecol2 == 1)
                        {
                            GridSelectNextCol(e.Row, grid_detalle.Cols["id2"].Index);
                        }
                        else
                        {
                            GridSelectNextCol(e.Row, grid_detalle.Cols["felaboracion"].Index);
                        }
                    }
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index)
                {
                    Edited = true;
                    Detalle_SumatoriaLineas();

                    // A quantity entered on the last row appends a new blank line, so input can go
                    // straight on.
                    if (e.Row == grid_detalle.Rows.Count - 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                }
            }
            catch
            {
            }
        }

        private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Escape is swallowed here; closing on Escape is left to the form-level handler.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // F4 inserts a blank line above the current row, but only when that row has been
                // validated.
                if (Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
                {
                    Detalle_AgregarLinea(grid_detalle.Row);
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                // F5 works only in the id column. It opens the lot list for this warehouse and
                // article, and on OK copies the chosen id and id2 into the row and looks that lot
                // up.
                if (grid_detalle.Col == grid_detalle.Cols["id"].Index)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    m_browsingprod = true;
                    inv_lista_lotesstock loteslist = new inv_lista_lotesstock();
                    loteslist.m_param_bodega = m_bodega;
                    loteslist.m_param_producto = txt_articulo.Text;

                    var r = loteslist.ShowDialog();
                    if (r == System.Windows.Forms.DialogResult.OK)
                    {
                        grid_detalle[grid_detalle.Row, grid_detalle.Cols["id"].Index] = loteslist.m_return_id;
                        grid_detalle[grid_detalle.Row, grid_detalle.Cols["id2"].Index] = loteslist.m_return_id2;
                        await EncontrarSerie(grid_detalle.Row);
                        GridSelectNextCol(grid_detalle.Row, grid_detalle.Cols["felaboracion"].Index);
                        Edited = true;
                    }

                    loteslist.Dispose();
                    m_browsingprod = false;

                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F3 deletes the current validated row. If that leaves only the header, a blank
                // line is added and selected so the grid always has an input row.
                if (grid_detalle.Row > 0)
                {
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
                    {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                        if (grid_detalle.Rows.Count == 1)
                        {
                            Detalle_AgregarLinea(0);
                            grid_detalle.Select(1, grid_detalle.Cols["id"].Index);
                        }
                        Detalle_SumatoriaLineas();
                        Edited = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down on the last row appends a line instead of stopping, but only when that row
                // is validated.
                if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
                {
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        Detalle_AgregarLinea(0);
                        grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["id"].Index);
                    }
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // Right jumps to the next allowed cell. Past the last one, it wraps to the id of
                // the next row, or appends a new line when this is the last validated row.
                if (!GridSelectNextCol(grid_detalle.Row, grid_detalle.Col + 1))
                {
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
                    {
                        if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                        {
                            Detalle_AgregarLinea(0);
                            grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["id"].Index);
                        }
                    }
                    else
                    {
                        if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                        {
                            grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["id"].Index);
                        }
                    }
                }
            }
        }

        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                // Rows 0 and 1 are never removed here, so the first input line survives losing
                // focus even when it is not validated.
                if (grid_detalle.Row > 1)
                {
                    if (!m_browsingprod)
                    {
                        if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
                        {
                            grid_detalle.RemoveItem(grid_detalle.Row);
                            Edited = true;
                            Detalle_ReConteaLineas(grid_detalle.Row);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Scans from col to the right for the first selectable cell and selects it. It returns
        /// false when none is found or when col is already the last column. Column 0 is never
        /// picked, because a result of 0 counts as not found.
        /// </summary>
        private bool GridSelectNextCol(int row, int col)
        {
            int nextcol = 0;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i <= grid_detalle.Cols.Count - 1; i++)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        nextcol = i;
                        break;
                    }
                }
            }

            if (nextcol > 0)
            {
                grid_detalle.Select(row, nextcol);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Mirror of GridSelectNextCol going left. It selects only within the data rows and returns
        /// nothing.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int nextcol = -1;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i >= 0; i--)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        nextcol = i;
                        break;
                    }
                }
            }

            if (nextcol >= 0 && (row > 0 && row <= (grid_detalle.Rows.Count - 1)))
            {
                grid_detalle.Select(row, nextcol);
            }
        }

        /// <summary>
        /// Rules for where the cursor may go. The id column is always allowed if visible, and id2
        /// only once id is filled and the article uses id2. The date columns need a validated row
        /// and their line flag set to 1; quantity needs only a validated row.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "id")
                {
                    return true;
                }
                else if (grid_detalle[row, "id"] != null && grid_detalle.Cols[col].Name == "id2" && grid_detalle[row, "id"].ToString().Trim() != "" && m_linea_seriecol2 == 1)
                {
                    return true;
                }
                else if (row >= 1 && Mycls.toint(grid_detalle[row, "valido"]) == 1)
                {
                    if (grid_detalle.Cols[col].Name == "felaboracion" && m_linea_seriefelab == 1)
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "fexpiracion" && m_linea_seriefexpir == 1)
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "cantidad")
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Rules for editing a cell. They match GridIsColSelectable, but the date columns are not
        /// tied to the line flags here, and row 0 is not excluded.
        /// </summary>
        private bool GridIsColModifiable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "id")
                {
                    return true;
                }
                else if (grid_detalle.Cols[col].Name == "id2" && grid_detalle[row, "id"].ToString().Trim() != "" && m_linea_seriecol2 == 1)
                {
                    return true;
                }
                else if (Mycls.todec(grid_detalle[row, "valido"]) == 1 && Mycls.toint(grid_detalle[row, "valido"]) == 1)
                {
                    if (grid_detalle.Cols[col].Name == "felaboracion")
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "fexpiracion")
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "cantidad")
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Looks up the lot in the row for this article and warehouse. If found, its dates and
        /// stock are copied in and the row is marked as existing (nuevo 0). If not found, stock is
        /// 0 and the row is marked new (nuevo 1). Either way the row becomes valid and its quantity
        /// is set to 0.
        /// </summary>
        private async Task EncontrarSerie(int row)
        {
            try
            {
                if (grid_detalle[row, "id"].ToString() != "")
                {
                    // Builds the query string by plain concatenation of the article, warehouse, id
                    // and id2 values.
                    string get_params = "art=" + txt_articulo.Text + "&bod=" + m_bodega.ToString();
                    get_params += "&id=" + grid_detalle[row, "id"].ToString().Trim();
                    get_params += "&id2=" + grid_detalle[row, "id2"].ToString().Trim();

                    mod_apiresp r = await clscom.Api_Get("srv_inv", "inv_lotes_stock_search", get_params, false, e_servidor.local);
                    if (r.valido)
                    {
                        SamServer.mod_inv_stock_series serieobj = JsonConvert.DeserializeObject<SamServer.mod_inv_stock_series>(r.content);
                        // Server dates are copied only when they are valid dates, so for a found
                        // lot the cell keeps its earlier value otherwise.
                        if (Mycls.isdatevalid(serieobj.stkserie_f_elabor))
                        {
                            grid_detalle[row, "felaboracion"] = serieobj.stkserie_f_elabor;
                        }
                        if (Mycls.isdatevalid(serieobj.stkserie_f_vence))
                        {
                            grid_detalle[row, "fexpiracion"] = serieobj.stkserie_f_vence;
                        }
                        grid_detalle[row, "stock"] = serieobj.stkserie_stock;
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "valido"] = 1;
                        grid_detalle[row, "nuevo"] = 0;
                        label_error.Text = "";
                    }
                    else
                    {
                        grid_detalle[row, "stock"] = 0;
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "valido"] = 1;
                        grid_detalle[row, "nuevo"] = 1;
                    }

                    // Clears any red marking left by an earlier failed close validation.
                    grid_detalle.Rows[row].StyleNew.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    // An emptied id resets the whole row, which also makes it invalid again.
                    Detalle_ResetLinea(row, false);
                }

                // The total is recomputed in every case because the quantity of this row was reset
                // to 0.
                Detalle_SumatoriaLineas();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Renumbers the line column and adds up all quantities into the total box. For example,
        /// rows with 2.5 and 3 give 5.5, shown as 5.50. Any exception leaves a partial total.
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
            {
            }
        }

        /// <summary>
        /// Renumbers line values from row to the end. It is needed after an insert or removal,
        /// because the line number equals the grid row index.
        /// </summary>
        private void Detalle_ReConteaLineas(int row)
        {
            for (int i = row; i <= grid_detalle.Rows.Count - 1; i++)
            {
                grid_detalle[i, "linea"] = i;
            }
        }

        /// <summary>
        /// With row 0 a blank line is appended at the end. Any other value inserts it at that
        /// index, renumbers the rows below it and selects its id cell. Either way Edited is set.
        /// </summary>
        private void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_detalle.AddItem("0" + sam3_core.vbTab);
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1, false);
                }
                else
                {
                    grid_detalle.AddItem("0" + sam3_core.vbTab, row);
                    Detalle_ResetLinea(row, false);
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
        /// Clears a row back to an invalid blank line; its production date defaults to today as a
        /// dd/MM/yyyy string. With evitarid true, the id is kept.
        /// </summary>
        private void Detalle_ResetLinea(int row, bool evitarid = false)
        {
            try
            {
                grid_detalle[row, "linea"] = row;
                if (!evitarid)
                {
                    grid_detalle[row, "id"] = "";
                }
                grid_detalle[row, "id2"] = "";
                grid_detalle[row, "felaboracion"] = DateTime.Today.ToString("dd/MM/yyyy");
                grid_detalle[row, "fexpiracion"] = "";
                grid_detalle[row, "stock"] = 0;
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "valido"] = 0;
                grid_detalle[row, "nuevo"] = 0;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Cuts the grid back to the header, adds one blank line, selects its id cell and zeroes
        /// the total; Edited is set so the empty list is checked at closing.
        /// </summary>
        private void cmd_limpiar_Click(object sender, EventArgs e)
        {
            grid_detalle.Focus();
            grid_detalle.Rows.Count = 1;
            Detalle_AgregarLinea(0);
            grid_detalle.Select(1, grid_detalle.Cols["id"].Index);
            txt_cantidad.Value = 0;
            Edited = true;
        }
    }
}
