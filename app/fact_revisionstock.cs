/*
 * Shows, for one date at a time, a product stock review from the "srv_food" service: previous
 * stock, movements, balance, counted quantity, difference, adjustment, sale and price per product.
 * On Shown an init call supplies the current date, the default warehouse and the brands, which
 * fill up to five brand buttons, and only then Actualizar loads the product list for that date
 * into dt_productos. The grid is rebuilt from dt_productos through the brand buttons with no
 * server call, and each accepted edit is copied back into the matching dt_productos row and
 * flagged in art_modificado. cmd_grabar_Click posts only the flagged rows, clears the flags and
 * reloads. The date arrows move one day and reload, asking first when the save button is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
    public partial class fact_revisionstock : Form
    {
        public fact_revisionstock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Client used for every server call and for the error and yes/no dialogs on this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Set by each grid edit and cleared only after a successful save; cmd_grabar_Click does
        /// nothing while it is false.
        /// </summary>
        private bool m_modificado;
        /// <summary>
        /// Warehouse id from the init call, stamped on every record sent by the save.
        /// </summary>
        private int m_default_bodega;
        /// <summary>
        /// 0 lets the count column be edited, any other value locks it; Actualizar sets it to 1
        /// when the list call is not valid.
        /// </summary>
        private int m_conteobloqueado;
        /// <summary>
        /// Brand rows from the init call; only the first five get a button.
        /// </summary>
        private DataTable dt_marcas;
        /// <summary>
        /// Full product list for the current date; the grid shows a possibly filtered copy, edits
        /// are written back here by art_codigo, and the save reads the flagged rows from here.
        /// </summary>
        private DataTable dt_productos;
        /// <summary>
        /// Grid cell styles built in Load; the bold one marks the description of a row with edits.
        /// </summary>
        private CellStyle gridstyle_inac;
        private CellStyle gridstyle_bold;
        private CellStyle gridstyle_normal;
        /// <summary>
        /// Passed to the detail window opened by cmd_consultar_Click; empty unless set from
        /// outside.
        /// </summary>
        public string m_config_tipotransfer = "";

        /// <summary>
        /// Restores the saved position, builds the cell styles, and sets the grid to row selection
        /// with transparent highlight and focus backgrounds and grey borders, so the column tints
        /// set below stay visible on the selected row.
        /// </summary>
        private void fact_cons_preciosexist_Load(object sender, EventArgs e)
        {
            // The spinner stays stopped until Shown starts the server calls.
            loadcircle.Stop();

            // Per-user settings keyed by the form Name; the current position is the fallback when
            // nothing is saved.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            gridstyle_bold = this.grid_detalle.Styles.Add("NewStyle1");
            gridstyle_bold.Font = new System.Drawing.Font(gridstyle_bold.Font.FontFamily, gridstyle_bold.Font.Size, FontStyle.Bold);
            gridstyle_bold.ForeColor = Color.Black;
            gridstyle_bold.TextAlign = TextAlignEnum.LeftCenter;

            // Takes family and size from the bold style, so both differ only in weight.
            gridstyle_normal = this.grid_detalle.Styles.Add("Normal");
            gridstyle_normal.Font = new System.Drawing.Font(gridstyle_bold.Font.FontFamily, gridstyle_bold.Font.Size, FontStyle.Regular);
            gridstyle_normal.ForeColor = Color.Black;
            gridstyle_normal.TextAlign = TextAlignEnum.LeftCenter;

            gridstyle_inac = this.grid_detalle.Styles.Add("NewStyle2");
            gridstyle_inac.Font = new System.Drawing.Font(gridstyle_bold.Font.FontFamily, gridstyle_bold.Font.Size, FontStyle.Regular);
            gridstyle_inac.ForeColor = sam3_styles.GridRowNormalTextColor;
            gridstyle_inac.TextAlign = TextAlignEnum.LeftCenter;

            // Replaces the designer's cell selection mode and never-highlight setting with
            // whole-row selection that is always highlighted.
            this.grid_detalle.Rows.MaxSize = 28;
            this.grid_detalle.Rows.DefaultSize = 28;
            this.grid_detalle.SelectionMode = SelectionModeEnum.Row;
            this.grid_detalle.HighLight = HighLightEnum.Always;
            this.grid_detalle.FocusRect = FocusRectEnum.Heavy;
            this.grid_detalle.Styles.Highlight.BackColor = Color.Transparent;
            this.grid_detalle.Styles.Focus.BackColor = Color.Transparent;
            this.grid_detalle.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            this.grid_detalle.Styles.Focus.Border.Width = 1;
            this.grid_detalle.Styles.Focus.Border.Color = Color.Gray;
            this.grid_detalle.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            this.grid_detalle.Styles.Highlight.Border.Width = 2;
            this.grid_detalle.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            this.grid_detalle.Styles.Highlight.Border.Color = Color.Gray;

            this.grid_detalle.Cols["art_stock_ant"].Style.BackColor = sam3_styles.ColorBackInventarios1;
            this.grid_detalle.Cols["art_stock_sald"].Style.BackColor = sam3_styles.ColorBackInventarios2;
            this.grid_detalle.Cols["art_diferencia"].Style.BackColor = sam3_styles.ColorBackInventarios1;
            this.grid_detalle.Cols["art_precio"].Style.BackColor = sam3_styles.ColorBackVentas1;

            // Also called on every resize and after each reload, always with the description
            // column's index.
            sam3_core.GridSeteaColumnas(this.grid_detalle.Cols["art_descripcion"].Index, grid_detalle);
        }

        private void fact_cons_preciosexist_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized form reports placeholder coordinates, so saving them would restore the
            // form off screen next time.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// async void, so the form stays responsive while the init call runs; initok makes the
        /// product load run only after the date, warehouse and brands were read without error.
        /// </summary>
        private async void fact_cons_preciosexist_Shown(object sender, EventArgs e)
        {
            bool initok = false;
            loadcircle.Start();
            try
            {
               // The init call takes no query text; an invalid response shows nothing here and
               // leaves the grid empty.
               mod_apiresp x= await clscom.Api_Get("srv_food", "pos_proc_revisionprod_init", "");
                if (x.valido)
                {
                    var jcab = JsonConvert.DeserializeObject<JObject>(x.content);
                    // config is read as an array and only its first element is used for the date
                    // and the warehouse.
                    txt_fecha.Value = Mycls.todate(jcab["config"].First["FECHAACTUAL"]);
                    m_default_bodega= Mycls.toint(jcab["config"].First["BODEGA_DEFAULT"]);                    
                    dt_marcas = JsonConvert.DeserializeObject<DataTable>(jcab["inv_marcas"].ToString());
                    CargarMenuMarcas();
                    initok = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing key in the response, shows the error and skips
                // the product load.
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            if (initok)
            {
                Actualizar();
            }
        }

        /// <summary>
        /// async void and never awaited by its callers, so code after a call to it, such as the
        /// grid focus in the date buttons, runs before the new list arrives.
        /// </summary>
        private async void Actualizar()
        {
            loadcircle.Start();
            try
            {
                DateTime f = Mycls.todate(txt_fecha.Value);
                // The date goes as four-digit year, two-digit month and two-digit day joined by
                // dashes, independent of the display format.
                mod_apiresp x = await clscom.Api_Get("srv_food", "pos_proc_revisionprod_list", "fecha="+f.ToString("yyyy-MM-dd"));
                if (x.valido)
                {
                    var j = JsonConvert.DeserializeObject<JObject>(x.content);
                    dt_productos = JsonConvert.DeserializeObject<DataTable>(j["inv_productos"].ToString());
                    m_conteobloqueado = Mycls.toint(j["config"].First["CONTEOBLOQUEADO"]);
                    // The grid is always rebuilt with the all-products button, so any brand filter
                    // in use is dropped on reload.
                    CargarMenuProductos(cmd_marcas_todas);
                }
                else
                {
                    // On an invalid response the list is emptied and the count column locked, so
                    // no stale rows from an earlier date remain editable.
                    dt_productos = new DataTable();
                    m_conteobloqueado = 1;
                    CargarMenuProductos(cmd_marcas_todas);
                }
                
                sam3_core.GridSeteaColumnas(this.grid_detalle.Cols["art_descripcion"].Index, grid_detalle);
                // Reloaded data has no pending edits, so saving stays off until the next accepted
                // edit.
                this.cmd_grabar.Enabled= false;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Fills the brand buttons from dt_marcas and makes the all-products button, tagged 0, the
        /// current one.
        /// </summary>
        private void CargarMenuMarcas()
        {
            try
            {
                Int32 x = 0;
                this.cmd_marcas_todas.Tag = 0; m_curmarca = this.cmd_marcas_todas;
                if (dt_marcas != null)
                {
                    foreach (DataRow dr in dt_marcas.Rows)
                    {
                        x = x + 1;
                        // Brands after the fifth are counted but get no button.
                        if (x<=5) { 
                            System.Windows.Forms.Button but = null;
                            if (x == 1) { but = this.cmd_marca_1; };
                            if (x == 2) { but = this.cmd_marca_2; }
                            if (x == 3) { but = this.cmd_marca_3; }
                            if (x == 4) { but = this.cmd_marca_4; }
                            if (x == 5) { but = this.cmd_marca_5; }

                            but.Font = new System.Drawing.Font("", 7, FontStyle.Regular);
                            but.Text = dr["marc_descripcion"].ToString();
                            // CargarMenuProductos filters art_marca by this Tag.
                            but.Tag = Mycls.toint(dr["marc_id"]);
                            // The picture is decoded from base64 text only when marc_hasimg is 1
                            // and the text is not empty, then reduced to a 24 by 24 thumbnail.
                            if (Mycls.toint(dr["marc_hasimg"]) == 1 && dr["marc_imagen"].ToString() != "")
                            {
                                MemoryStream ms2 = new MemoryStream(Convert.FromBase64String(dr["marc_imagen"].ToString()), false);
                                but.Image = (Image.FromStream(ms2)).GetThumbnailImage(24, 24, null, IntPtr.Zero);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception on one brand, such as text that is not valid base64, ends the loop,
                // so later buttons stay unset.
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Button whose brand the grid shows now; its font is bold and the previous one goes back
        /// to regular.
        /// </summary>
        Button m_curmarca;
        /// <summary>
        /// Rebuilds the grid from dt_productos, filtered by the button's Tag, and recomputes the
        /// total over the rows shown.
        /// </summary>
        private void CargarMenuProductos(Button botonmarca)
        {
            try
            {
                grid_detalle.Focus();
                // Tag 0, the all-products button, means no filter.
                Int32 prov = Mycls.toint(botonmarca.Tag);
                if (m_curmarca != null) { m_curmarca.Font = new System.Drawing.Font("", 7, FontStyle.Regular); }
                botonmarca.Font = new System.Drawing.Font("", 7, FontStyle.Bold);
                m_curmarca = botonmarca;

                var gridstyle_bold = this.grid_detalle.Styles.Add("NewStyle1");
                gridstyle_bold.Font = new System.Drawing.Font(gridstyle_bold.Font.FontFamily, gridstyle_bold.Font.Size, FontStyle.Bold);

                // Keeps only the header row, so the rows below are always built fresh.
                this.grid_detalle.Rows.Count = 1;
                DataTable dt = new DataTable();
                if (prov > 0)
                {                    
                    // The numeric id forms the filter directly, for example Tag 7 gives
                    // "art_marca=7"; CopyToDataTable throws on an empty set, hence the length
                    // check, and a brand with no products leaves the grid empty.
                    var dr = dt_productos.Select("art_marca=" + prov.ToString());
                    if (dr.Length > 0) { dt = dr.CopyToDataTable(); }
                }
                foreach (DataRow dr in (prov>0? dt : dt_productos).Rows)
                {
                    // The tab splits the text into adjacent cells; every other value of the row is
                    // then set by column name.
                    this.grid_detalle.AddItem(dr["art_descripcion"].ToString() + sam3_core.vbTab + dr["art_codigo"].ToString());
                    this.grid_detalle[this.grid_detalle.Rows.Count-1,"art_stock_ant" ] = Mycls.todec(dr[ "art_stock_ant"]);
                    this.grid_detalle[this.grid_detalle.Rows.Count - 1, "art_stock_ing"] = Mycls.todec(dr["art_stock_ing"]);
                    this.grid_detalle[this.grid_detalle.Rows.Count - 1, "art_stock_egr"] = Mycls.todec(dr["art_stock_egr"]);
                    this.grid_detalle[this.grid_detalle.Rows.Count - 1, "art_stock_sald"] = Mycls.todec(dr["art_stock_sald"]);
                    this.grid_detalle[this.grid_detalle.Rows.Count - 1, "art_conteo"] = Mycls.todec(dr["art_conteo"]);
                    this.grid_detalle[this.grid_detalle.Rows.Count - 1, "art_diferencia"] = Mycls.todec(dr["art_diferencia"]);
                    this.grid_detalle[this.grid_detalle.Rows.Count - 1, "art_ajuste"] = Mycls.todec(dr["art_ajuste"]);
                    this.grid_detalle[this.grid_detalle.Rows.Count - 1, "art_venta"] = Mycls.todec(dr["art_venta"]);
                    this.grid_detalle[this.grid_detalle.Rows.Count - 1, "art_precio"] = Mycls.todec(dr["art_precio"]);
                    this.grid_detalle[this.grid_detalle.Rows.Count - 1, "art_parcial"] = Mycls.todec(dr["art_parcial"]);
                    this.grid_detalle[this.grid_detalle.Rows.Count - 1, "art_modificado"] = Mycls.toint(dr["art_modificado"]); 
                    // Rows flagged in dt_productos show their description in bold again, so
                    // unsaved edits stay visible after a brand switch.
                    if (Mycls.toint(dr["art_modificado"]) == 1) { this.grid_detalle.SetCellStyle(this.grid_detalle.Rows.Count - 1, "art_descripcion", gridstyle_bold); }
                }
                // Places the cursor on the first data row, in the count column.
                if (this.grid_detalle.Rows.Count > 1)
                {
                    this.grid_detalle.Row = 1;
                    this.grid_detalle.Col = this.grid_detalle.Cols["art_conteo"].Index;
                }
                GridDetalle_Sumatoria();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void cmd_marca_Click(object sender, EventArgs e)
        {
            // Clicking the brand already shown does nothing; m_curmarca stays null until
            // CargarMenuMarcas runs, so before init the buttons do nothing.
            if (m_curmarca != null && Mycls.toint((sender as Button).Tag) != Mycls.toint(m_curmarca.Tag))
            {
                CargarMenuProductos(sender as Button);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys are handled here before the focused control
        /// sees them.
        /// </summary>
        private void fact_cons_preciosexist_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                // With a cell editor open, Escape is left to cancel the edit instead of closing
                // the form.
                if (this.grid_detalle.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    this.cmd_salir.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // F5 is swallowed with no action.
                e.Handled = true; e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F9 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                this.cmd_actualizar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // F10 saves only while the save button is enabled, that is after an edit since the
                // last reload or save.
                if (this.cmd_grabar.Enabled == true)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    this.cmd_grabar.PerformClick();
                }
            }
        }

        private void GridLista_Resize(object sender, EventArgs e)
        {
            sam3_core.GridSeteaColumnas(this.grid_detalle.Cols["art_descripcion"].Index, grid_detalle);
        }

        /// <summary>
        /// Reads column 1 of the current row as the product code and opens the detail window under
        /// the same MDI parent; on the header row it only beeps.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (this.grid_detalle.Row >= 1)
            {
                string codigo = this.grid_detalle[this.grid_detalle.Row, 1].ToString();
                var f5 = new fact_cons_preciosexist_ver()
                {
                    MdiParent = this.MdiParent
                };
                f5.CargarData(codigo, this.m_config_tipotransfer);
                f5.Show();
                f5.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region "Funciones del grid"
        private void AfterScroll(int row = 0)
        {
            if (this.grid_detalle.TopRow >= 0 && this.grid_detalle.BottomRow > 0)
            {
                Int32 rowini = (row == 0 ? this.grid_detalle.TopRow : row);
                Int32 rowfin = (row == 0 ? this.grid_detalle.BottomRow : row);
                for (int i = rowini; i <= rowfin; i++)
                {

                }
            }
        }

        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
        }
        #endregion

        private void fact_cons_preciosexist_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Actualizar();
        }

        private void GridLista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For data rows, a move onto a column that is not selectable is cancelled and redirected
        /// to the nearest selectable column in the direction of travel; a leftward or same-column
        /// move searches to the left.
        /// </summary>
        private void grid_lista_BeforeSelChange(object sender, RangeEventArgs e)
        {
            if (e.NewRange.r1 > 0) {
                if (GridIsColSelectable(e.NewRange.c1) == false)
                {
                    e.Cancel = true;
                    
                    // The Select called inside raises this event again, and that second move is
                    // accepted because its target column is selectable.
                    if (e.OldRange.c1 < e.NewRange.c1) { GridSelectNextCol(e.NewRange.r1, e.NewRange.c1); }
                    else { GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1); }
                }
            }
        }

        private void grid_lista_AfterSelChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {                
                if (e.OldRange.r1 >= 1)
                {                    
                    Int32 rowmod = e.OldRange.r1;
                    Int32 ultfila = this.grid_detalle.Rows.Count - 1;                    
                }                
            }
        }

        #region "Celdas - para que no se muevan a columnas no modificables"
        /// <summary>
        /// Description can be selected but not edited, and the count column is editable only while
        /// m_conteobloqueado is 0.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (GridIsColModifiable(e.Col) == false)
                {
                    e.Cancel = true;                    
                }
            }
            catch { }
        }
        /// <summary>
        /// Runs after every accepted edit: enables saving, flags the row, bolds its description,
        /// then per column recomputes derived cells and copies the values into the dt_productos row
        /// with the same art_codigo.
        /// </summary>
        private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                this.m_modificado = true;
                this.cmd_grabar.Enabled = true;
                if(Mycls.toint(this.grid_detalle[e.Row, "art_modificado"])==0) {
                    this.grid_detalle[e.Row, "art_modificado"] = 1;
                    var gridstyle_bold = this.grid_detalle.Styles.Add("NewStyle1");
                    gridstyle_bold.Font = new System.Drawing.Font(gridstyle_bold.Font.FontFamily, gridstyle_bold.Font.Size, FontStyle.Bold);
                    this.grid_detalle.SetCellStyle(e.Row, "art_descripcion", gridstyle_bold);
                }
                if (e.Col == this.grid_detalle.Cols["art_conteo"].Index)
                {                    
                    // Difference is balance minus count, for example balance 10 and count 8 give
                    // 2.
                    this.grid_detalle[e.Row, "art_diferencia"] = Mycls.todec(this.grid_detalle[e.Row, "art_stock_sald"]) - Mycls.todec(this.grid_detalle[e.Row, "art_conteo"]);
                    // Quotes are doubled so a code holding an apostrophe still forms a valid
                    // filter, for example A'1 becomes art_codigo='A''1'.
                    string sentencia = "art_codigo='" + this.grid_detalle[e.Row, "art_codigo"]?.ToString()?.Replace("'", "''") + "'";
                    var dr = dt_productos.Select(sentencia);
                    if (dr.Length > 0) { 
                        dr[0]["art_conteo"] = Mycls.todec(this.grid_detalle[e.Row, "art_conteo"]);
                        dr[0]["art_diferencia"] = Mycls.todec(this.grid_detalle[e.Row, "art_diferencia"]);
                        dr[0]["art_modificado"] = 1;
                    }
                    // A count edit does not change any partial amount, so the total is not
                    // recomputed.
                    return;
                }
                else if (e.Col == this.grid_detalle.Cols["art_venta"].Index)
                {
                    // Partial amount is sale times price rounded to 2 decimals, for example 3
                    // times 2.50 gives 7.50.
                    this.grid_detalle[e.Row, "art_parcial"] = Mycls.round(( Mycls.todec(this.grid_detalle[e.Row, "art_venta"]) * Mycls.todec(this.grid_detalle[e.Row, "art_precio"])),2);
                    string sentencia = "art_codigo='" + this.grid_detalle[e.Row, "art_codigo"]?.ToString()?.Replace("'", "''") + "'";
                    var dr = dt_productos.Select(sentencia);
                    if (dr.Length > 0)
                    {
                        dr[0]["art_parcial"] = Mycls.todec(this.grid_detalle[e.Row, "art_parcial"]);
                        dr[0]["art_venta"] = Mycls.todec(this.grid_detalle[e.Row, "art_venta"]);
                        dr[0]["art_modificado"] = 1;
                    }
                    // The partial amount changed, so the total over the shown rows is recomputed.
                    GridDetalle_Sumatoria();
                    return;
                }
                else if (e.Col == this.grid_detalle.Cols["art_ajuste"].Index)
                {
                    // An adjustment is only copied and flagged; no other cell depends on it.
                    string sentencia = "art_codigo='" + this.grid_detalle[e.Row, "art_codigo"]?.ToString()?.Replace("'", "''") + "'";
                    var dr = dt_productos.Select(sentencia);
                    if (dr.Length > 0)
                    {
                        dr[0]["art_ajuste"] = Mycls.todec(this.grid_detalle[e.Row, "art_ajuste"]);
                        dr[0]["art_modificado"] = 1;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Right arrow skips to the next selectable column; past the last one it wraps to the count
        /// column of the next row, and on the last row it stays put.
        /// </summary>
        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Right && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                if (GridSelectNextCol(this.grid_detalle.Row, this.grid_detalle.Col + 1) == false)
                {
                    if (this.grid_detalle.Row < this.grid_detalle.Rows.Count - 1)
                    {
                        this.grid_detalle.Select(this.grid_detalle.Row + 1, this.grid_detalle.Cols["art_conteo"].Index);
                    }
                }
            }            
        }
        /// <summary>
        /// Scans rightwards from col for the first selectable column and selects it in that row;
        /// returns false when col is already the last column or no such column exists, and a match
        /// in column 0 counts as not found.
        /// </summary>
        private bool GridSelectNextCol(int row, int col)
        {
            Int32 nuevacol = 0;
            if (col < this.grid_detalle.Cols.Count - 1)
            {
                for (int i=col; i <= this.grid_detalle.Cols.Count - 1; i++)
                {
                    if (this.GridIsColSelectable(i))
                    {
                        nuevacol = i;
                        break;
                    }
                }
            }            
            if (nuevacol > 0)
            {                
                this.grid_detalle.Select(row, nuevacol);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Scans leftwards from col for a selectable column, -1 meaning none, and selects it only
        /// when row is a data row.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            Int32 nuevacol = -1;
            if (col < this.grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i >= 0; i--)
                {
                    if (this.GridIsColSelectable(i))
                    {
                        nuevacol = i; break;
                    }
                }
            }           
            if (nuevacol >= 0 && row > 0 && row <= this.grid_detalle.Rows.Count - 1)
            {
                this.grid_detalle.Select(row, nuevacol);
            }
        }
        /// <summary>
        /// Visible description, count, adjustment and sale columns can hold the cursor; every other
        /// column is skipped.
        /// </summary>
        private bool GridIsColSelectable(int col)
        {
            if (this.grid_detalle.Cols[col].Visible)
            {
                if (this.grid_detalle.Cols[col].Name == "art_descripcion") { return true; }
                if (this.grid_detalle.Cols[col].Name == "art_conteo") { return true; }
                if (this.grid_detalle.Cols[col].Name == "art_ajuste") { return true; }
                if (this.grid_detalle.Cols[col].Name == "art_venta") { return true; }
            }
            return false;
        }
        /// <summary>
        /// Same set minus description; the count column also needs m_conteobloqueado to be 0.
        /// </summary>
        private bool GridIsColModifiable(int col)
        {
            if (this.grid_detalle.Cols[col].Visible)
            {
                if (this.grid_detalle.Cols[col].Name == "art_conteo" && this.m_conteobloqueado==0) { return true; }
                if (this.grid_detalle.Cols[col].Name == "art_ajuste") { return true; }
                if (this.grid_detalle.Cols[col].Name == "art_venta") { return true; }
            }
            return false;
        }
        /// <summary>
        /// Sums art_parcial over the data rows now in the grid, so with a brand filter the total
        /// covers that brand only.
        /// </summary>
        private void GridDetalle_Sumatoria()
        {
            this.txt_total.Value = 0;
            decimal total = 0;  
            for (int i = 1; i <= this.grid_detalle.Rows.Count - 1; i++)
            {
                total += Mycls.todec(this.grid_detalle[i, "art_parcial"]);
            }
            this.txt_total.Value = total;
        }
        #endregion

        /// <summary>
        /// Posts one count record per flagged row of dt_productos, across all brands and not only
        /// the rows shown, with the shown date and the default warehouse; a valid response clears
        /// the flags and reloads, otherwise saving is enabled again.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.m_modificado)
                {
                    loadcircle.Start();
                    this.cmd_grabar.Enabled = false;
                    // The grid is disabled during the post, since an edit made while waiting would
                    // be flagged and then cleared at the success step without being sent.
                    this.grid_detalle.Enabled = false;
                    DateTime fecha = Mycls.todate(this.txt_fecha.Value);
                    List<SamServer.mod_inv_conteo> items = new List<SamServer.mod_inv_conteo>();
                    foreach (DataRow d in dt_productos.Rows)
                    {
                        if (Mycls.toint(d["art_modificado"]) == 1)
                        {
                            SamServer.mod_inv_conteo rec = new SamServer.mod_inv_conteo();
                            rec.conteo_fecha = fecha;
                            rec.conteo_bodega = m_default_bodega;
                            rec.conteo_articulo = d["art_codigo"].ToString();
                            rec.conteo_stock_sald = Mycls.todec(d["art_stock_sald"]);
                            rec.conteo_conteo = Mycls.todec(d["art_conteo"]);
                            rec.conteo_diferencia = Mycls.todec(d["art_diferencia"]);
                            rec.conteo_ajustar = Mycls.todec(d["art_ajuste"]);
                            rec.conteo_facturar = Mycls.todec(d["art_venta"]);
                            items.Add(rec);
                        }

                    }

                    if ((await clscom.Api_Post(items, "srv_food", "pos_proc_revisionprod_save")).valido)
                    {
                        this.m_modificado = false;
                        // Flags are cleared before the reload so no row counts as pending if the
                        // reload does not replace the table.
                        foreach(DataRow d in dt_productos.Rows)   {  d["art_modificado"] = 0; }
                        Actualizar();
                    }
                    else { this.cmd_grabar.Enabled = true; }

                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                this.cmd_grabar.Enabled = true;
            }
            // Runs on every path, success, failure or exception, so the grid is never left
            // disabled.
            this.grid_detalle.Enabled = true;
            loadcircle.Stop();
        }

        private void cmd_fecha_menos_Click(object sender, EventArgs e)
        {
            // The enabled save button is taken as the sign of unsaved edits; declining keeps the
            // current date and grid.
            if (this.cmd_grabar.Enabled == true)
            {
                if (clscom.msgyesno("Existen cambios pendientes que grabar, desea continuar y perder dichos cambios al cambiar de fecha?" ) == false) { return; }                
            }
            // Moves back one day and reloads, which replaces dt_productos and drops any unsaved
            // edits.
            DateTime f = Mycls.todate(txt_fecha.Value);
            this.txt_fecha.Value = f.AddDays(-1);
            Actualizar();
            this.grid_detalle.Focus();
        }
        private void cmd_fecha_mas_Click(object sender, EventArgs e)
        {
            if (this.cmd_grabar.Enabled == true)
            {
                if (clscom.msgyesno("Existen cambios pendientes que grabar, desea continuar y perder dichos cambios al cambiar de fecha?") == false) { return; }
            }
            // Moves forward one day and reloads, with the same confirmation and loss of unsaved
            // edits as the previous-day button.
            DateTime f = Mycls.todate(txt_fecha.Value);
            this.txt_fecha.Value = f.AddDays(1);
            Actualizar();
            this.grid_detalle.Focus();
        }
    }
}
