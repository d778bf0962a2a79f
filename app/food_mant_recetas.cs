/*
 * Lists food recipes in a grid and lets the user create, edit, view, delete and import them
 * through the srv_food service. Loading goes through grid_lista_Cargar, which calls
 * food_mant_recetas_getlista with the current search text, binds the returned rows to a
 * BindingList and shows the count the server reports. Letters typed while the grid has focus are
 * appended to the read-only txt_buscar. A timer reloads once typing has paused long enough and the
 * text differs from the last string searched. The m_cargando flag is shared by the loader and the
 * timer so only one load runs at a time, and the Ctrl+C family of keys records a copied range that
 * the cell-style handler outlines.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Styles;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SamServer;
using tormerix;

namespace sam3_api
{
    public partial class food_mant_recetas : Form
    {
        /// <summary>
        /// Shared helper used here for API calls, confirmation and message boxes, error reporting
        /// and the audit viewer.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Grid data source; being a BindingList lets a deletion drop a row from the grid without
        /// reloading, and it is replaced wholesale on each load.
        /// </summary>
        BindingList<list_food_recetas> m_griddatasource = new BindingList<list_food_recetas>();
        /// <summary>
        /// Coordinates of the last copied cell or row; grid_lista_QueryCellStyle reads RowIndex and
        /// the column range from it to draw an outline.
        /// </summary>
        sam3_theme_cellcoord m_copiedcell = new sam3_theme_cellcoord();
        bool m_cargando = false; //Evitar ejecuciones simultaneas

        bool m_resetsearch = true;//Recibe valores de resetear si el timer es mayor a X segundos de la última letra ingresada
        string m_lastsearch_string = ""; //Recibe el valor del string de búsqueda
        /// <summary>
        /// Polls at sam3_core.m_searchinterval; the search itself runs in m_timer_search_Tick, not
        /// on each keystroke.
        /// </summary>
        Timer m_timer_search = new Timer();
        DateTime m_lastseach_time; //Cambiará cuando una nueva letra sea concatenada al textbox 

        public food_mant_recetas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form before it is shown: stops the spinner, restores the saved position and
        /// attaches grid and timer handlers; the timer stays disabled until Shown.
        /// </summary>
        private void inv_mant_articulos_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // The current position is the default, so a user with no stored setting keeps the
            // form's own placement.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            //Grid 
            grid_lista.CurrentCellKeyDown += grid_lista_CurrentCellKeyDown;
            grid_lista.QueryCellStyle += grid_lista_QueryCellStyle;
            grid_lista.QueryRowStyle += grid_lista_QueryRowStyle;
            // Key handlers go on TableControl because that inner control holds focus while the
            // user browses rows and types search letters.
            grid_lista.TableControl.KeyDown += grid_lista_TableControl_KeyDown;
            grid_lista.TableControl.KeyPress += grid_lista_TableControl_KeyPress;
            grid_lista.SelectionChanged += grid_lista_SelectionChanged;

            //Timer
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += new EventHandler(m_timer_search_Tick);
        }

        /// <summary>
        /// The first load starts here rather than in Load, so the form is already on screen while
        /// the spinner runs.
        /// </summary>
        private void inv_mant_articulos_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            grid_lista_Init();
            grid_lista_Cargar(false);
            grid_lista.TableControl.Focus();

            // Enabled only after the first load has been started, so the first tick finds
            // m_cargando set or the search string already recorded.
            m_timer_search.Enabled = true;
        }

        /// <summary>
        /// Stopping the timer here keeps a late tick from starting a reload while the form is
        /// closing.
        /// </summary>
        private void food_mant_recetas_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_timer_search.Enabled = false;
        }

        /// <summary>
        /// A minimized window does not report its normal position, so saving it would restore the
        /// form to the wrong place.
        /// </summary>
        private void inv_mant_articulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Guardar la posición de la ventana, no frmMantenimiento
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// A reload needs three things at once: no load in progress, more than
        /// sam3_core.m_searchloadtime ms since the last search edit, and text that differs from the
        /// last searched string.
        /// </summary>
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (m_cargando == false)
            {
                // Example: with "PAN" typed and "PA" last searched, no reload happens until the
                // pause passes the threshold; the load then records "PAN", so later ticks do
                // nothing until the text changes again.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    grid_lista_Cargar(false);
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control; Esc
        /// closes and F4 creates unless modifier keys are held.
        /// </summary>
        private void inv_mant_articulos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_cerrar.PerformClick();
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
            }

            // F9 acts only while the import button is visible.
            if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift && cmd_importar.Visible == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_importar.PerformClick();
            }



            // F10 reloads with the same search and then puts the selection back on the row index
            // it had before.
            if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                grid_lista_Cargar(true);
            }
        }

        /// <summary>
        /// Applies the shared grid styling, attaches the right-click menu and defines the columns;
        /// errors are reported and leave the grid partly set up.
        /// </summary>
        private void grid_lista_Init()
        {
            try
            {
                grid_lista.Style.HeaderStyle.Font = new GridFontInfo(sam3_styles.GridRowFontNormal);
                grid_lista.Style.CellStyle.Font = new GridFontInfo(sam3_styles.GridRowFontNormal);
                grid_lista.RowHeight = sam3_styles.GridRowHeight;
                grid_lista.HeaderRowHeight = sam3_styles.GridHeaderHeight;

                // Definir bordes específicos para la celda
                grid_lista.Style.CellStyle.Borders.All = new GridBorder(GridBorderStyle.Solid, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
                // All borders are set solid first, then bottom and right are replaced with dashed
                // lines, so only the cell edges facing the next row and column are dashed.
                grid_lista.Style.CellStyle.Borders.Bottom = new GridBorder(GridBorderStyle.Dashed, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
                grid_lista.Style.CellStyle.Borders.Right = new GridBorder(GridBorderStyle.Dashed, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
                // Selection and current-cell backgrounds are transparent, so the selected row is
                // marked by the borders drawn in grid_lista_QueryCellStyle rather than by a fill.
                grid_lista.Style.CellStyle.BackColor = sam3_styles.GridRowSelectedBackColor;
                grid_lista.Style.CellStyle.TextColor = sam3_styles.GridRowNormalTextColor;
                grid_lista.Style.CurrentCellStyle.BackColor = Color.Transparent;
                grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
                grid_lista.Style.CurrentCellStyle.BorderThickness = sam3_styles.GridCurrentCellBorderWeight;
                grid_lista.Style.CurrentCellStyle.TextColor = sam3_styles.GridRowNormalTextColor;
                grid_lista.Style.SelectionStyle.BackColor = Color.Transparent;
                grid_lista.Style.SelectionStyle.TextColor = sam3_styles.GridRowNormalTextColor;

                //Destinar el contextMenustrip al grid
                ContextMenuStrip menu = new ContextMenuStrip();
                // The menu items run the same actions as Ctrl+C, Ctrl+Shift+C and Ctrl+V in
                // grid_lista_CurrentCellKeyDown.
                ToolStripMenuItem itemcell = new ToolStripMenuItem("Copiar celda");
                ToolStripMenuItem itemrow = new ToolStripMenuItem("Copiar fila");
                ToolStripMenuItem itemsearch = new ToolStripMenuItem("Pegar búsqueda");
                itemcell.Click += MenuResItemCopiarCelda_Click;
                itemrow.Click += MenuResItemCopiarFila_Click;
                itemsearch.Click += MenuItemPegarBusqueda_Click;
                menu.Items.Add(itemcell);
                menu.Items.Add(itemrow);
                menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(itemsearch);
                grid_lista.ContextMenuStrip = menu;

                //Columnas
                grid_lista.Columns.Clear();

                // AutoGenerateColumns is off, so only these five mapped properties appear, with
                // the description first.
                grid_lista.Columns.Add(new GridTextColumn { MappingName = "recet_descripcion", HeaderText = "Descripción", Width = 280, CellStyle = sam3_styles.GridCellStyleColString });
                grid_lista.Columns.Add(new GridNumericColumn { MappingName = "recet_id", HeaderText = "ID", Width = 120, CellStyle = sam3_styles.GridCellStyleColString });
                grid_lista.Columns.Add(new GridTextColumn { MappingName = "rcat_descripcion", HeaderText = "Categoría", Width = 90, CellStyle = sam3_styles.GridCellStyleColString });
                grid_lista.Columns.Add(new GridTextColumn { MappingName = "prot_descripcion", HeaderText = "Tipo proteína", Width = 90, CellStyle = sam3_styles.GridCellStyleColString });
                grid_lista.Columns.Add(new GridTextColumn { MappingName = "recet_energia_kcal", HeaderText = "KCal.", Width = 60, Format = "#,##0", CellStyle = sam3_styles.GridCellStyleColAlngRight });
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Asynchronous loader; a call made while another load is running returns at once and does
        /// nothing, with no queuing.
        /// </summary>
        public async void grid_lista_Cargar(bool recordarrow)
        {
            if (m_cargando == false)
            {
                // Set before the first await, so timer ticks and key presses during the request
                // see the flag and skip their own loads.
                m_cargando = true;
                try
                {
                    loadcircle.Start();
                    cmd_nuevo.Enabled = false;
                    cmd_consultar.Enabled = false;
                    cmd_modificar.Enabled = false;
                    cmd_eliminar.Enabled = false;
                    // Read before the grid is rebound, because the new data source resets the
                    // selection.
                    int lastrow = grid_lista.SelectedIndex;
                    label_registros.Text = "";

                    // Recorded before the request, so the timer compares later typing against the
                    // text actually sent.
                    m_lastsearch_string = txt_buscar.Text;

                    // The search text is placed into the query string URL-encoded, so characters
                    // such as '&' or '=' stay inside the buscar value.
                    var parameters = $"buscar={Uri.EscapeDataString(txt_buscar.Text)}";
                    // When the response is not valid, the grid keeps its previous rows and the
                    // count label stays blank.
                    mod_apiresp resultado_recibido = await clscom.Api_Get("srv_food", "food_mant_recetas_getlista", parameters, true, e_servidor.local);

                    if (resultado_recibido.valido)
                    {
                        var root = JsonConvert.DeserializeObject<JObject>(resultado_recibido.content);

                        // The response is a JSON object: its food_recetas array holds the rows and
                        // the first entry of its config array carries registros, the count shown
                        // in the label.
                        m_griddatasource = JsonConvert.DeserializeObject<BindingList<list_food_recetas>>(root["food_recetas"].ToString());
                        label_registros.Text = root["config"].First["registros"].ToString();

                        grid_lista.DataSource = m_griddatasource;
                        if (grid_lista.View != null && grid_lista.View.Records.Count > 0)
                        {
                            if (recordarrow == true)
                            {
                                // Restores the earlier index when reloading with F10; an empty
                                // result skips selection entirely.
                                grid_lista.SelectedIndex = lastrow; //Esto funciona y actualiza el registro seleecionado
                            }
                            else
                            {
                                grid_lista.SelectedIndex = 0;//Esto funciona y actualiza el registro seleecionado
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }

                // Reached on success, failure and exception alike, so the spinner stops, the
                // buttons are re-enabled and the flag is cleared after every load.
                loadcircle.Stop();
                cmd_nuevo.Enabled = true;
                cmd_consultar.Enabled = true;
                cmd_modificar.Enabled = true;
                cmd_eliminar.Enabled = true;
                m_cargando = false;
            }
        }

        private void Grid_Lista_Click(object sender, EventArgs e){}

        /// <summary>
        /// F3 deletes, F5 views and F6 edits the selected recipe, each only while its button is
        /// enabled, so these keys do nothing during a load.
        /// </summary>
        private void grid_lista_TableControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift && cmd_eliminar.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_eliminar.PerformClick();
            }
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && cmd_consultar.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
        }

        /// <summary>
        /// Turns printable keys pressed on the grid into search text: Backspace trims, Esc closes,
        /// and other characters are appended in upper case.
        /// </summary>
        private void grid_lista_TableControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyRepresentation = (int)e.KeyChar;
            // Combinations with Ctrl or Alt are left for the copy and paste handling and are not
            // added to the search.
            if (Control.ModifierKeys.HasFlag(Keys.Control) || Control.ModifierKeys.HasFlag(Keys.Alt)) { return; }

            // When the search is marked for reset, Backspace first clears the old text and
            // restores the normal colours, so the trim below finds an empty string.
            if (keyRepresentation == (int)Keys.Back)
            {
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.ForeColor = Color.FromArgb(0, 0, 1);
                    m_resetsearch = false;
                }
                // Example: "PANE" becomes "PAN", and a single letter becomes empty; the timestamp
                // update then lets the timer reload after the pause.
                if (txt_buscar.Text.Length > 1) { txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1); }
                else if (txt_buscar.Text.Length == 1) { txt_buscar.Text = ""; }
                m_lastseach_time = DateTime.Now;
            }
            else if (keyRepresentation == (int)Keys.Escape)
            {
                // The timer is stopped before closing so no reload starts while the form is
                // closing.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cerrar.PerformClick();
            }
            else
            {
                // Enter is not added to the search text.
                if (keyRepresentation != (int)Keys.Enter && keyRepresentation != (int)Keys.Enter)
                {
                    e.Handled = true;
                    IncrementarBusqueda(e.KeyChar.ToString());
                }
            }
        }

        private void grid_lista_Enter(object sender, EventArgs e)
        {
            grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
            grid_lista.TableControl.Invalidate();
        }

        private void grid_lista_Leave(object sender, EventArgs e)
        {
            grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellInactBorderColor;
            grid_lista.TableControl.Invalidate();
        }

        /// <summary>
        /// Ctrl+C or Ctrl+Insert copies the current cell and Ctrl+Shift+C or Ctrl+Shift+Insert
        /// copies the row; Ctrl+V with text on the clipboard appends that text to the search.
        /// </summary>
        private void grid_lista_CurrentCellKeyDown(object sender, CurrentCellKeyEventArgs e)
        {
            if (e.KeyEventArgs.Control == true && e.KeyEventArgs.Shift == false) //Copy row
            {
                if (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control == true && e.KeyEventArgs.KeyCode == Keys.Insert))//Copy cell
                {
                    e.KeyEventArgs.Handled = true;
                    sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, false);
                }
            }
            if (e.KeyEventArgs.Control == true && e.KeyEventArgs.Shift == true) //Copy row
            {
                if (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control == true && e.KeyEventArgs.KeyCode == Keys.Insert)) //Copy row
                {
                    e.KeyEventArgs.Handled = true;
                    sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, true);
                }
            }

            // A paste goes through IncrementarBusqueda like typing, so it also resets stale search
            // text and starts the pause before the timer reloads.
            if (e.KeyEventArgs.Control == true && e.KeyEventArgs.KeyCode == Keys.V && Clipboard.ContainsText() == true)
            {
                e.KeyEventArgs.Handled = true;
                IncrementarBusqueda(Clipboard.GetText());
            }
        }

        /// <summary>
        /// Runs for every cell as it is painted and adds borders; rows with no data behind them get
        /// no extra styling.
        /// </summary>
        private void grid_lista_QueryCellStyle(object sender, QueryCellStyleEventArgs e)
        {
            if (e.DataRow.RowData == null) { return; }

            // Outlines the copied range: for a row copy covering columns 0 to 4, column 0 gets the
            // left edge, column 4 the right edge and every cell gets top and bottom, forming one
            // box.
            if (m_copiedcell.RowIndex >= 0 && e.ColumnIndex >= m_copiedcell.ColumnStartIndex && e.ColumnIndex <= m_copiedcell.ColumnEndIndex && e.RowIndex == m_copiedcell.RowIndex)
            {
                if (e.ColumnIndex == m_copiedcell.ColumnStartIndex) { e.Style.Borders.Left = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight); }
                if (e.ColumnIndex == m_copiedcell.ColumnEndIndex) { e.Style.Borders.Right = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight); }
                e.Style.Borders.Top = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                e.Style.Borders.Bottom = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
            }
            else
            {
                // Cells outside the copied range but on selected rows get the shared selection
                // borders, which vary with the column position and whether the grid has focus.
                if (grid_lista.SelectedItems.Contains(e.DataRow.RowData))
                    e.Style.Borders = sam3_styles.GetSelectedBorderInfo(e.ColumnIndex, grid_lista.Columns.Count, grid_lista.TableControl.Focused);
            }
        }

        private void grid_lista_QueryRowStyle(object sender, QueryRowStyleEventArgs e) { }

        private void MenuResItemCopiarCelda_Click(object sender, EventArgs e) { sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, false); }

        private void MenuResItemCopiarFila_Click(object sender, EventArgs e) { sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, true); }

        private void MenuItemPegarBusqueda_Click(object sender, EventArgs e) { IncrementarBusqueda(Clipboard.GetText()); }

        /// <summary>
        /// Once the user moves to another row, the search text is greyed out and marked for reset,
        /// so the next typed letter starts a new search.
        /// </summary>
        private void grid_lista_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (grid_lista.SelectedItem == null){return;}
            // Skipped during a load, because rebinding and setting SelectedIndex fire this event
            // without the user moving.
            if (m_resetsearch == false && m_cargando == false)
            {
                txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                txt_buscar.ForeColor = Color.Gray;
                m_resetsearch = true;
            }
        }

        /// <summary>
        /// Appends text to the search box and restarts the pause that the timer waits for before
        /// reloading.
        /// </summary>
        private void IncrementarBusqueda(string buscar)
        {
            if (m_resetsearch == true)
            {
                txt_buscar.Text = "";
                txt_buscar.BackColor = sam3_styles.ColorWhiteIsNotWhite;
                txt_buscar.ForeColor = sam3_styles.ColorBlackIsNotBlack;
                m_resetsearch = false;
            }
            // Input is upper-cased to match the box's CharacterCasing of Upper and its
            // 20-character MaxLength.
            txt_buscar.Text = txt_buscar.Text + buscar.ToUpper();
            m_lastseach_time = DateTime.Now;
        }

        private void EnableTipo(bool enabled)
        {
            if (enabled == true) { grid_lista.DataSource = new DataTable(); }
            grid_lista.Enabled = !enabled;
            cmd_nuevo.Enabled = !enabled;
            cmd_modificar.Enabled = !enabled;
            cmd_eliminar.Enabled = !enabled;
            cmd_consultar.Enabled = !enabled;
            txt_buscar.Visible = !enabled;
            grid_lista.Focus();
        }

        #region "Procedimientos Comandos"

        /// <summary>
        /// Opens the recipe data form in create mode as an MDI child of the main form; only one
        /// such form may be open at a time.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            grid_lista.TableControl.Focus();

            // The open-form check and the focus call look the form up by this name string, not by
            // the type created below.
            if (!sam3_core.FormaExiste("cate_mant_recetas_data"))
            {
                food_mant_recetas_data frm = new food_mant_recetas_data();
                frm.Transacc_Crear();
                frm.MdiParent = sam3_core.m_mainform;
                frm.Show();
                frm.Focus();
                frm.WindowState = FormWindowState.Normal;
            }
            else
            {
                clscom.msgexcl("Ya existe una receta en creación/modificación", "");
                sam3_core.FormaEnfocarSiExiste("cate_mant_recetas_data", this.MdiParent);
            }
        }

        /// <summary>
        /// Opens the data form in edit mode for the selected recipe, or beeps when no row is
        /// selected.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            grid_lista.TableControl.Focus();

            if (grid_lista.SelectedItem != null)
            {
                list_food_recetas record = grid_lista.SelectedItem as list_food_recetas;

                if (!sam3_core.FormaExiste("cate_mant_recetas_data"))
                {
                    food_mant_recetas_data frm = new food_mant_recetas_data();
                    // The transaction is set up with the record id before Show, so the form's own
                    // load sees edit mode.
                    frm.Transacc_Modificar(record.recet_id);
                    frm.MdiParent = sam3_core.m_mainform;
                    frm.Show();
                    frm.Focus();
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    clscom.msgexcl("Ya existe una receta en creación/modificación", "");
                    sam3_core.FormaEnfocarSiExiste("cate_mant_recetas_data", sam3_core.m_mainform);
                }
            }
            else { sam3_styles.Beep(); }
        }

        /// <summary>
        /// Asks for confirmation, deletes the selected recipe on the server and removes it locally
        /// instead of reloading; the buttons are re-enabled afterwards whatever the outcome.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid_lista.SelectedItem != null)
                {
                    // Buttons are disabled before the dialog so the shortcut keys cannot start
                    // another action while the request is pending.
                    loadcircle.Start();
                    cmd_nuevo.Enabled = false;
                    cmd_consultar.Enabled = false;
                    cmd_modificar.Enabled = false;
                    cmd_eliminar.Enabled = false;

                    list_food_recetas record = grid_lista.SelectedItem as list_food_recetas;

                    if (clscom.msgyesno("Confirme la eliminación del registro: " + record.recet_descripcion + "?", ""))
                    {
                        var respuesta = await clscom.Api_Post(null, "srv_food", "food_mant_recetas_delete", "id=" + record.recet_id, true, e_servidor.local);

                        if (respuesta.valido)
                        {
                            // Example: deleting index 4 of 5 rows leaves 4, so the index is
                            // clamped to 3 and the new last row is selected; deleting index 1
                            // selects the row that moved up into index 1.
                            int gridindex = m_griddatasource.IndexOf(record);
                            m_griddatasource.Remove(record);

                            if (m_griddatasource.Count > 0)
                            {
                                if (gridindex >= m_griddatasource.Count) { gridindex = m_griddatasource.Count - 1; }
                                grid_lista.SelectedItem = m_griddatasource[gridindex];
                            }
                        }
                    }
                }
                else { sam3_styles.Beep(); }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            cmd_nuevo.Enabled = true;
            cmd_consultar.Enabled = true;
            cmd_modificar.Enabled = true;
            cmd_eliminar.Enabled = true;
            loadcircle.Stop();
        }

        private void cmd_close_Click(object sender, EventArgs e) { this.Close(); }

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            grid_lista.TableControl.Focus();

            if (grid_lista.SelectedItem != null)
            {
                list_food_recetas record = grid_lista.SelectedItem as list_food_recetas;
                clscom.AuditoriaVer("CP", "RECETAS", 0, record.recet_id, 0);
            }
            else { sam3_styles.Beep(); }
        }

        /// <summary>
        /// Shows the selected recipe in the viewer form, reusing an open viewer if one exists, so
        /// repeated views replace its content rather than opening new windows.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.TableControl.Focus();
            if(grid_lista.SelectedItem!=null)
            {
                list_food_recetas record = grid_lista.SelectedItem as list_food_recetas;

                food_mant_recetas_ver ver = (food_mant_recetas_ver)sam3_core.FormaGetObj("food_mant_recetas_ver");
                if(ver==null)
                {
                    ver = new food_mant_recetas_ver();
                    // A new viewer takes this list form's MDI parent, so it opens in the same MDI
                    // container.
                    ver.MdiParent = MdiParent;
                }

                ver.Transacc_Consultar(record.recet_id);
                ver.Show();
                ver.Focus();
            }
            else { sam3_styles.Beep(); }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e) { sam3_core.KeysProcessEvent(sender, e, true); }

        #endregion

        private void label_registros_Click(object sender, EventArgs e){}

        /// <summary>
        /// Asks for confirmation, runs the server-side recipe import with the grid cleared and
        /// every command disabled, and reloads the list when the import succeeds.
        /// </summary>
        private async void cmd_importar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Confirme la importación de recetas", ""))
                {
                    loadcircle.Start();
                    label_registros.Text = "";
                    // The grid is emptied before the request so rows from before the import are
                    // not shown alongside the imported data.
                    grid_lista.DataSource = new DataTable();
                    txt_buscar.Text = "";
                    grid_lista.Enabled = false;
                    cmd_nuevo.Enabled = false;
                    cmd_modificar.Enabled = false;
                    cmd_eliminar.Enabled = false;
                    cmd_consultar.Enabled = false;
                    cmd_importar.Enabled = false;


                    var resp =  await clscom.Api_Post(null, "srv_food", "food_mant_recetas_import", "", true, e_servidor.local);

                    if(resp.valido == true)
                    {
                        // The reload is not awaited; it runs on its own and is guarded by
                        // m_cargando.
                        grid_lista_Cargar(false);
                    }


                }
            }catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // Runs after the confirmation, a successful or failed import, or an exception, so the
            // controls are re-enabled even when the user declines the import.
            loadcircle.Stop();
            grid_lista.Enabled = true;
            cmd_nuevo.Enabled = true;
            cmd_modificar.Enabled = true;
            cmd_eliminar.Enabled = true;
            cmd_consultar.Enabled = true;
            cmd_importar.Enabled = true;
            grid_lista.Focus();
        }
    }
}
