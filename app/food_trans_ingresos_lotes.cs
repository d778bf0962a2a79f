/*
 * Modal dialog for listing the lots of one article in an editable grid, with lot id, second id,
 * production and expiry dates, quantity and weight, and for checking them before it closes.
 * Transacc_Cargar asks the inventory API for the article, accepts it only when its series type is
 * "A", and fills the grid from a table the caller passes in. Typing a lot id, or picking one with
 * F5, runs EncontrarSerie, which looks the lot up in the warehouse stock. A lot found there is
 * marked existing (nuevo 0) and only its quantity and weight can be edited; a lot not found is
 * marked new (nuevo 1) and its second id and dates can be edited too. The valido and nuevo columns
 * decide which cells StartEdit, BeforeSelChange and the navigation helpers allow, and
 * Detalle_SumatoriaLineas keeps line numbers and totals up to date. The Edited flag decides at
 * closing whether the rows are validated and OK is returned, or Cancel is returned.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using SamServer;
using static sam3_api.sam3_core;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public class food_trans_ingresos_lotes : Form
    {
        /// <summary>
        /// Warehouse passed to Transacc_Cargar; it is sent with the stock lookups in EncontrarSerie
        /// and given to the F5 lot picker.
        /// </summary>
        int m_bodega;
        /// <summary>
        /// Set by cell edits and by line inserts and deletes. FormClosing validates the rows and
        /// returns OK only when this is set; otherwise it returns Cancel.
        /// </summary>
        bool Edited;
        /// <summary>
        /// Trimmed id held when editing of an id cell starts; AfterEdit repeats the stock lookup
        /// only when the new id differs from it.
        /// </summary>
        string lastid;
        /// <summary>
        /// Set while the F5 lot picker is open, so grid_detalle_Leave, which fires as focus moves
        /// to the dialog, does not delete the current row whose id is still blank.
        /// </summary>
        bool m_browsingprod;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Helper used for the API calls and the message boxes.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Builds the controls; the grid stays disabled until Transacc_Cargar has loaded an article
        /// of the accepted type.
        /// </summary>
        public food_trans_ingresos_lotes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops the spinner and restores the last saved position from per-user settings keyed by
        /// the form's Name, with the current Left and Top as defaults.
        /// </summary>
        private void inv_trans_egresos_series_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Saves the position that the Load handler reads back.
        /// </summary>
        private void inv_trans_egresos_series_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Validation runs only when Edited is set. The first pass checks every data row with a
        /// non-blank id. Rows with a quantity of zero or less, a negative weight or the error
        /// marker as second id turn red; only the first such row shows the message and receives the
        /// cursor. Ids are collected with their row numbers for the duplicate check. Any error
        /// cancels the close. An exception is reported and does not cancel the close.
        /// </summary>
        private void inv_trans_egresos_series_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Edited)
            {
                try
                {
                    loadcircle.Start();
                    bool error = false;

                    DataTable items = new DataTable("series");
                    items.Columns.Add("id");
                    items.Columns.Add("row", typeof(Int16));
                    // Row 0 is the header, so data rows run from 1 to Rows.Count - 1.
                    for (int row = 1; row <= grid_detalle.Rows.Count - 1; row++)
                    {
                        if (!Mycls.isstrnullempty(grid_detalle[row, "id"]))
                        {
                            if (Mycls.todec(grid_detalle[row, "cantidad"]) <= 0 || Mycls.todec(grid_detalle[row, "peso"]) < 0 || Convert.ToString(grid_detalle[row, "id2"]) == "ERROR!!!")
                            {
                                grid_detalle.Rows[row].StyleNew.ForeColor = Color.Red;
                                if (!error)
                                {
                                    clscom.msgexcl("Existe uno o mas items erróneos o en cero en la lista de lotes!");
                                    grid_detalle.Row = row;
                                }
                                error = true;
                            }
                            //chekear repetidos
                            items.Rows.Add(grid_detalle[row, "id"].ToString().Trim(), row);
                        }
                    }
                    if (!error)
                    {
                        // Sorting by id puts equal ids next to each other, so comparing each id
                        // with the one before finds every repeat. Example: ids B, A, B sort to A,
                        // B, B; the second B matches the previous B, and its row turns red. Each
                        // copy after the first in sorted order is marked, but the first copy is
                        // not.
                        items.DefaultView.Sort = "id ASC";
                        string last_data = "";
                        foreach (DataRowView myrow in items.DefaultView)
                        {
                            if (last_data == myrow["id"].ToString())
                            {
                                grid_detalle.Rows[Mycls.toint(myrow["row"])].StyleNew.ForeColor = Color.Red;
                                if (!error)
                                {
                                    clscom.msgexcl("Existen series repetidas en la lista!");
                                    grid_detalle.Row = Mycls.toint(myrow["row"]);
                                }
                                error = true;
                            }
                            last_data = myrow["id"].ToString();
                        }
                    }
                    // DialogResult OK is set only when both passes found no error; a cancelled
                    // close leaves the dialog open on the highlighted row.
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
                // Without edits the dialog reports Cancel, even when loaded rows exist.
                DialogResult = DialogResult.Cancel;
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// KeyPreview lets this handler see keys before the grid. Escape with no modifiers closes
        /// the form through the close button, but only when no cell editor is open, so Escape
        /// inside an editor is left to the grid.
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
        /// Entry point for the caller. It stores the warehouse, shows the article code and asks the
        /// inventory API for the article's description and series type. Only type "A" is loaded.
        /// Each row of series becomes a grid row with valido 1 and nuevo 0, so loaded lots start as
        /// existing lots whose second id and dates are locked, and dates that are not valid stay
        /// blank. Because the method is async void, the caller resumes at the first await, before
        /// the grid is filled.
        /// </summary>
        public async void Transacc_Cargar(int bodega, string art, System.Data.DataTable series)
        {
            this.m_bodega = bodega;

            this.txt_articulo.Text = art;
            mod_apiresp resp = await this.clscom.Api_Get("srv_inv", "inv_search_articulos", "art=" + art);
            if (resp.valido)
            {
                mod_inv_articulos_mini resp_inv = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(resp.content);
                this.txt_articulo_desc.Text = resp_inv.art_descripcion;
                if (resp_inv.art_tiposerie == "A")
                {
                    foreach (DataRow w in series.Rows)
                    {
                        // The tab-separated text fills the leading cells of the new row; the other
                        // cells are then set by column name on the new last row.
                        this.grid_detalle.AddItem("0" + vbTab + w["id"]?.ToString() + vbTab);
                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "id2"] = w["id2"].ToString();
                        if (Mycls.isdatevalid(w["felaboracion"]))
                        {
                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "felaboracion"] = w["felaboracion"];
                        }
                        if (Mycls.isdatevalid(w["fexpiracion"]))
                        {
                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "fexpiracion"] = w["fexpiracion"];
                        }
                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "cantidad"] = w["cantidad"];
                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "peso"] = w["peso"];
                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "valido"] = 1;
                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "nuevo"] = 0;
                    }
                    // Renumbers lines and totals the quantity and weight. When the table was empty
                    // only the header remains, so one blank line is added for typing.
                    Detalle_SumatoriaLineas();
                    if (this.grid_detalle.Rows.Count == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    this.grid_detalle.Enabled = true;
                    this.grid_detalle.Focus();
                }
                else
                {
                    this.clscom.msgerror("Tipo de lote no aceptable en esta función.");
                }
            }
            // Loading fires CellChanged and can call Detalle_AgregarLinea, and both set Edited.
            // Clearing it here means that closing without any user change returns Cancel.
            this.Edited = false;
        }

        #region GRID
        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Close runs the FormClosing validation, which may cancel it.
        /// </summary>
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Forces upper case in the editor of the id and second id cells.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (this.grid_detalle.Cols[e.Col].Name == "id" || this.grid_detalle.Cols[e.Col].Name == "id2")
            {
                (this.grid_detalle.Editor as System.Windows.Forms.TextBox).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Decides from the row's valido and nuevo flags which cells can be edited. The line number
        /// can never be edited. The id can always be edited, and its current value is remembered
        /// for AfterEdit. The second id and both dates can be edited only when valido and nuevo are
        /// both non-zero, meaning a lot not found in stock. Quantity and weight can be edited
        /// whenever valido is non-zero. A row reset by Detalle_ResetLinea has valido 0, so it
        /// accepts only an id until EncontrarSerie runs.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (e.Col == this.grid_detalle.Cols["linea"].Index)
                {
                    e.Cancel = true;
                }
                else if (e.Col == this.grid_detalle.Cols["id"].Index)
                {
                    this.lastid = this.grid_detalle[e.Row, "id"].ToString().Trim();
                    this.label_error.Text = "";
                }
                else if (e.Col == this.grid_detalle.Cols["id2"].Index)
                {
                    if (Mycls.toint(this.grid_detalle[e.Row, "valido"]) == 0)
                    {
                        e.Cancel = true;
                    }
                    if (Mycls.toint(this.grid_detalle[e.Row, "nuevo"]) == 0)
                    {
                        e.Cancel = true;
                    }
                }
                else if (e.Col == this.grid_detalle.Cols["felaboracion"].Index)
                {
                    if (Mycls.toint(this.grid_detalle[e.Row, "valido"]) == 0)
                    {
                        e.Cancel = true;
                    }
                    if (Mycls.toint(this.grid_detalle[e.Row, "nuevo"]) == 0)
                    {
                        e.Cancel = true;
                    }
                }
                else if (e.Col == this.grid_detalle.Cols["fexpiracion"].Index)
                {
                    if (Mycls.toint(this.grid_detalle[e.Row, "valido"]) == 0)
                    {
                        e.Cancel = true;
                    }
                    if (Mycls.toint(this.grid_detalle[e.Row, "nuevo"]) == 0)
                    {
                        e.Cancel = true;
                    }
                }
                else if (e.Col == this.grid_detalle.Cols["cantidad"].Index)
                {
                    if (Mycls.toint(this.grid_detalle[e.Row, "valido"]) == 0)
                    {
                        e.Cancel = true;
                    }
                }
                else if (e.Col == this.grid_detalle.Cols["peso"].Index)
                {
                    if (Mycls.toint(this.grid_detalle[e.Row, "valido"]) == 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Line breaks pasted into the id are removed before the comparison, and a changed id
        /// triggers the stock lookup, which refills the row. Quantity or weight edits recompute the
        /// totals. Each of these columns sets Edited.
        /// </summary>
        private void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (e.Col == this.grid_detalle.Cols["id"].Index)
                {
                    Edited = true;
                    this.grid_detalle[e.Row, "id"] = this.grid_detalle[e.Row, "id"].ToString().Replace(vbCrLf, "");
                    if (this.grid_detalle[e.Row, "id"].ToString() != this.lastid)
                    {
                        EncontrarSerie(e.Row);
                    }
                }
                else if (e.Col == this.grid_detalle.Cols["cantidad"].Index)
                {
                    Edited = true;
                    Detalle_SumatoriaLineas();
                }
                else if (e.Col == this.grid_detalle.Cols["peso"].Index)
                {
                    Edited = true;
                    Detalle_SumatoriaLineas();
                }
            }
            catch { }
        }

        /// <summary>
        /// Applies only to data rows. Moving onto the line-number column goes to the id cell
        /// instead. Columns from the second id onward can be reached only when valido is 1;
        /// otherwise the cursor returns to the id. A column that GridIsColSelectable rejects is
        /// skipped in the direction of travel. Example: on an existing lot, moving right from the
        /// id onto the second id is cancelled, and the forward search moves on to the first
        /// quantity or weight column after it.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.c1 == this.grid_detalle.Cols["linea"].Index)
                    {
                        e.Cancel = true;
                        this.grid_detalle.Select(e.NewRange.r1, this.grid_detalle.Cols["id"].Index);
                    }
                    else
                    {
                        if (e.NewRange.c1 >= this.grid_detalle.Cols["id2"].Index)
                        {
                            if (Mycls.toint(this.grid_detalle[e.NewRange.r1, this.grid_detalle.Cols["valido"].Index]) != 1)
                            {
                                e.Cancel = true;
                                this.grid_detalle.Select(e.NewRange.r1, this.grid_detalle.Cols["id"].Index);
                                return;
                            }
                        }

                        if (e.NewRange.c1 >= this.grid_detalle.Cols["id2"].Index)
                        {
                            if (!GridIsColSelectable(e.NewRange.c1))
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
            catch { }
        }

        /// <summary>
        /// When the cursor leaves a row whose id is blank, that row is deleted and the lines from
        /// its position down are renumbered. Rows whose id is null are left as they are.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 0)
                    {
                        if (e.OldRange.r1 <= this.grid_detalle.Rows.Count - 1)
                        {
                            if (this.grid_detalle[e.OldRange.r1, "id"] != null)
                            {
                                if (this.grid_detalle[e.OldRange.r1, "id"].ToString().Trim() == "")
                                {
                                    this.grid_detalle.RemoveItem(e.OldRange.r1);
                                    Detalle_ReConteaLineas(e.OldRange.r1);
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Any change to a data row sets Edited, including changes made by code during loading and
        /// lookups. A null id becomes an empty string, so later ToString().Trim() calls on the id
        /// have a value to work on.
        /// </summary>
        private void grid_detalle_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (e.Row > 0)
                {
                    Edited = true;
                    if (e.Col == this.grid_detalle.Cols["id"].Index && this.grid_detalle[e.Row, e.Col] == null)
                    {
                        this.grid_detalle[e.Row, e.Col] = "";
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Grid shortcuts, each without modifiers. F4 inserts a blank line above the current row
        /// when that row is valid. F5 in the id column opens the lot picker for this warehouse and
        /// article. F3 deletes the current row if its id is filled. Down on the last row appends a
        /// line when that row is valid. Each handled key is suppressed so the grid does not also
        /// act on it.
        /// </summary>
        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, this.grid_detalle.Cols["valido"].Index]) == 1)
                {
                    Detalle_AgregarLinea(this.grid_detalle.Row);
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["id"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // Guards grid_detalle_Leave while the modal picker takes focus.
                m_browsingprod = true;
                inv_lista_lotesstock f1 = new inv_lista_lotesstock();
                f1.m_param_bodega = this.m_bodega;
                f1.m_param_producto = this.txt_articulo.Text;
                f1.ShowDialog();
                if (f1.DialogResult == DialogResult.OK)
                {
                    // Code sets the picked id, so AfterEdit does not run, and the lookup is called
                    // here. For a non-blank id EncontrarSerie returns at its first await, so the
                    // GridSelectNextCol below uses the row's previous flags; EncontrarSerie moves
                    // the cursor again when the reply arrives.
                    this.grid_detalle[this.grid_detalle.Row, this.grid_detalle.Cols["id"].Index] = f1.m_return_id;
                    EncontrarSerie(this.grid_detalle.Row);
                    GridSelectNextCol(this.grid_detalle.Cols["id2"].Index);
                    Edited = true;
                }
                f1.Dispose();
                m_browsingprod = false;
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (this.grid_detalle.Row > 0 && this.grid_detalle[this.grid_detalle.Row, this.grid_detalle.Cols["id"].Index].ToString().Trim() != "")
                {
                    this.grid_detalle.RemoveItem(this.grid_detalle.Row);
                    // After a delete at least one line is left for typing.
                    if (this.grid_detalle.Rows.Count == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    Detalle_SumatoriaLineas();
                    Edited = true;
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Row == this.grid_detalle.Rows.Count - 1 && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, this.grid_detalle.Cols["valido"].Index]) == 1)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The new line is selected by Detalle_AgregarLinea, so the cursor moves onto it
                // instead of stopping at the last row.
                Detalle_AgregarLinea(0);
            }
        }

        /// <summary>
        /// When focus leaves the grid, a blank current row below the first data row is deleted,
        /// unless the F5 picker is open. Row 1 is never deleted here.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.grid_detalle.Row > 1 && m_browsingprod == false && this.grid_detalle[this.grid_detalle.Row, "id"].ToString().Trim() == "")
                {
                    this.grid_detalle.RemoveItem(this.grid_detalle.Row);
                    Edited = true;
                    Detalle_ReConteaLineas(this.grid_detalle.Row);
                }
            }
            catch { }
        }

        /// <summary>
        /// Moves the cursor in the current row to the first editable column at or after col. For a
        /// new lot (nuevo 1) that is the second id, either date, the quantity or the weight; for an
        /// existing lot it is only the quantity or the weight. If none is found, or col is already
        /// the last column index, the id cell is selected on any row but the last, and on the last
        /// row a new line is appended. Example: after a lookup, a call with the second id's index
        /// stays on the second id for a new lot, and for an existing lot goes on to the first
        /// quantity or weight column.
        /// </summary>
        private void GridSelectNextCol(int col)
        {
            int nextcol = 0;
            if (col < this.grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i <= this.grid_detalle.Cols.Count - 1; i++)
                {
                    if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, this.grid_detalle.Cols["nuevo"].Index]) == 1)
                    {
                        if (this.grid_detalle.Cols[i].Name == "id2")
                        {
                            nextcol = i;
                            break;
                        }
                        else if (this.grid_detalle.Cols[i].Name == "felaboracion")
                        {
                            nextcol = i;
                            break;
                        }
                        else if (this.grid_detalle.Cols[i].Name == "fexpiracion")
                        {
                            nextcol = i;
                            break;
                        }
                    }
                    if (this.grid_detalle.Cols[i].Name == "cantidad")
                    {
                        nextcol = i;
                        break;
                    }
                    if (this.grid_detalle.Cols[i].Name == "peso")
                    {
                        nextcol = i;
                        break;
                    }
                }
            }
            if (nextcol > 0)
            {
                this.grid_detalle.Select(this.grid_detalle.Row, nextcol);
            }
            else
            {
                if (this.grid_detalle.Row < this.grid_detalle.Rows.Count - 1)
                {
                    this.grid_detalle.Select(this.grid_detalle.Row, this.grid_detalle.Cols["id"].Index);
                }
                else
                {
                    Detalle_AgregarLinea(0);
                }
            }
        }

        /// <summary>
        /// Counterpart used when BeforeSelChange skips a locked column while moving left. It
        /// searches from col down to the second id column and stops at the second id or a date (new
        /// lots only) or at the quantity; the weight is not a stop in this direction. If nothing
        /// qualifies, the id cell of the current row is selected.
        /// </summary>
        private void GridSelectPrevCol(int col)
        {
            int nextcol = 0;
            if (col < this.grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i >= this.grid_detalle.Cols["id2"].Index; i--)
                {
                    if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, this.grid_detalle.Cols["nuevo"].Index]) == 1)
                    {
                        if (this.grid_detalle.Cols[i].Name == "id2")
                        {
                            nextcol = i;
                            break;
                        }
                        else if (this.grid_detalle.Cols[i].Name == "felaboracion")
                        {
                            nextcol = i;
                            break;
                        }
                        else if (this.grid_detalle.Cols[i].Name == "fexpiracion")
                        {
                            nextcol = i;
                            break;
                        }
                    }
                    if (this.grid_detalle.Cols[i].Name == "cantidad")
                    {
                        nextcol = i;
                        break;
                    }
                }
            }
            if (nextcol > 0)
            {
                this.grid_detalle.Select(this.grid_detalle.Row, nextcol);
            }
            else
            {
                this.grid_detalle.Select(this.grid_detalle.Row, this.grid_detalle.Cols["id"].Index);
            }
        }

        /// <summary>
        /// Applies the same rule as the navigation helpers to the current row: quantity and weight
        /// can always be selected, the second id and both dates only when nuevo is 1, and every
        /// other column cannot.
        /// </summary>
        private bool GridIsColSelectable(int col)
        {
            if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, this.grid_detalle.Cols["nuevo"].Index]) == 1)
            {
                if (this.grid_detalle.Cols[col].Name == "id2")
                {
                    return true;
                }
                else if (this.grid_detalle.Cols[col].Name == "felaboracion")
                {
                    return true;
                }
                else if (this.grid_detalle.Cols[col].Name == "fexpiracion")
                {
                    return true;
                }
            }
            if (this.grid_detalle.Cols[col].Name == "cantidad")
            {
                return true;
            }
            if (this.grid_detalle.Cols[col].Name == "peso")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Looks the row's lot id up in the stock for this warehouse and article. If the lot is
        /// found, the second id and any valid dates come from stock, the quantity and weight reset
        /// to 0, and nuevo 0 locks the second id and dates. If it is not found, those cells are
        /// cleared and nuevo 1 lets the user enter them for a new lot. Both cases set valido 1,
        /// clear red marking left by the closing checks and move to the next editable column. A
        /// blank id resets the row. Totals are recomputed after either branch.
        /// </summary>
        private async void EncontrarSerie(int row)
        {
            try
            {
                if (this.grid_detalle[row, "id"].ToString() != "")
                {
                    string param = "art=" + this.txt_articulo.Text + "&bod=" + m_bodega + "&id=" + this.grid_detalle[row, "id"].ToString().Trim();
                    mod_apiresp resp = await this.clscom.Api_Get("srv_inv", "inv_series_stock_search", param, false);
                    if (resp.valido)
                    {
                        mod_inv_stock_series resp_inv = JsonConvert.DeserializeObject<mod_inv_stock_series>(resp.content);
                        this.grid_detalle[row, "id2"] = resp_inv.stkserie_id2;
                        if (Mycls.isdatevalid(resp_inv.stkserie_f_elabor))
                        {
                            this.grid_detalle[row, "felaboracion"] = resp_inv.stkserie_f_elabor;
                        }
                        if (Mycls.isdatevalid(resp_inv.stkserie_f_vence))
                        {
                            this.grid_detalle[row, "fexpiracion"] = resp_inv.stkserie_f_vence;
                        }
                        this.grid_detalle[row, "cantidad"] = 0;
                        this.grid_detalle[row, "peso"] = 0;
                        this.grid_detalle[row, "valido"] = 1;
                        this.grid_detalle[row, "nuevo"] = 0;
                        this.label_error.Text = "";
                    }
                    else
                    {
                        this.grid_detalle[row, "id2"] = "";
                        this.grid_detalle[row, "felaboracion"] = "";
                        this.grid_detalle[row, "fexpiracion"] = "";
                        this.grid_detalle[row, "cantidad"] = 0;
                        this.grid_detalle[row, "peso"] = 0;
                        this.grid_detalle[row, "valido"] = 1;
                        this.grid_detalle[row, "nuevo"] = 1;
                    }
                    this.grid_detalle.Rows[row].StyleNew.ForeColor = Color.Black;
                    GridSelectNextCol(this.grid_detalle.Cols["id2"].Index);
                }
                else
                {
                    Detalle_ResetLinea(row, false);
                }
                Detalle_SumatoriaLineas();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        #endregion

        /// <summary>
        /// Sets every line number to its row index and recomputes both totals from zero. Example:
        /// rows with quantities 2 and 3.5 and weights 1.2 and 0 give totals of 5.5 and 1.2.
        /// </summary>
        private void Detalle_SumatoriaLineas()
        {
            try
            {
                this.txt_cantidad.Value = 0;
                this.txt_peso.Value = 0;
                for (int i = 1; i <= this.grid_detalle.Rows.Count - 1; i++)
                {
                    this.grid_detalle[i, "linea"] = i;
                    this.txt_cantidad.Value = Mycls.todec(this.txt_cantidad.Value) + Mycls.todec(this.grid_detalle[i, "cantidad"]);
                    this.txt_peso.Value = Mycls.todec(this.txt_peso.Value) + Mycls.todec(this.grid_detalle[i, "peso"]);
                }
            }
            catch { }
        }

        private void Detalle_ReConteaLineas(int row)
        {
            for (int i = row; i <= this.grid_detalle.Rows.Count - 1; i++)
            {
                this.grid_detalle[i, "linea"] = i;
            }
        }

        /// <summary>
        /// A row of 0 appends at the end; any other value inserts a blank row at that index and
        /// pushes the old row and those below it down by one. Example: inserting at row 3 of rows 1
        /// to 5 turns the old rows 3 to 5 into rows 4 to 6, which are then renumbered. The new row
        /// is reset to valido 0, and its id cell is selected.
        /// </summary>
        private void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    this.grid_detalle.AddItem("0" + vbTab);
                    Detalle_ResetLinea(this.grid_detalle.Rows.Count - 1, false);
                    this.grid_detalle.Select(this.grid_detalle.Rows.Count - 1, this.grid_detalle.Cols["id"].Index);
                }
                else
                {
                    this.grid_detalle.AddItem("", row);
                    Detalle_ResetLinea(row, false);
                    Detalle_ReConteaLineas(row);
                    this.grid_detalle.Select(row, this.grid_detalle.Cols["id"].Index);
                }
                Edited = true;
            }
            catch { }
        }

        /// <summary>
        /// Puts a row into the blank state: an empty id (unless evitarid is set), an empty second
        /// id and dates, a quantity and weight of zero, and valido and nuevo of 0. StartEdit and
        /// BeforeSelChange then allow only the id until a lookup marks the row.
        /// </summary>
        private void Detalle_ResetLinea(int row, bool evitarid = false)
        {
            try
            {
                this.grid_detalle[row, "linea"] = row;
                if (!evitarid)
                {
                    this.grid_detalle[row, "id"] = "";
                }
                this.grid_detalle[row, "id2"] = "";
                this.grid_detalle[row, "felaboracion"] = "";
                this.grid_detalle[row, "fexpiracion"] = "";
                this.grid_detalle[row, "cantidad"] = 0;
                this.grid_detalle[row, "peso"] = 0;
                this.grid_detalle[row, "valido"] = 0;
                this.grid_detalle[row, "nuevo"] = 0;
            }
            catch { }
        }

        /// <summary>
        /// Removes all data rows by cutting the row count down to the header, then adds one blank
        /// line.
        /// </summary>
        private void cmd_limpiar_Click(object sender, EventArgs e)
        {
            this.grid_detalle.Focus();
            this.grid_detalle.Rows.Count = 1;
            Detalle_AgregarLinea(0);
            this.txt_cantidad.Value = 0;
            Edited = true;
        }

        /// <summary>
        /// Disposes the components in the container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, loads the grid's column layout and styles from resources and wires
        /// the event handlers. The grid is left disabled until Transacc_Cargar enables it.
        /// KeyPreview lets the form's KeyDown see Escape first, and Enter moves across the cells.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(food_trans_ingresos_lotes));
            this.label_error = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.txt_articulo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_cantidad = new C1.Win.C1Input.C1NumericEdit();
            this.txt_peso = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cerrar = new tormerix.sam_button();

            ((System.ComponentModel.ISupportInitialize)this.grid_detalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_articulo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_articulo_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cantidad).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_peso).BeginInit();


            this.SuspendLayout();
            // 
            // label_error
            // 
            this.label_error.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_error.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_error.Font = new System.Drawing.Font("Microsoft Tai Le", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_error.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_error.Location = new System.Drawing.Point(4, 380);
            this.label_error.Margin = new System.Windows.Forms.Padding(2);
            this.label_error.Name = "label_error";
            this.label_error.Size = new System.Drawing.Size(509, 32);
            this.label_error.TabIndex = 336;
            this.label_error.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(380, 354);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(61, 20);
            this.Label1.TabIndex = 334;
            this.Label1.Text = "Cantidad:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.loadcircle.Location = new System.Drawing.Point(562, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(56, 47);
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
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.AlwaysAndFixed;
            this.grid_detalle.Size = new System.Drawing.Size(610, 316);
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
            this.txt_articulo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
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
            this.txt_articulo_desc.Size = new System.Drawing.Size(352, 20);
            this.txt_articulo_desc.TabIndex = 323;
            this.txt_articulo_desc.TabStop = false;
            this.txt_articulo_desc.Tag = null;
            this.txt_articulo_desc.TextDetached = true;
            this.txt_articulo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_articulo_desc.WordWrap = false;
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
            this.txt_cantidad.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GapChar | C1.Win.C1Input.FormatInfoInheritFlags.AllowNegative)));
            this.txt_cantidad.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_cantidad.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GapChar | C1.Win.C1Input.FormatInfoInheritFlags.AllowNegative)));
            this.txt_cantidad.Enabled = false;
            this.txt_cantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cantidad.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cantidad.Location = new System.Drawing.Point(446, 354);
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.NullText = "0";
            this.txt_cantidad.ReadOnly = true;
            this.txt_cantidad.Size = new System.Drawing.Size(70, 20);
            this.txt_cantidad.TabIndex = 327;
            this.txt_cantidad.TabStop = false;
            this.txt_cantidad.Tag = null;
            this.txt_cantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cantidad.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cantidad.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cantidad.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.txt_peso.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GapChar | C1.Win.C1Input.FormatInfoInheritFlags.AllowNegative)));
            this.txt_peso.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_peso.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_peso.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GapChar | C1.Win.C1Input.FormatInfoInheritFlags.AllowNegative)));
            this.txt_peso.Enabled = false;
            this.txt_peso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_peso.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_peso.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_peso.Location = new System.Drawing.Point(518, 354);
            this.txt_peso.Name = "txt_peso";
            this.txt_peso.NullText = "0";
            this.txt_peso.ReadOnly = true;
            this.txt_peso.Size = new System.Drawing.Size(70, 20);
            this.txt_peso.TabIndex = 337;
            this.txt_peso.TabStop = false;
            this.txt_peso.Tag = null;
            this.txt_peso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_peso.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_peso.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_peso.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(520, 380);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 328;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // inv_trans_ingresos_lotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 416);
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

            this.Name = "inv_trans_ingresos_lotes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ingreso de lotes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresos_series_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresos_series_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresos_series_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresos_series_KeyDown);

            ((System.ComponentModel.ISupportInitialize)this.grid_detalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_articulo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_articulo_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cantidad).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_peso).EndInit();
            this.ResumeLayout(false);
        }


        /// <summary>
        /// Controls created in InitializeComponent.
        /// </summary>
        internal System.Windows.Forms.Label label_error;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        /// <summary>
        /// Spinner that runs while the closing checks are in progress.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        /// <summary>
        /// Grid with one lot per data row; the editing and navigation handlers read its valido and
        /// nuevo columns as flags.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal C1.Win.C1Input.C1TextBox txt_articulo_desc;
        tormerix.sam_button cmd_cerrar;
        /// <summary>
        /// Read-only totals of quantity and weight, filled by Detalle_SumatoriaLineas.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_cantidad;
        internal C1NumericEdit txt_peso;
    }
}
