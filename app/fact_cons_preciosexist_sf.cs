/*
 * Shows a searchable list of products with per-warehouse stock, ordered quantity and four list
 * prices, loaded as JSON from a server API into a Syncfusion grid. Characters typed while the grid
 * has focus build an upper-cased search string in a read-only box. A polling UI timer reloads the
 * list once typing pauses and the text differs from the last request. Selecting a row fills a
 * detail panel with discounts, kilos per unit and derived prices per kilo. F5 opens a detail form
 * for the selected product, and F6 opens or reuses an order-history form. The flags m_cargando and
 * m_resetsearch, together with m_copiedcell, are shared across the key, timer, selection and
 * styling handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Styles;

namespace sam3_api
{
    /// <summary>
    /// KeyPreview is set in the designer, so the form's KeyDown sees F5 and F6 before the focused
    /// grid does.
    /// </summary>
    public class fact_cons_preciosexist_sf : Form
    {
        /// <summary>
        /// Only builds the designer controls; columns, the context menu and the timer handler are
        /// added later, in the Load handler.
        /// </summary>
        public fact_cons_preciosexist_sf()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used both for the API request in GridLista_Cargar and to report exceptions caught in the
        /// load and order-history handlers.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        
        public string m_permisos;

        /// <summary>
        /// Row for which the detail panel was last filled. SelectionChanged compares it by
        /// reference, so raising the event again for the same row does not refill the panel.
        /// </summary>
        private DataRowView m_grid_ultimafila;
        /// <summary>
        /// Range recorded by sam3_styles.GridCellRowCopyData on every copy, then read by
        /// grid_lista_QueryCellStyle; the outline is drawn only while its RowIndex is zero or more.
        /// </summary>
        private sam3_theme_cellcoord m_copiedcell = new sam3_theme_cellcoord();

        /// <summary>
        /// True while a request is in flight. Timer ticks, GridLista_Cargar and SelectionChanged
        /// all read it; all of them run on the UI thread, so a plain bool is enough.
        /// </summary>
        private bool m_cargando = false;

        /// <summary>
        /// Overwritten from the "TRANSFERENCIAS" config value on each successful load and handed to
        /// the detail form; it stays empty until the first load succeeds.
        /// </summary>
        public string m_config_tipotransfer="";

        //BUSQUEDA CONTINUA POR INICIALES
        private bool m_resetsearch = true;
        /// <summary>
        /// Text sent with the most recent request. The timer reloads only when txt_buscar differs
        /// from it.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// Kept in step by the grid's Enter and Leave handlers and passed to the selected-row
        /// border helper, so the selection outline can differ when the grid has no focus.
        /// </summary>
        private bool m_IsGridFocused = false;

        /// <summary>
        /// Time of the last search edit. Before any edit it holds DateTime's default value, so the
        /// elapsed-time part of the timer test is already met.
        /// </summary>
        DateTime m_lastseach_time;
        /// <summary>
        /// A System.Windows.Forms timer, so its ticks run on the UI thread between other events and
        /// never in parallel with a key handler.
        /// </summary>
        Timer m_timer_search = new Timer();

        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1Input.C1NumericEdit txt_descp1;
        internal System.Windows.Forms.Label Label11;
        internal C1.Win.C1Input.C1NumericEdit txt_descp2;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1NumericEdit txt_descp4;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_descp3;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1NumericEdit txt_artxunid;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1Input.C1NumericEdit txt_preciokilo4;
        internal C1.Win.C1Input.C1NumericEdit txt_preciokilo3;
        internal C1.Win.C1Input.C1NumericEdit txt_preciokilo2;
        internal C1.Win.C1Input.C1NumericEdit txt_preciokilo1;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Button cmd_ordenes;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_cerrar;
        private System.Windows.Forms.TextBox txt_buscar;
        private Syncfusion.WinForms.DataGrid.SfDataGrid grid_lista;
        private tormerix.sam_textbox txt_desccomercial;
        private tormerix.sam_textbox txt_linea;

        private void fact_cons_preciosexist_Load(object sender, EventArgs e)
        {
            // Puts the spinner in its idle state before any load starts.
            loadcircle.Stop();

            // Restores the last saved position, defaulting to the designer location.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // Runs before the Shown handler's first load, so the columns exist before DataSource
            // is set. AutoGenerateColumns is off in the designer, so only the columns added here
            // appear.
            GridLista_Init();

            //Timer de búsqueda inicializar
            m_timer_search.Interval = sam3_core.m_searchinterval;                    //Ejecutar rutina cada X          (ms)
            // The handler is attached here, but the timer stays disabled until the Shown handler
            // enables it.
            m_timer_search.Tick += m_timer_search_Tick;
        }

        /// <summary>
        /// Applies the shared grid styles, attaches the context menu, defines the ten columns and
        /// hooks typing on the inner table control; the Load handler calls it once.
        /// </summary>
        private void GridLista_Init()
        {
            grid_lista.Style.HeaderStyle.Font = new GridFontInfo(sam3_styles.GridRowFontNormal);
            grid_lista.Style.CellStyle.Font = new GridFontInfo(sam3_styles.GridRowFontNormal);
            grid_lista.RowHeight = sam3_styles.GridRowHeight;
            grid_lista.HeaderRowHeight = sam3_styles.GridHeaderHeight;

            grid_lista.Style.CellStyle.Borders.All = new GridBorder(GridBorderStyle.Solid, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
            // Every border is first set solid, then the bottom and right ones are overwritten as
            // dotted. This order leaves solid left and top edges with dotted separators between
            // cells.
            grid_lista.Style.CellStyle.Borders.Bottom = new GridBorder(GridBorderStyle.Dot, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
            grid_lista.Style.CellStyle.Borders.Right = new GridBorder(GridBorderStyle.Dot, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);

            // A transparent background for the current cell and the selection lets the row colours
            // set in grid_lista_QueryRowStyle show through.
            grid_lista.Style.CurrentCellStyle.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
            grid_lista.Style.CurrentCellStyle.BorderThickness = sam3_styles.GridCurrentCellBorderWeight;
            grid_lista.Style.CurrentCellStyle.TextColor = System.Drawing.Color.Black;

            grid_lista.Style.SelectionStyle.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Style.SelectionStyle.TextColor = System.Drawing.Color.Black;

            //Menu contextual
            var menu = new ContextMenuStrip();
            var menu_copiar = new ToolStripMenuItem("Copiar celda");
            var menu_copiarfila = new ToolStripMenuItem("Copiar fila");
            var menu_pegar = new ToolStripMenuItem("Pegar búsqueda");

            // The menu items call the same copy helper and search-append routine as the keyboard
            // shortcuts in grid_lista_CurrentCellKeyDown.
            menu_copiar.Click += MenuItemCopiarCelda_Click;
            menu_copiarfila.Click += MenuItemCopiarFila_Click;
            menu_pegar.Click += MenuItemPegarBusqueda_Click;

            menu.Items.Add(menu_copiar);
            menu.Items.Add(menu_copiarfila);
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add(menu_pegar);

            grid_lista.ContextMenuStrip = menu;

            //COLUMNAS
            grid_lista.Columns.Add(new GridTextColumn() { MappingName = "art_descripcion", HeaderText = "Descripción", Width = 338 });
            // Each MappingName must match a field of the JSON "inv_articulos" rows. The style
            // handlers and GridListaSetControls also read fields that have no column, such as
            // art_inactivo, tienedescuento and the desc_descuento values, so those must be present
            // in the data as well.
            grid_lista.Columns.Add(new GridTextColumn() { MappingName = "art_codigo", HeaderText = "Código", Width = 130 });
            // In the third, empty format section, zero quantities and prices display as blank
            // cells.
            grid_lista.Columns.Add(new GridNumericColumn() { MappingName = "stock_cantidad1", HeaderText = "Stock1", Width = 60, Format="#,##0.00;-#,##0.00; "}); //ALMACEN 1
            grid_lista.Columns.Add(new GridNumericColumn() { MappingName = "stock_cantidad2", HeaderText = "Stock2", Width = 60, Format="#,##0.00;-#,##0.00; "}); //ALMACEN 2
            grid_lista.Columns.Add(new GridNumericColumn() { MappingName = "art_stock", HeaderText = "Stock", Width = 60, Format="#,##0.00;-#,##0.00; "});
            // Ordered quantity shows no decimals, unlike the stock and price columns.
            grid_lista.Columns.Add(new GridNumericColumn() { MappingName = "art_ordenado", HeaderText = "Ordenado", Width = 55, Format = "#,##0;-#,##0; " });
            grid_lista.Columns.Add(new GridNumericColumn() { MappingName = "art_precio1", HeaderText = "Prec#1", Width = 65, Format="#,##0.00;-#,##0.00; "});
            grid_lista.Columns.Add(new GridNumericColumn() { MappingName = "art_precio2", HeaderText = "Prec#2", Width = 65, Format = "#,##0.00;-#,##0.00; " });
            grid_lista.Columns.Add(new GridNumericColumn() { MappingName = "art_precio3", HeaderText = "Prec#3", Width = 65, Format = "#,##0.00;-#,##0.00; " });
            grid_lista.Columns.Add(new GridNumericColumn() { MappingName = "art_precio4", HeaderText = "Prec#4", Width = 65, Format = "#,##0.00;-#,##0.00; " });

            //Opciones de columna
            grid_lista.Columns["art_descripcion"].CellStyle.TextMargins = new System.Windows.Forms.Padding(1, 0, 1, 0); 
            grid_lista.Columns["art_codigo"].CellStyle.TextMargins = new System.Windows.Forms.Padding(1, 0, 1, 0);

            grid_lista.Columns["stock_cantidad1"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            grid_lista.Columns["stock_cantidad1"].CellStyle.BackColor = sam3_styles.ColorBackInventarios1;

            grid_lista.Columns["stock_cantidad2"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            grid_lista.Columns["stock_cantidad2"].CellStyle.BackColor = sam3_styles.ColorBackInventarios1;

            grid_lista.Columns["art_stock"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            grid_lista.Columns["art_stock"].CellStyle.BackColor = sam3_styles.ColorBackInventarios2;

            grid_lista.Columns["art_ordenado"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;

            grid_lista.Columns["art_precio1"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            grid_lista.Columns["art_precio1"].CellStyle.BackColor = sam3_styles.ColorBackVentas1;

            grid_lista.Columns["art_precio2"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            grid_lista.Columns["art_precio2"].CellStyle.BackColor = sam3_styles.ColorBackVentas1;

            grid_lista.Columns["art_precio3"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            grid_lista.Columns["art_precio3"].CellStyle.BackColor = sam3_styles.ColorBackVentas1;

            grid_lista.Columns["art_precio4"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            grid_lista.Columns["art_precio4"].CellStyle.BackColor = sam3_styles.ColorBackVentas1;

            ((Control)this.grid_lista.TableControl).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_TableControl_KeyPress);
        }

        /// <summary>
        /// Only unmodified F5 and F6 are taken; F5 opens the product detail form rather than
        /// reloading the list. Any other key, or F5/F6 with a modifier, passes on unchanged.
        /// </summary>
        private void fact_cons_preciosexist_KeyDown(object sender, KeyEventArgs e)
        {
            //NOTA: LOS ATAJOS QUE NO SE USAN EN OTROS CONTROLES DE GRID SE DEBEN CAPTURAR EN EL FORM
            if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                // SuppressKeyPress also stops the matching KeyPress, so the key never reaches the
                // search-building handler.
                e.SuppressKeyPress = true; //KeypressEventArgs
                cmd_ordenes.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true; //KeypressEventArgs
                cmd_consultar.PerformClick();
                return;
            }
        }

        /// <summary>
        /// The first load runs with an empty search, so the initial list is whatever the server
        /// returns for an empty filter.
        /// </summary>
        private void fact_cons_preciosexist_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
            // The search timer starts only after the first load, so it cannot race the initial
            // request.
            m_timer_search.Enabled = true;
        }

        private void m_timer_search_Tick(object sender, System.EventArgs e)
        {
            // The timer only polls; a reload happens when no load is running, more than
            // m_searchloadtime ms have passed since the last keystroke, and the text differs from
            // what was last loaded. For example, with a 500 ms delay, typing "ABC" quickly sends
            // one request instead of three.
            if (!m_cargando)
            {
                //RETARDO PARA NO CARGAR LA LISTA DE CADA CAMBIO DE CARACTER EN caja_buscar
                //SE RECARGA SI HA TRANSCURRIDO EL TIEMPO Y CAMBIO EL TEXTO BUSCAR DESDE LA ULTIMA CARGA
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    // GridLista_Cargar records the current text as m_lastsearch_string, so later
                    // ticks stay idle until the text changes again.
                    GridLista_Cargar();
                }
            }
        }

        /// <summary>
        /// Sends the current search to the API, binds the "inv_articulos" rows to the grid, shows
        /// the record count, stores the transfer setting and selects the first row. It is called
        /// from the Shown handler and from the timer.
        /// </summary>
        private async void GridLista_Cargar()
        {
            if (!m_cargando)
            {
                // The flag is set before the first await so that timer ticks and F5 presses that
                // arrive while the request is pending skip instead of starting a second
                // overlapping load. Because the method is async void, callers cannot await it, and
                // this flag is the only guard.
                m_cargando = true;
                loadcircle.Start();

                try
                {
                    // The search text is captured before the request. Characters typed while the
                    // request runs then differ from m_lastsearch_string, and the timer loads again
                    // once the request finishes.
                    m_lastsearch_string = txt_buscar.Text;
                    // If the response is not valid, the grid keeps its old rows.
                    // m_lastsearch_string already holds the new text, though, so the timer does
                    // not retry that same text.
                    mod_apiresp clsdata = await this.clscom.Api_Get("srv_fact", "fact_cons_preciosexist", "buscar=" + Mycls.apiparamsendclean(txt_buscar.Text), showerror: true);
                    if (clsdata.valido)
                    {
                        var parsedata = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(clsdata.content);
                        // The response carries a "config" array whose first element holds the
                        // record count and settings. The product rows come from "inv_articulos".
                        label_registros.Text = parsedata["config"].First["registros"].ToString();

                        //Configuraciones
                        int BODEGA1 = Mycls.toint(parsedata["config"].First["BODEGA1"]);
                        int BODEGA2 = Mycls.toint(parsedata["config"].First["BODEGA2"]);
                        string BODEGA1_NOMBRE = parsedata["config"].First["BODEGA1_NOMBRE"].ToString();
                        string BODEGA2_NOMBRE = parsedata["config"].First["BODEGA2_NOMBRE"].ToString();

                        int DECPRECLIST = Mycls.toint(parsedata["config"].First["DECIMAL_PRECIO_LISTA"]);

                        m_config_tipotransfer = parsedata["config"].First["TRANSFERENCIAS"].ToString();

                        // Replacing DataSource builds new row objects, so the next selection never
                        // matches m_grid_ultimafila and always refills the panel.
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(parsedata["inv_articulos"].ToString());
                        // Focus returns to the grid table so that further typing keeps extending
                        // the search.
                        grid_lista.TableControl.Focus();

                        //refrescar fila seleccionada
                        if (grid_lista.View != null && grid_lista.View.Records.Count > 0)
                        {
                            // This selection happens while m_cargando is still true, so
                            // SelectionChanged does not mark the search for reset. The explicit
                            // call below fills the panel even if setting the index raises no
                            // event. With zero records, the panel keeps the previous product's
                            // values.
                            grid_lista.SelectedIndex = 0;
                            GridListaSetControls(grid_lista.SelectedItem as DataRowView);
                            
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are shown here instead of escaping the async void method, where
                    // they could not be caught by any caller.
                    this.clscom.msgerror_ex(ex);
                }
                // The spinner and flag are reset after the try/catch, so a failed request or bad
                // JSON does not leave the screen locked in the loading state.
                loadcircle.Stop();
                m_cargando = false;
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keystrokes typed on the grid build the search text, because txt_buscar is disabled and
        /// read-only and never receives typing itself.
        /// </summary>
        private void grid_lista_TableControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The enum values Keys.Back, Keys.Escape and Keys.Enter equal the character codes 8,
            // 27 and 13, which is why they can be compared with KeyChar.
            int k = e.KeyChar;

            if (k == 3 || k == 22)     //Tecla CONTROL + C, CONTROL + V
            {
                // Left unhandled here; copying and pasting are done in
                // grid_lista_CurrentCellKeyDown, which receives the key-down before this
                // character.
                return;
            }
            else if (k == (int)Keys.Back)    //Tecla BACKSPACE (Borrar caracter)
            {
                // Marked handled so the grid does not process the key itself as well.
                e.Handled = true;                        //Si esto no hacen es devuelta procesado por column.AllowFillter (AutoCompletar)
                // If the user moved the selection since the last search, backspace first clears
                // the old search. The near-white and near-black colors mark the box as holding an
                // active search.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.ForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
                    m_resetsearch = false;
                }
                // Backspace on an empty search changes nothing but still restarts the delay.
                if (txt_buscar.Text.Length > 1)
                {
                    // For example, "ACE" becomes "AC"; a later backspace turns "A" into "".
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
                // Every edit restarts the delay, so the reload waits until typing pauses.
                m_lastseach_time = DateTime.Now;
                return;
            }
            else if (k == (int)Keys.Escape)    //Tecla ESCAPE (regresar)
            {
                // The timer is stopped before closing so that no tick starts a load on a closing
                // form.
                m_timer_search.Enabled = false;
                e.Handled = true;
                // The form's CancelButton is also cmd_cerrar, so Escape reaching the form by
                // another path closes it as well.
                cmd_cerrar.PerformClick();
                return;
            }
            else if (k != (int)Keys.Enter)   //Cualquier tecla que no sea ENTER,BACKSPACE,ESCAPE,CONTROLC
            {
                e.Handled = true;
                // Every other character, including space and punctuation, is appended. Enter alone
                // falls through unhandled and reaches the grid's own handling.
                IncrementarBusqueda(e.KeyChar.ToString());
                return;
            }
        }

        /// <summary>
        /// Adds text to the search and restarts the typing delay. After a user-made selection
        /// change, m_resetsearch is true, so the old text is dropped first. For example, with "ACE"
        /// shown and the selection moved by the user, typing "b" leaves "B"; without the move it
        /// leaves "ACEB".
        /// </summary>
        private void IncrementarBusqueda(string buscar)
        {
            if (m_resetsearch)
            {
                txt_buscar.Text = "";
                txt_buscar.BackColor = sam3_styles.ColorWhiteIsNotWhite;
                txt_buscar.ForeColor = sam3_styles.ColorBlackIsNotBlack;
                m_resetsearch = false;
            }

            // Search text is always upper-cased. This applies to typed characters and to pasted
            // text, which is appended rather than replacing the search.
            txt_buscar.Text += buscar.ToUpper();
            // Only the time is updated here; the timer does the actual reload once the delay has
            // passed.
            m_lastseach_time = DateTime.Now;
        }

        private void grid_lista_QueryCellStyle(object sender, Syncfusion.WinForms.DataGrid.Events.QueryCellStyleEventArgs e)
        {
            // Rows that are not bound to a DataRowView get no custom styling.
            DataRowView fila = e.DataRow.RowData as DataRowView;
            if (fila == null) return;

            // Products with a discount show their description and code in bold.
            if (Mycls.toint(fila["tienedescuento"]) == 1)
            {
                if (e.Column.MappingName == "art_descripcion" || e.Column.MappingName == "art_codigo")
                {
                    e.Style.Font = new GridFontInfo(sam3_styles.GridRowFontBold);
                }
            }

            // A RowIndex of zero or more means a copied range is being shown. The range gets an
            // outline: the left border only on its first column, the right border only on its
            // last, and top and bottom on every cell. The copy outline takes precedence over the
            // selected-row borders.
            if (m_copiedcell.RowIndex >= 0 && e.ColumnIndex >= m_copiedcell.ColumnStartIndex && e.ColumnIndex <= m_copiedcell.ColumnEndIndex && e.RowIndex == m_copiedcell.RowIndex)
            {
                //CELDA COPIADA
                if (e.ColumnIndex == m_copiedcell.ColumnStartIndex)
                {
                    e.Style.Borders.Left = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                }
                if (e.ColumnIndex == m_copiedcell.ColumnEndIndex)
                {
                    e.Style.Borders.Right = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                }
                e.Style.Borders.Top = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                e.Style.Borders.Bottom = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
            }
            else if (this.grid_lista.SelectedItems.Contains(e.DataRow.RowData))
            {
                //FILA SELECCIONADA
                e.Style.Borders = sam3_styles.GetSelectedBorderInfo(e.ColumnIndex, this.grid_lista.Columns.Count, m_IsGridFocused);
            }

        }

        /// <summary>
        /// Greys inactive rows and sets the grid-wide selection and current-cell colours to match
        /// the state of the selected row.
        /// </summary>
        private void grid_lista_QueryRowStyle(object sender, Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventArgs e)
        {
            DataRowView fila = e.RowData as DataRowView;
            if (fila != null)
            {
                // The grid's shared selection and current-cell styles are rewritten whenever a
                // selected row is styled, so the highlight matches whether that row is inactive.
                if (this.grid_lista.SelectedItems.Contains(fila))
                {
                    // The shared styles are changed from inside a per-row callback, so the colours
                    // follow the last selected row that was styled, not a fixed setting.
                    if (Mycls.toint(fila["art_inactivo"]) == 1)
                    {
                        grid_lista.Style.SelectionStyle.BackColor = sam3_styles.GridRowDisabledBackColor;
                        grid_lista.Style.SelectionStyle.TextColor = sam3_styles.GridRowDisabledTextColor;
                        grid_lista.Style.CurrentCellStyle.BackColor = sam3_styles.GridRowDisabledBackColor;
                        grid_lista.Style.CurrentCellStyle.TextColor = sam3_styles.GridRowDisabledTextColor;
                    }
                    else
                    {
                        grid_lista.Style.SelectionStyle.BackColor = System.Drawing.Color.Transparent;
                        grid_lista.Style.SelectionStyle.TextColor = sam3_styles.GridRowNormalTextColor;
                        grid_lista.Style.CurrentCellStyle.BackColor = System.Drawing.Color.Transparent;
                        grid_lista.Style.CurrentCellStyle.TextColor = sam3_styles.GridRowNormalTextColor;
                    }
                }
                // Inactive rows are greyed whether or not they are selected.
                if (Mycls.toint(fila["art_inactivo"]) == 1)
                {
                    e.Style.BackColor = sam3_styles.GridRowDisabledBackColor;
                    e.Style.TextColor = sam3_styles.GridRowDisabledTextColor;
                }
            }
        }

        /// <summary>
        /// Fills the detail panel for a newly selected row and marks the search for reset when the
        /// user moves the selection.
        /// </summary>
        private void grid_lista_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var fila = grid_lista.SelectedItem as DataRowView;
            if (fila == null) return;

            // The detail panel is refreshed only when the selected row actually changes.
            if (m_grid_ultimafila != fila)
            {
                m_grid_ultimafila = fila;
                
                // While a load is running, the first row is selected by code, so that selection
                // must not count as the user moving away. Only a user selection sets
                // m_resetsearch, which makes the next keystroke start a new search instead of
                // extending the old one.
                if (!m_resetsearch && !m_cargando)
                {
                    // The grey text is a visual cue that the next keystroke starts a new search;
                    // IncrementarBusqueda or Backspace restore the active colours.
                    txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
                    txt_buscar.ForeColor = System.Drawing.Color.Gray;
                    m_resetsearch = true;
                }
                GridListaSetControls(fila);
            }
        }

        /// <summary>
        /// Copy and paste shortcuts reach this handler before the grid's own processing; Handled
        /// stops the grid from acting on them a second time.
        /// </summary>
        private void grid_lista_CurrentCellKeyDown(object sender, Syncfusion.WinForms.DataGrid.Events.CurrentCellKeyEventArgs e)
        {
            // Ctrl+C or Ctrl+Insert copies the current cell. Ctrl+Shift+C or Ctrl+Shift+Insert
            // copies the whole row. Both record the copied range in m_copiedcell for the outline.
            if (e.KeyEventArgs.Control && !e.KeyEventArgs.Shift)
            {
                //CONTROL + C
                //CONTROL + INSERT
                if (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.Insert))
                {
                    e.KeyEventArgs.Handled = true;
                    sam3_styles.GridCellRowCopyData(this.grid_lista, m_copiedcell, false);
                }
            }
            // Shift is the only difference from the block above: false copies just the current
            // cell, true copies the whole row.
            if (e.KeyEventArgs.Control && e.KeyEventArgs.Shift)
            {
                //CONTROL + SHIFT + C
                //CONTROL + SHIFT + INSERT
                if (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.Insert))
                {
                    e.KeyEventArgs.Handled = true;
                    sam3_styles.GridCellRowCopyData(this.grid_lista, m_copiedcell, true);
                }
            }
            // Ctrl+V appends the clipboard text to the search, but only when the clipboard holds
            // text.
            if (e.KeyEventArgs.Control)
            {
                //CONTROL + V
                if (e.KeyEventArgs.KeyCode == Keys.V && Clipboard.ContainsText())
                {
                    e.KeyEventArgs.Handled = true;
                    IncrementarBusqueda(System.Windows.Forms.Clipboard.GetText());
                }
            }
        }

        /// <summary>
        /// Fills the panel under the grid from one row. A null record sets every text to empty and
        /// every number to zero, including the derived prices per kilo.
        /// </summary>
        private void GridListaSetControls(DataRowView record)
        {
            // The commercial description stays blank when there is no row or the field is null.
            txt_desccomercial.Text = (record != null) && record["art_descomercial"] != null ? record["art_descomercial"].ToString() : "";

            txt_desccomercial.Text = (record != null) && record["art_descomercial"] != null ? record["art_descomercial"].ToString() : "";
            // The line is shown as "[code] name"; for example, line 12 named "ACEITES" shows as
            // "[12] ACEITES".
            txt_linea.Text = (record != null) ? "[" + Mycls.toint(record["art_linea"]).ToString() + "] " + record["linea_nombre"].ToString() : "";

            // Mycls.todec turns each field into the decimal the numeric boxes need; a null record
            // skips it and shows 0.
            txt_descp1.Value = (record != null)? Mycls.todec(record["desc_descuento1"]) : 0;
            txt_descp2.Value = (record != null)? Mycls.todec(record["desc_descuento2"]) : 0;
            txt_descp3.Value = (record != null)? Mycls.todec(record["desc_descuento3"]) : 0;
            txt_descp4.Value = (record != null)? Mycls.todec(record["desc_descuento4"]) : 0;
            decimal art_artxunid = (record != null)? Mycls.todec(record["art_artxunid"]) : 0;
            decimal precio1 = (record != null)? Mycls.todec(record["art_precio1"]) : 0;
            decimal precio2 = (record != null)? Mycls.todec(record["art_precio2"]) : 0;
            decimal precio3 = (record != null)? Mycls.todec(record["art_precio3"]) : 0;
            decimal precio4 = (record != null)? Mycls.todec(record["art_precio4"]) : 0;
            txt_artxunid.Value = art_artxunid;
            // The price per kilo is each list price divided by kilos per unit. For example, 12.50
            // / 2.5 = 5.0000. When kilos per unit is zero or negative, 0 is shown so there is no
            // division by zero.
            txt_preciokilo1.Value = art_artxunid > 0 ? precio1 / art_artxunid : decimal.Zero;
            txt_preciokilo2.Value = art_artxunid > 0 ? precio2 / art_artxunid : decimal.Zero;
            txt_preciokilo3.Value = art_artxunid > 0 ? precio3 / art_artxunid : decimal.Zero;
            txt_preciokilo4.Value = art_artxunid > 0 ? precio4 / art_artxunid : decimal.Zero;
        }

        private void RefreshSelectedRow()
        {
            if (this.grid_lista.TableControl == null) return;
            int rowIndex = Syncfusion.WinForms.DataGrid.DataGridIndexResolver.ResolveToRowIndex(this.grid_lista.TableControl, this.grid_lista.SelectedIndex);
        }

        /// <summary>
        /// Entering the grid restores the current-cell border, and the flag gives the full
        /// selected-row outline in grid_lista_QueryCellStyle.
        /// </summary>
        private void grid_lista_Enter(object sender, EventArgs e)
        {
            m_IsGridFocused = true;
            grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
        }

        private void grid_lista_Leave(object sender, EventArgs e)
        {
            m_IsGridFocused = false;
            // With a transparent border, the current cell cannot be seen while focus is elsewhere.
            grid_lista.Style.CurrentCellStyle.BorderColor = System.Drawing.Color.Transparent;
        }

        private void MenuItemCopiarCelda_Click(object sender, EventArgs e)
        {
            // Same as Ctrl+C on the grid: copies the current cell and records it for the outline.
            sam3_styles.GridCellRowCopyData(this.grid_lista, m_copiedcell, false);
        }

        private void MenuItemCopiarFila_Click(object sender, EventArgs e)
        {
            // Same as Ctrl+Shift+C: copies the whole row.
            sam3_styles.GridCellRowCopyData(this.grid_lista, m_copiedcell, true);
        }

        private void MenuItemPegarBusqueda_Click(object sender, EventArgs e)
        {
            // Unlike Ctrl+V, there is no ContainsText check. Clipboard.GetText returns an empty
            // string when no text is held, so nothing is appended, but a pending reset still
            // clears the box and the delay restarts.
            IncrementarBusqueda(System.Windows.Forms.Clipboard.GetText());
        }

        /// <summary>
        /// Reached by the button or F5. Each call opens a new detail form for the selected product
        /// code; CargarData runs before Show so the form opens with its data.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Focus goes back to the grid first, so typing keeps building the search after the new
            // form closes.
            grid_lista.TableControl.Focus();
            // With no selected row, the command only beeps.
            DataRowView fila = grid_lista.SelectedItem as DataRowView;

            if (fila != null)
            {
                string art_codigo = fila["art_codigo"].ToString();

                fact_cons_preciosexist_ver frm_detalle = new fact_cons_preciosexist_ver();
                frm_detalle.MdiParent = this.MdiParent;
                // The detail form receives the transfer setting read in the last successful load.
                frm_detalle.CargarData(art_codigo, m_config_tipotransfer);
                frm_detalle.Show();
                frm_detalle.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Reached by the button or F6, with or without a row; errors from finding or loading the
        /// history form are reported instead of thrown.
        /// </summary>
        private void cmd_ordenes_Click(object sender, EventArgs e)
        {
            grid_lista.TableControl.Focus();
            try
            {
                DataRowView fila = grid_lista.SelectedItem as DataRowView;

                if (fila != null)
                {
                    string art_codigo = fila["art_codigo"].ToString();
                    string art_descripcion = fila["art_descripcion"].ToString();

                    // An already open order-history form is reused and reloaded for the new
                    // product instead of opening a second one.
                    fact_cons_preciosexist_ordenes frm_detalle = (fact_cons_preciosexist_ordenes)sam3_core.FormaGetObj("fact_cons_preciosexist_ordenes");
                    if (frm_detalle == null) 
                    {
                        frm_detalle = new fact_cons_preciosexist_ordenes();
                        frm_detalle.MdiParent = this.MdiParent;
                    }
                    // Runs for both a reused and a new form, so an open history form switches to
                    // the newly selected product.
                    frm_detalle.Transacc_Consultar(art_codigo, art_descripcion);
                    frm_detalle.Show();
                    frm_detalle.Focus();
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                this.clscom.msgerror_ex(ex);
            }
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which stops the timer, and FormClosed, which saves the
            // position.
            this.Close();
        }

        /// <summary>
        /// Stops the search timer before the form goes away so that no tick starts a load on a
        /// closing form.
        /// </summary>
        private void fact_cons_preciosexist_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped on any close path, including the window's close box.
            m_timer_search.Enabled = false;
        }
        private void fact_cons_preciosexist_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is not saved while the form is minimized, because it does not reflect
            // where the window normally sits.
            if (this.WindowState != FormWindowState.Minimized)
            {
                // The saved values are the ones the Load handler reads back through
                // GetSettingUsrInt.
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Disposes the designer container, then the form itself through the base class.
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
        /// Designer layout. The settings that behaviour depends on are: txt_buscar is disabled and
        /// read-only, the grid is not editable and does not generate columns, KeyPreview is on,
        /// CancelButton is cmd_cerrar, and the form and grid events are wired to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_cons_preciosexist_sf));
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.txt_descp1 = new C1.Win.C1Input.C1NumericEdit();
            this.Label11 = new System.Windows.Forms.Label();
            this.txt_descp2 = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_descp4 = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_descp3 = new C1.Win.C1Input.C1NumericEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_artxunid = new C1.Win.C1Input.C1NumericEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_preciokilo4 = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_preciokilo3 = new C1.Win.C1Input.C1NumericEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_preciokilo2 = new C1.Win.C1Input.C1NumericEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_preciokilo1 = new C1.Win.C1Input.C1NumericEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmd_ordenes = new System.Windows.Forms.Button();
            this.txt_buscar = new System.Windows.Forms.TextBox();
            this.grid_lista = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.txt_desccomercial = new tormerix.sam_textbox();
            this.txt_linea = new tormerix.sam_textbox();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_artxunid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_preciokilo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_preciokilo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_preciokilo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_preciokilo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(964, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(39, 32);
            this.loadcircle.TabIndex = 207;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(640, 8);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(322, 21);
            this.label_registros.TabIndex = 206;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // txt_descp1
            // 
            this.txt_descp1.AcceptsEscape = false;
            this.txt_descp1.AutoSize = false;
            this.txt_descp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descp1.CustomFormat = "0.00";
            this.txt_descp1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descp1.DisplayFormat.CustomFormat = "###,##0.00";
            this.txt_descp1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp1.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_descp1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp1.Enabled = false;
            this.txt_descp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descp1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descp1.Location = new System.Drawing.Point(259, 453);
            this.txt_descp1.Name = "txt_descp1";
            this.txt_descp1.NullText = "0";
            this.txt_descp1.ReadOnly = true;
            this.txt_descp1.Size = new System.Drawing.Size(67, 20);
            this.txt_descp1.TabIndex = 376;
            this.txt_descp1.TabStop = false;
            this.txt_descp1.Tag = null;
            this.txt_descp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descp1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_descp1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descp1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Location = new System.Drawing.Point(177, 453);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(76, 20);
            this.Label11.TabIndex = 377;
            this.Label11.Text = "% Desc. P#1:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_descp2
            // 
            this.txt_descp2.AcceptsEscape = false;
            this.txt_descp2.AutoSize = false;
            this.txt_descp2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descp2.CustomFormat = "0.00";
            this.txt_descp2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descp2.DisplayFormat.CustomFormat = "###,##0.00";
            this.txt_descp2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp2.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_descp2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp2.Enabled = false;
            this.txt_descp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descp2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descp2.Location = new System.Drawing.Point(414, 453);
            this.txt_descp2.Name = "txt_descp2";
            this.txt_descp2.NullText = "0";
            this.txt_descp2.ReadOnly = true;
            this.txt_descp2.Size = new System.Drawing.Size(67, 20);
            this.txt_descp2.TabIndex = 378;
            this.txt_descp2.TabStop = false;
            this.txt_descp2.Tag = null;
            this.txt_descp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descp2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_descp2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descp2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(332, 453);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 20);
            this.label1.TabIndex = 379;
            this.label1.Text = "% Desc. P#2:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_descp4
            // 
            this.txt_descp4.AcceptsEscape = false;
            this.txt_descp4.AutoSize = false;
            this.txt_descp4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descp4.CustomFormat = "0.00";
            this.txt_descp4.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descp4.DisplayFormat.CustomFormat = "###,##0.00";
            this.txt_descp4.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp4.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp4.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_descp4.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp4.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp4.Enabled = false;
            this.txt_descp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descp4.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp4.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descp4.Location = new System.Drawing.Point(724, 453);
            this.txt_descp4.Name = "txt_descp4";
            this.txt_descp4.NullText = "0";
            this.txt_descp4.ReadOnly = true;
            this.txt_descp4.Size = new System.Drawing.Size(67, 20);
            this.txt_descp4.TabIndex = 382;
            this.txt_descp4.TabStop = false;
            this.txt_descp4.Tag = null;
            this.txt_descp4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descp4.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_descp4.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descp4.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(642, 453);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 20);
            this.label2.TabIndex = 383;
            this.label2.Text = "% Desc. P#4:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_descp3
            // 
            this.txt_descp3.AcceptsEscape = false;
            this.txt_descp3.AutoSize = false;
            this.txt_descp3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descp3.CustomFormat = "0.00";
            this.txt_descp3.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descp3.DisplayFormat.CustomFormat = "###,##0.00";
            this.txt_descp3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp3.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp3.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_descp3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp3.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp3.Enabled = false;
            this.txt_descp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descp3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descp3.Location = new System.Drawing.Point(569, 453);
            this.txt_descp3.Name = "txt_descp3";
            this.txt_descp3.NullText = "0";
            this.txt_descp3.ReadOnly = true;
            this.txt_descp3.Size = new System.Drawing.Size(67, 20);
            this.txt_descp3.TabIndex = 380;
            this.txt_descp3.TabStop = false;
            this.txt_descp3.Tag = null;
            this.txt_descp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descp3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_descp3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descp3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(487, 453);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 20);
            this.label3.TabIndex = 381;
            this.label3.Text = "% Desc. P#3:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_artxunid
            // 
            this.txt_artxunid.AcceptsEscape = false;
            this.txt_artxunid.AutoSize = false;
            this.txt_artxunid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_artxunid.CustomFormat = "0.00";
            this.txt_artxunid.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_artxunid.DisplayFormat.CustomFormat = "###,##0.00";
            this.txt_artxunid.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_artxunid.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_artxunid.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_artxunid.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_artxunid.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_artxunid.Enabled = false;
            this.txt_artxunid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_artxunid.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_artxunid.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_artxunid.Location = new System.Drawing.Point(92, 452);
            this.txt_artxunid.Name = "txt_artxunid";
            this.txt_artxunid.NullText = "0";
            this.txt_artxunid.ReadOnly = true;
            this.txt_artxunid.Size = new System.Drawing.Size(76, 20);
            this.txt_artxunid.TabIndex = 384;
            this.txt_artxunid.TabStop = false;
            this.txt_artxunid.Tag = null;
            this.txt_artxunid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_artxunid.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_artxunid.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_artxunid.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(5, 452);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 20);
            this.label4.TabIndex = 385;
            this.label4.Text = "Kilos/Unidad:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_preciokilo4
            // 
            this.txt_preciokilo4.AcceptsEscape = false;
            this.txt_preciokilo4.AutoSize = false;
            this.txt_preciokilo4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_preciokilo4.CustomFormat = "0.00";
            this.txt_preciokilo4.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_preciokilo4.DisplayFormat.CustomFormat = "##,##0.0000";
            this.txt_preciokilo4.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preciokilo4.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_preciokilo4.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_preciokilo4.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preciokilo4.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_preciokilo4.Enabled = false;
            this.txt_preciokilo4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_preciokilo4.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preciokilo4.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_preciokilo4.Location = new System.Drawing.Point(466, 477);
            this.txt_preciokilo4.Name = "txt_preciokilo4";
            this.txt_preciokilo4.NullText = "0";
            this.txt_preciokilo4.ReadOnly = true;
            this.txt_preciokilo4.Size = new System.Drawing.Size(72, 20);
            this.txt_preciokilo4.TabIndex = 392;
            this.txt_preciokilo4.TabStop = false;
            this.txt_preciokilo4.Tag = null;
            this.txt_preciokilo4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_preciokilo4.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_preciokilo4.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_preciokilo4.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(424, 477);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 20);
            this.label5.TabIndex = 393;
            this.label5.Text = "P#4:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_preciokilo3
            // 
            this.txt_preciokilo3.AcceptsEscape = false;
            this.txt_preciokilo3.AutoSize = false;
            this.txt_preciokilo3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_preciokilo3.CustomFormat = "0.00";
            this.txt_preciokilo3.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_preciokilo3.DisplayFormat.CustomFormat = "##,##0.0000";
            this.txt_preciokilo3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preciokilo3.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_preciokilo3.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_preciokilo3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preciokilo3.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_preciokilo3.Enabled = false;
            this.txt_preciokilo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_preciokilo3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preciokilo3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_preciokilo3.Location = new System.Drawing.Point(340, 477);
            this.txt_preciokilo3.Name = "txt_preciokilo3";
            this.txt_preciokilo3.NullText = "0";
            this.txt_preciokilo3.ReadOnly = true;
            this.txt_preciokilo3.Size = new System.Drawing.Size(72, 20);
            this.txt_preciokilo3.TabIndex = 390;
            this.txt_preciokilo3.TabStop = false;
            this.txt_preciokilo3.Tag = null;
            this.txt_preciokilo3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_preciokilo3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_preciokilo3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_preciokilo3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(298, 477);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 20);
            this.label6.TabIndex = 391;
            this.label6.Text = "P#3:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_preciokilo2
            // 
            this.txt_preciokilo2.AcceptsEscape = false;
            this.txt_preciokilo2.AutoSize = false;
            this.txt_preciokilo2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_preciokilo2.CustomFormat = "0.00";
            this.txt_preciokilo2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_preciokilo2.DisplayFormat.CustomFormat = "##,##0.0000";
            this.txt_preciokilo2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preciokilo2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_preciokilo2.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_preciokilo2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preciokilo2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_preciokilo2.Enabled = false;
            this.txt_preciokilo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_preciokilo2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preciokilo2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_preciokilo2.Location = new System.Drawing.Point(215, 477);
            this.txt_preciokilo2.Name = "txt_preciokilo2";
            this.txt_preciokilo2.NullText = "0";
            this.txt_preciokilo2.ReadOnly = true;
            this.txt_preciokilo2.Size = new System.Drawing.Size(72, 20);
            this.txt_preciokilo2.TabIndex = 388;
            this.txt_preciokilo2.TabStop = false;
            this.txt_preciokilo2.Tag = null;
            this.txt_preciokilo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_preciokilo2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_preciokilo2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_preciokilo2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(175, 477);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 20);
            this.label7.TabIndex = 389;
            this.label7.Text = "P#2:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_preciokilo1
            // 
            this.txt_preciokilo1.AcceptsEscape = false;
            this.txt_preciokilo1.AutoSize = false;
            this.txt_preciokilo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_preciokilo1.CustomFormat = "0.00";
            this.txt_preciokilo1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_preciokilo1.DisplayFormat.CustomFormat = "##,##0.0000";
            this.txt_preciokilo1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preciokilo1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_preciokilo1.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_preciokilo1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preciokilo1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_preciokilo1.Enabled = false;
            this.txt_preciokilo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_preciokilo1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preciokilo1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_preciokilo1.Location = new System.Drawing.Point(92, 477);
            this.txt_preciokilo1.Name = "txt_preciokilo1";
            this.txt_preciokilo1.NullText = "0";
            this.txt_preciokilo1.ReadOnly = true;
            this.txt_preciokilo1.Size = new System.Drawing.Size(72, 20);
            this.txt_preciokilo1.TabIndex = 386;
            this.txt_preciokilo1.TabStop = false;
            this.txt_preciokilo1.Tag = null;
            this.txt_preciokilo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_preciokilo1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_preciokilo1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_preciokilo1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(5, 477);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 20);
            this.label8.TabIndex = 387;
            this.label8.Text = "PrecioxKil P#1:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(5, 428);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 20);
            this.label9.TabIndex = 395;
            this.label9.Text = "Desc. comerc.:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_ordenes
            // 
            this.cmd_ordenes.Location = new System.Drawing.Point(652, 477);
            this.cmd_ordenes.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ordenes.Name = "cmd_ordenes";
            this.cmd_ordenes.Size = new System.Drawing.Size(139, 22);
            this.cmd_ordenes.TabIndex = 425;
            this.cmd_ordenes.TabStop = false;
            this.cmd_ordenes.Text = "[F6]   Ver historial órdenes";
            this.cmd_ordenes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_ordenes.UseVisualStyleBackColor = true;
            this.cmd_ordenes.Click += new System.EventHandler(this.cmd_ordenes_Click);
            // 
            // txt_buscar
            // 
            this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.txt_buscar.Location = new System.Drawing.Point(5, 3);
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.ReadOnly = true;
            this.txt_buscar.Size = new System.Drawing.Size(385, 26);
            this.txt_buscar.TabIndex = 428;
            this.txt_buscar.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AccessibleName = "Table";
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowGrouping = false;
            this.grid_lista.AllowStandardTab = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.Location = new System.Drawing.Point(5, 34);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.RowHeaderWidth = 22D;
            this.grid_lista.RowHeight = 21;
            this.grid_lista.Size = new System.Drawing.Size(985, 388);
            this.grid_lista.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.grid_lista.Style.CellStyle.Font.Size = 8F;
            this.grid_lista.Style.CurrentCellStyle.BorderThickness = Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin;
            this.grid_lista.Style.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.grid_lista.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.grid_lista.Style.RowHeaderStyle.Font.Size = 8F;
            this.grid_lista.Style.SelectionStyle.BackColor = System.Drawing.Color.Transparent;
            this.grid_lista.TabIndex = 0;
            this.grid_lista.Text = "sfDataGrid1";
            this.grid_lista.QueryCellStyle += new Syncfusion.WinForms.DataGrid.Events.QueryCellStyleEventHandler(this.grid_lista_QueryCellStyle);
            this.grid_lista.QueryRowStyle += new Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventHandler(this.grid_lista_QueryRowStyle);
            this.grid_lista.SelectionChanged += new Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventHandler(this.grid_lista_SelectionChanged);
            this.grid_lista.CurrentCellKeyDown += new Syncfusion.WinForms.DataGrid.Events.CurrentCellKeyEventHandler(this.grid_lista_CurrentCellKeyDown);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.Enter += new System.EventHandler(this.grid_lista_Enter);
            this.grid_lista.Leave += new System.EventHandler(this.grid_lista_Leave);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(802, 463);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(94, 34);
            this.cmd_consultar.TabIndex = 2;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(900, 463);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(90, 34);
            this.cmd_cerrar.TabIndex = 3;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // txt_desccomercial
            // 
            this.txt_desccomercial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_desccomercial.InputMode = tormerix.InputMode.Normal;
            this.txt_desccomercial.Location = new System.Drawing.Point(92, 428);
            this.txt_desccomercial.MaxLength = 0;
            this.txt_desccomercial.Name = "txt_desccomercial";
            this.txt_desccomercial.ReadOnly = true;
            this.txt_desccomercial.Size = new System.Drawing.Size(699, 21);
            this.txt_desccomercial.TabIndex = 434;
            this.txt_desccomercial.TabStop = false;
            // 
            // txt_linea
            // 
            this.txt_linea.Location = new System.Drawing.Point(802, 428);
            this.txt_linea.Name = "txt_linea";
            this.txt_linea.ReadOnly = true;
            this.txt_linea.Size = new System.Drawing.Size(188, 21);
            this.txt_linea.TabIndex = 435;
            this.txt_linea.TabStop = false;
            // 
            // fact_cons_preciosexist_sf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cerrar;
            this.ClientSize = new System.Drawing.Size(995, 501);
            this.Controls.Add(this.txt_linea);
            this.Controls.Add(this.txt_desccomercial);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.cmd_ordenes);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_preciokilo4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_preciokilo3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_preciokilo2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_preciokilo1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_artxunid);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_descp4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_descp3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_descp2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_descp1);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_cons_preciosexist_sf";
            this.Text = "Consulta de precios y existencias";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fact_cons_preciosexist_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_cons_preciosexist_FormClosed);
            this.Load += new System.EventHandler(this.fact_cons_preciosexist_Load);
            this.Shown += new System.EventHandler(this.fact_cons_preciosexist_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_cons_preciosexist_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_artxunid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_preciokilo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_preciokilo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_preciokilo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_preciokilo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
