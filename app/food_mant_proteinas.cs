/*
 * Maintains a list of protein records, each with an ID, a description and a color, through a
 * remote API: it lists and searches them in a grid, and creates, edits and deletes them in a data
 * panel. The grid reads the "food_proteinas" array returned by the "food_mant_proteinas_get"
 * endpoint, and a debounced timer reloads it whenever the incremental search text changes. New,
 * Modify, Delete and the F-key shortcuts move the form between the states none, create and modify,
 * which m_estado tracks, while the list panel and the data panel swap visibility. Save and delete
 * post to the API and, on success, patch the local BindingList so the grid need not be reloaded.
 * The m_cargando flag stops loads from overlapping and, during a load, stops selection changes
 * from resetting the search.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Runtime;
using System.Windows.Forms;
using C1.Win.C1Input;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using Syncfusion.Data;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Styles;

namespace sam3_api
{
    public partial class food_mant_proteinas : Form
    {
        // Variblaes comunes
        // ------------------------------------
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Current mode of the form. Only e_estado_none allows New, Modify and Delete, and the mode
        /// decides what Esc and F10 do and which save flag is sent.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// True while grid_lista_Cargar is awaiting the server. It blocks a second load from
        /// starting, it keeps the timer idle, and it stops SelectionChanged from greying the search
        /// box when the load itself sets the selected row.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// Rows shown in the grid. Delete and save edit this list in place, and a full reload
        /// replaces it.
        /// </summary>
        BindingList<mod_food_proteinas> m_griddatasource = new BindingList<mod_food_proteinas>();
        /// <summary>
        /// The grid item being modified or deleted. It is the grid's own object, so IndexOf and
        /// Remove on the data source find it by reference.
        /// </summary>
        mod_food_proteinas m_currentrecord = new mod_food_proteinas();
        /// <summary>
        /// Range of the last cell or row copied from the grid, which QueryCellStyle outlines.
        /// </summary>
        private sam3_theme_cellcoord m_copiedcell = new sam3_theme_cellcoord();
        /// <summary>
        /// When true, the next typed key, backspace or paste starts a new search text instead of
        /// adding to the current one.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Time of the last edit to the search text. The timer waits until enough time has passed
        /// since this moment.
        /// </summary>
        DateTime m_lastseach_time;
        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();

        public food_mant_proteinas()
        {
            // Event wiring for the controls drawn in the designer happens inside this call, so the
            // Load and Shown handlers below depend on it.
            InitializeComponent();
        }

        private void inv_mant_marcas_Load(object sender, EventArgs e)
        {
            // The spinner is stopped and pinned to the top edge; loads and API calls start it
            // again.
            loadcircle.Stop();
            loadcircle.Top = 0;
            
            // Restores the position saved in FormClosed, using the current Left and Top as
            // defaults when nothing is stored.
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);

            // Shrinks the form from its designed client height of 711, which leaves room for the
            // data panel, down to a fixed height.
            Height = 417;
            // Grid and timer handlers are attached in code here, not in the designer, so they
            // exist before the first load in Shown.
            grid_lista.CurrentCellKeyDown += this.grid_lista_CurrentCellKeyDown;
            grid_lista.QueryCellStyle += this.grid_lista_QueryCellStyle;
            grid_lista.TableControl.KeyDown += this.grid_lista_TableControl_KeyDown;
            grid_lista.TableControl.KeyPress += this.grid_lista_TableControl_KeyPress;
            grid_lista.SelectionChanged += this.grid_lista_SelectionChanged;
            // Both the tick rate and the debounce threshold come from sam3_core, so they can be
            // tuned from one place.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += this.m_timer_search_Tick;

            m_estado = e_estado.e_estado_none;
        }

        private void inv_mant_marcas_Shown(object sender, EventArgs e)
        {
            // Columns must be defined before the first load, because AutoGenerateColumns is false
            // in the designer and the grid would otherwise show no columns.
            grid_lista_Init();
            grid_lista_Cargar(false);
            grid_lista.TableControl.Focus();
            // The timer starts only after the first load has been issued, and that load has
            // already recorded an empty search string, so the first tick does not reload again.
            m_timer_search.Enabled = true;
        }

        private void food_mant_proteinas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer here prevents a tick from starting a load while the form is being
            // closed.
            m_timer_search.Enabled = false;
        }

        private void inv_mant_marcas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Minimized windows report off-screen coordinates, so the position is saved only in
            // the other window states.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control sees
        /// them.
        /// </summary>
        private void inv_mant_marcas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Esc closes the form when nothing is being edited and otherwise cancels the edit,
                // so a single key always backs out one level.
                if (m_estado == e_estado.e_estado_none)
                {
                    cmd_close.PerformClick();
                    return;
                }
                cmd_cancelar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // cmd_nuevo_Click beeps and does nothing if an edit is already in progress.
                cmd_nuevo.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Outside an edit, F10 reloads the grid with the current search text; during an
                // edit, it saves.
                if (m_estado == e_estado.e_estado_none)
                {
                    grid_lista_Cargar(false);
                    return;
                }
                else
                {
                    cmd_grabar.PerformClick();
                }
            }
        }

        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            // The three checks work as a debounce: no load is running, the user has paused typing,
            // and the text differs from the text last sent. For example, with a threshold of 500
            // ms, a tick 300 ms after the last key does nothing, and a tick 600 ms after it
            // reloads once. Later ticks stay idle because m_lastsearch_string now matches the
            // text.
            if (!m_cargando)
            {
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                {
                    if (txt_buscar.Text != m_lastsearch_string)
                    {
                        grid_lista_Cargar(false);
                    }
                }
            }
        }
        #region "GRILLAS"

        /// <summary>
        /// Styles the grid, builds its context menu and defines the three columns bound to the
        /// prot_id, prot_descripcion and prot_color properties. Errors are reported through clscom
        /// instead of being thrown.
        /// </summary>
        private void grid_lista_Init()
        {
            try
            {
                // Formato general
                this.grid_lista.Style.HeaderStyle.Font = new GridFontInfo(sam3_styles.GridRowFontNormal);
                this.grid_lista.Style.CellStyle.Font = new GridFontInfo(sam3_styles.GridRowFontNormal);
                this.grid_lista.RowHeight = sam3_styles.GridRowHeight;
                this.grid_lista.HeaderRowHeight = sam3_styles.GridHeaderHeight;
                this.grid_lista.Style.CellStyle.Borders.All = new GridBorder(GridBorderStyle.Solid, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
                this.grid_lista.Style.CellStyle.Borders.Bottom = new GridBorder(GridBorderStyle.Dashed, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
                this.grid_lista.Style.CellStyle.Borders.Right = new GridBorder(GridBorderStyle.Dashed, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
                this.grid_lista.Style.CellStyle.BackColor = sam3_styles.GridRowSelectedBackColor;
                this.grid_lista.Style.CellStyle.TextColor = sam3_styles.GridRowNormalTextColor;
                this.grid_lista.Style.CurrentCellStyle.BackColor = Color.Transparent;
                this.grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
                this.grid_lista.Style.CurrentCellStyle.BorderThickness = sam3_styles.GridCurrentCellBorderWeight;
                this.grid_lista.Style.CurrentCellStyle.TextColor = sam3_styles.GridRowNormalTextColor;
                this.grid_lista.Style.SelectionStyle.BackColor = Color.Transparent;
                this.grid_lista.Style.SelectionStyle.TextColor = sam3_styles.GridRowNormalTextColor;

                // Copiar celda
                ContextMenuStrip gridcellcontext = new ContextMenuStrip();
                ToolStripMenuItem MenuResItemCopiarCelda = new ToolStripMenuItem("Copiar celda");
                ToolStripMenuItem MenuResItemCopiarFila = new ToolStripMenuItem("Copiar fila");
                ToolStripMenuItem MenuItemPegarBusqueda = new ToolStripMenuItem("Pegar búsqueda");
                MenuResItemCopiarCelda.Click += MenuResItemCopiarCelda_Click;
                MenuResItemCopiarFila.Click += MenuResItemCopiarFila_Click;
                MenuItemPegarBusqueda.Click += MenuItemPegarBusqueda_Click;
                gridcellcontext.Items.Add(MenuResItemCopiarCelda);
                gridcellcontext.Items.Add(MenuResItemCopiarFila);
                gridcellcontext.Items.Add(new ToolStripSeparator());
                gridcellcontext.Items.Add(MenuItemPegarBusqueda);
                this.grid_lista.ContextMenuStrip = gridcellcontext;

                // Columnas
                this.grid_lista.Columns.Clear();

                // The format has positive, negative and zero sections, so 7 shows as "07" and an
                // ID of 0 shows as a blank.
                this.grid_lista.Columns.Add(new GridNumericColumn()
                {
                    MappingName = "prot_id",
                    HeaderText = "ID",
                    Width = 40,
                    Format = "00;00; ",
                    CellStyle = sam3_styles.GridCellStyleColAlngCenter,
                });
                this.grid_lista.Columns.Add(new GridTextColumn()
                {
                    MappingName = "prot_descripcion",
                    HeaderText = "Descripción",
                    Width = 280,
                    CellStyle = sam3_styles.GridCellStyleColString,
                });
                this.grid_lista.Columns.Add(new GridTextColumn()
                {
                    MappingName = "prot_color",
                    HeaderText = "Color",
                    Width = 60,
                    CellStyle = sam3_styles.GridCellStyleColAlngCenter,
                });
            }
            catch (Exception e) { clscom.msgerror_ex(e); }
        }

        /// <summary>
        /// Fetches the records that match the search text and binds them to the grid. When
        /// recordarrow is true, it tries to keep the previous row index; otherwise it selects the
        /// first row. Each caller in this file passes false.
        /// </summary>
        private async void grid_lista_Cargar(bool recordarrow)
        {
            // Cargar grid
            if (!m_cargando)
            {
                // The flag is set and the buttons are disabled before the await, so a timer tick
                // or a key press cannot start an overlapping load or an edit on stale rows.
                m_cargando = true;
                loadcircle.Start();
                cmd_grabar.Enabled = false;
                cmd_modificar.Enabled = false;
                cmd_eliminar.Enabled = false;

                try
                {
                    int lastrow = grid_lista.SelectedIndex;
                    // Recorded before the request, so the timer treats this text as already
                    // searched even while the reply is pending.
                    m_lastsearch_string = txt_buscar.Text;
                    // id=0 asks for the list filtered by the search text. The Modify handler sends
                    // a real id with an empty search to fetch a single record.
                    mod_apiresp Response = await clscom.Api_Get("srv_food", "food_mant_proteinas_get", "buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&id=0");
                    if (Response.valido == true)
                    {
                        // Lista
                        var jsonObject = JsonConvert.DeserializeObject<JObject>(Response.content);
                        // Replacing the list, not just refreshing it, discards any rows added or
                        // removed locally since the last load.
                        m_griddatasource = JsonConvert.DeserializeObject<BindingList <mod_food_proteinas>>(jsonObject["food_proteinas"].ToString());
                        grid_lista.DataSource = m_griddatasource;
                        
                        // The view can be null before the grid has built its rows, and
                        // Records.Count guards against setting an index on an empty result.
                        if (grid_lista.View != null)
                        {
                            if (grid_lista.View.Records.Count > 0)
                            {
                                if (recordarrow == true)
                                {
                                    grid_lista.SelectedIndex = lastrow;
                                }
                                else { grid_lista.SelectedIndex = 0; }
                            }
                        }
                    }
                }
                catch (Exception e) { clscom.msgerror_ex(e); }

                // Reached on success, on an invalid response and after an exception alike, so the
                // buttons always come back and the flag is always cleared.
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_modificar.Enabled = true;
                cmd_eliminar.Enabled = true;
                m_cargando = false;
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F3 and F6 act only while their buttons are enabled, which keeps them from firing during
        /// a load.
        /// </summary>
        private void grid_lista_TableControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Función de las teclas de comando
            if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift && cmd_eliminar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_eliminar.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
        }

        /// <summary>
        /// Incremental search: printable keys pressed in the grid build up the search text, and the
        /// timer later turns that text into a reload.
        /// </summary>
        private void grid_lista_TableControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Función de búsqueda incremental
            int keycode = e.KeyChar;

            // Character 3 is what Ctrl+C produces. It is left unhandled so the copy in
            // CurrentCellKeyDown is not turned into a search character.
            if (keycode == 3)
            {
                // Si es control - c
            }
            else if (keycode == (int)Keys.Back)
            {
                // Borrar
                e.Handled = true;
                // After the user has moved in the grid, backspace first clears the old search and
                // restores the active colors before removing a character.
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.ForeColor = Color.FromArgb(0, 0, 1);
                    m_resetsearch = false;
                }
                // Removes the last character; for example, "POLLO" becomes "POLL". A one-character
                // text becomes empty, and an empty text stays empty.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
                // Restarts the debounce so the reload waits for the user to stop editing.
                m_lastseach_time = DateTime.Now;
            }
            else if (keycode == (int)Keys.Escape)
            {
                // Esc
                m_timer_search.Enabled = false;
                e.Handled = true;
                // The timer is stopped before closing so no tick can start a load during shutdown.
                cmd_close.PerformClick();
            }
            else if (keycode == (int)Keys.Enter)
            {
                // Enter
            }
            else
            {
                // Letras
                e.Handled = true;
                // Any other character, including space, is appended in upper case by
                // IncrementarBusqueda.
                IncrementarBusqueda(e.KeyChar.ToString());
            }
        }

        private void grid_lista_Enter(object sender, EventArgs e)
        {
            this.grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
            this.grid_lista.TableControl.Invalidate();
        }

        private void grid_lista_Leave(object sender, EventArgs e)
        {
            this.grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellInactBorderColor;
            this.grid_lista.TableControl.Invalidate();
        }

        private string m_lastsearch_string = "";

        /// <summary>
        /// Ctrl+C or Ctrl+Insert copies the current cell, and with Shift added they copy the whole
        /// row. Ctrl+V appends the clipboard text to the search.
        /// </summary>
        private void grid_lista_CurrentCellKeyDown(object sender, CurrentCellKeyEventArgs e)
        {
            // Eventos en el control
            // Copiar al portapapeles
            if (e.KeyEventArgs.Control == true && e.KeyEventArgs.Shift == false)
            {
                if (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control == true && e.KeyEventArgs.KeyCode == Keys.Insert))
                {
                    e.KeyEventArgs.Handled = true;
                    sam3_styles.GridCellRowCopyData(this.grid_lista, m_copiedcell, false);
                }
            }

            if (e.KeyEventArgs.Control == true && e.KeyEventArgs.Shift == true)
            {
                if (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control == true && e.KeyEventArgs.KeyCode == Keys.Insert))
                {
                    e.KeyEventArgs.Handled = true;
                    sam3_styles.GridCellRowCopyData(this.grid_lista, m_copiedcell, true);
                }
            }

            // Handled and suppressed so the paste does not also arrive in KeyPress as a character.
            if (e.KeyEventArgs.Control == true && e.KeyEventArgs.KeyCode == Keys.V && Clipboard.ContainsText() == true)
            {
                e.KeyEventArgs.Handled = true;
                e.KeyEventArgs.SuppressKeyPress = true;
                IncrementarBusqueda(Clipboard.GetText());
            }

        }

        /// <summary>
        /// Runs for every cell as it is painted. It fills the Color column with its own color,
        /// outlines the copied range and draws a border around selected rows.
        /// </summary>
        private void grid_lista_QueryCellStyle(object sender, QueryCellStyleEventArgs e)
        {
            // Colorear filas y celdas
            if (e.DataRow.RowData == null) { return; }

            // Fila
            if (e.Column.MappingName == "prot_color")
            {
                // Text that ColorTranslator cannot parse throws, and the empty catch leaves that
                // cell with its default background.
                try
                {
                    e.Style.BackColor = ColorTranslator.FromHtml(e.DisplayText);
                }
                catch { }
            }

            // COlorear celdas que se han copiado
            if (this.m_copiedcell.RowIndex >= 0 && e.ColumnIndex >= this.m_copiedcell.ColumnStartIndex &&
                e.ColumnIndex <= this.m_copiedcell.ColumnEndIndex && e.RowIndex == this.m_copiedcell.RowIndex)
            {
                if (e.ColumnIndex == this.m_copiedcell.ColumnStartIndex)
                {
                    e.Style.Borders.Left = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                }
                if (e.ColumnIndex == this.m_copiedcell.ColumnEndIndex)
                {
                    e.Style.Borders.Right = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                }
                e.Style.Borders.Top = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                e.Style.Borders.Bottom = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                // Returning here stops the selection border from overwriting the copy outline on
                // the same cells.
                return;
            }

            // Seleccionadas
            if (this.grid_lista.SelectedItems.Contains(e.DataRow.RowData))
            {
                // The border depends on the column position and on whether the grid has focus, so
                // it is drawn differently when the grid is inactive.
                e.Style.Borders = sam3_styles.GetSelectedBorderInfo(e.ColumnIndex, this.grid_lista.Columns.Count, this.grid_lista.TableControl.Focused);
            }
        }

        private void MenuResItemCopiarCelda_Click(object sender, EventArgs e)
        {
            // Copiar sólo la celda
            sam3_styles.GridCellRowCopyData(this.grid_lista, this.m_copiedcell, false);
        }

        private void MenuResItemCopiarFila_Click(object sender, EventArgs e)
        {
            // Copiar la fila
            sam3_styles.GridCellRowCopyData(this.grid_lista, this.m_copiedcell, true);
        }

        private void MenuItemPegarBusqueda_Click(object sender, EventArgs e)
        {
            // Same effect as Ctrl+V in the grid: the clipboard text goes into the search, and the
            // timer reloads.
            IncrementarBusqueda(Clipboard.GetText());
        }

        /// <summary>
        /// Once the user moves the selection, the search text is greyed and marked for reset, so
        /// the next key starts a new search.
        /// </summary>
        private void grid_lista_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (grid_lista.SelectedItem == null)
            {
                return;
            }

            if (m_resetsearch == false)
            {
                // Skipped during a load, because grid_lista_Cargar sets SelectedIndex itself and
                // that must not end the user's typing session.
                if (m_cargando == false)
                {
                    txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                    txt_buscar.ForeColor = Color.Gray;
                    m_resetsearch = true;
                }
            }
        }

        /// <summary>
        /// Appends text to the search box in upper case, starting from an empty box if a reset is
        /// pending, and restarts the debounce clock. For example, after a reset, pasting "res"
        /// gives "RES" instead of adding to the old text.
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
            txt_buscar.Text += buscar.ToUpper();
            m_lastseach_time = DateTime.Now;
        }

        #endregion

        #region "CRUD"

        /// <summary>
        /// Clears the ID, the description and the color, and resets the color swatch to white.
        /// </summary>
        private void LimpiarCampos()
        {
            txt_id.Value = 0;
            txt_descripcion.Text = "";
            txt_color.Text = "";
            txt_color.BackColor = Color.White;
        }

        /// <summary>
        /// Opens an empty data panel in create mode. Only in this mode is the ID editable, since
        /// the user types the key.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            grid_lista.TableControl.Focus();

            LimpiarCampos();
            // Habilitar edición
            txt_id.ReadOnly = false; txt_id.TabStop = true;

            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            txt_id.Focus();
        }

        /// <summary>
        /// Loads the selected record's detail by ID into the data panel and enters modify mode. A
        /// second press during an edit, or a press with no selection, only beeps.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            // Modificar un registro
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            if (grid_lista.SelectedItem != null)
            {
                grid_lista.TableControl.Focus();

                loadcircle.Start();

                try
                {
                    LimpiarCampos();
                    // The grid item itself is kept, so a later save can update it in place.
                    m_currentrecord = grid_lista.SelectedItem as mod_food_proteinas;
                    // Buscar su información en detalle
                    mod_apiresp Response = await clscom.Api_Get("srv_food", "food_mant_proteinas_get", "id=" + m_currentrecord.prot_id.ToString() + "&buscar=");
                    if (Response.valido == true)
                    {
                        // Poner información 
                        var jsonObject = JsonConvert.DeserializeObject<JObject>(Response.content);
                        // A request by ID is read as a one-element array, and only its first
                        // element is used.
                        var jsontoken = jsonObject["food_proteinas"].First;
                        mod_food_proteinas r = JsonConvert.DeserializeObject<mod_food_proteinas>(jsontoken.ToString());
                        txt_id.Value = r.prot_id;
                        txt_descripcion.Text = r.prot_descripcion;
                        txt_color.Text = r.prot_color;
                        // An empty color gives a white swatch; otherwise the stored text is parsed
                        // into the swatch color.
                        if (r.prot_color != "")
                        {
                            txt_color.BackColor = ColorTranslator.FromHtml(r.prot_color);
                            
                        }
                        else
                        {
                            txt_color.BackColor = Color.FromName("White");
                        }
                        
                    }

                    // Deshabilitar la edición de clave
                    txt_id.ReadOnly = true; txt_id.TabStop = false;

                    panel_lista.Visible = false;
                    panel_comandos.Visible = false;
                    panel_datos.Visible = true;
                    m_estado = e_estado.e_estado_modificar;
                    // The color box is read-only in the designer; focusing it lets F5 open the
                    // color picker.
                    txt_color.Focus();

                }
                catch (Exception ex) { clscom.msgerror_ex(ex); }
            }
            else { sam3_styles.Beep(); }

            // Runs after both branches, including the beep and exceptions, so the spinner never
            // stays on.
            loadcircle.Stop();
        }

        /// <summary>
        /// After a yes/no confirmation, deletes the selected record on the server and then removes
        /// it locally without reloading.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {

            grid_lista.TableControl.Focus();
            // Eliminar un registro
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep(); return;
            }

            if (grid_lista.SelectedItem != null)
            {
                loadcircle.Start();
                m_currentrecord = grid_lista.SelectedItem as mod_food_proteinas;
                if (clscom.msgyesno("Confirme la eliminación del registro: " + m_currentrecord.prot_descripcion + "?") == true)
                {
                    mod_apiresp Response = await clscom.Api_Post(null, "srv_food", "food_mant_proteinas_delete", "id=" + m_currentrecord.prot_id.ToString());
                    if (Response.valido == true)
                    {
                        // The index is read before removal so the selection can stay in the same
                        // place.
                        int index = m_griddatasource.IndexOf(m_currentrecord);
                        
                        m_griddatasource.Remove(m_currentrecord);
                        if (m_griddatasource.Count > 0)
                        {
                            // If the last row was deleted, the index is moved back one row. For
                            // example, with 5 rows, deleting index 4 leaves 4 rows and selects
                            // index 3, while deleting index 2 selects the row that moved up into
                            // position 2.
                            if (index >= m_griddatasource.Count) { index = m_griddatasource.Count - 1; }
                            grid_lista.SelectedItem = m_griddatasource[index];
                        }

                    }
                }
            }
            else
            {
                sam3_styles.Beep();
            }

            loadcircle.Stop();
            grid_lista.TableControl.Focus();
            grid_lista.TableControl.Invalidate();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the fields, posts the record with esnuevo=1 in create mode or 0 otherwise, and on
        /// success reflects the change locally and returns to the list. On failure, the data panel
        /// stays open for correction.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // VALIDAC
            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una descripción válida.");
                txt_descripcion.Focus();
                return;
            }

            // An ID of 0 is rejected, and the ID box shows 0 when it is empty, so a blank ID also
            // fails here.
            if (Mycls.toint(txt_id.Value) == 0)
            {
                clscom.msgexcl("ID no es válido.");
                txt_id.Focus();
                return;
            }

            loadcircle.Start();
            mod_food_proteinas r = new mod_food_proteinas();
            r.prot_id = Mycls.toint(txt_id.Value);
            r.prot_descripcion = txt_descripcion.Text;
            r.prot_color = txt_color.Text;
            
            mod_apiresp Response = await clscom.Api_Post(r, "srv_food", "food_mant_proteinas_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"));
            if (Response.valido == true)
            {
                // In modify mode, the grid's own object is updated instead of the list being
                // reloaded; the Invalidate below repaints it.
                if (m_estado == e_estado.e_estado_modificar)
                {
                    m_currentrecord.prot_descripcion = txt_descripcion.Text;
                    m_currentrecord.prot_color = txt_color.Text;
                }
                else if (m_estado == e_estado.e_estado_crear)
                {
                    // A new record goes to the top of the list and is selected, whatever sort the
                    // server would apply.
                    m_griddatasource.Insert(0, new mod_food_proteinas() { 
                        prot_id = Mycls.toint(txt_id.Value),
                        prot_descripcion = txt_descripcion.Text,
                        prot_color = txt_color.Text,
                        
                    });
                    grid_lista.SelectedIndex = 0;
                }

                // Leaving the mode before the panels swap lets Esc and F10 act on the list again.
                m_estado = e_estado.e_estado_none;
                LimpiarCampos();
                txt_id.Value = 0;
                txt_descripcion.Text = "";
                txt_id.ReadOnly = true; txt_id.TabStop = false;
                panel_datos.Visible = false;
                panel_lista.Visible = true;
                panel_comandos.Visible = true;
            }
            else
            {
                txt_descripcion.Focus();

            }
            grid_lista.TableControl.Focus();
            grid_lista.TableControl.Invalidate();
            loadcircle.Stop();
        }

        /// <summary>
        /// Discards the edit without any server call and returns to the list in mode none. The next
        /// New or Modify clears every field through LimpiarCampos.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            txt_id.Value = 0;
            txt_descripcion.Text = "";
            txt_id.ReadOnly = true; txt_id.TabStop = false;
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.TableControl.Focus();
        }

        #endregion

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared key handling for the ID and description boxes is delegated to sam3_core.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        // Eventos propios de la aplicación

        private void txt_color_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the color picker. All other keys go to the sam3_core handler, which
            // processes only Enter.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_seleccionar.PerformClick();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
                
        }

        private void cmd_seleccionar_Click(object sender, EventArgs e)
        {

            // Cancelling the dialog leaves the color text and the swatch unchanged.
            ColorDialog colores = new ColorDialog();
            if (colores.ShowDialog() == DialogResult.OK)
            {
                // The text is stored in the HTML form that QueryCellStyle and the Modify handler
                // parse back with ColorTranslator.FromHtml.
                txt_color.Text = ColorTranslator.ToHtml(colores.Color);
                txt_color.BackColor = colores.Color;
            }
            txt_color.Focus();
        }
    }
}
