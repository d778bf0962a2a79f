/*
 * Maintains a list of product lines against a server API: a read-only grid shows the list filtered
 * by a type-ahead search, and a data panel edits one record at a time. Load restores the window
 * position, fills the type combo and wires the grid events; Shown builds the grid columns, runs
 * the first load and starts the search timer. Keys typed on the grid build up the search text, and
 * the timer reloads once typing pauses. m_estado switches between list mode and create or modify
 * mode by swapping panel visibility. A successful save or delete patches the bound list in place
 * instead of reloading, and m_cargando blocks overlapping loads.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Renderers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static sam3_api.sam3_apiclass;
using static tormerix.SamActionIcon;

namespace sam3_api
{
    /// <summary>
    /// Designer code sits in the same class under the DISEÑO region, so the constructor must run
    /// InitializeComponent before any handler touches a control.
    /// </summary>
    public class inv_mant_lineas : Form
    {
        /// <summary>
        /// Current mode. e_estado_none is list mode, while e_estado_crear and e_estado_modificar
        /// mean the data panel is open. Buttons and key handlers branch on it, and the save request
        /// derives its esnuevo flag from it.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// True while grid_lista_Cargar awaits the server. It turns a second load into a no-op,
        /// makes the timer skip its check, and stops SelectionChanged from ending the search when
        /// the reload selects a row.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// True when the last search counts as finished, so the next typed or pasted text replaces
        /// the search box instead of being appended. It starts true, so the first key begins a new
        /// search.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Search text of the last load, captured when that load starts. The timer reloads only
        /// when the box differs from it; it starts empty, matching the empty box.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// Time of the last change to the search text. It starts at DateTime.MinValue, so the
        /// elapsed time is huge until the first keystroke.
        /// </summary>
        private DateTime m_lastseach_time;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and the handler can read controls
        /// and start loads directly.
        /// </summary>
        private Timer m_timer_search = new Timer();

        /// <summary>
        /// API client, also used for the error, warning and yes/no message boxes.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Coordinates of the last copied cell or row range. It is passed to the shared copy helper
        /// and read by QueryCellStyle to outline the copied cells; a RowIndex below zero draws no
        /// outline.
        /// </summary>
        private sam3_theme_cellcoord m_copiedcell = new sam3_theme_cellcoord();
        /// <summary>
        /// The list bound to the grid. Each load replaces it with a new instance, and save and
        /// delete call Insert and Remove on it so the grid changes without a server reload.
        /// </summary>
        private BindingList<list_inv_lineas> m_griddatasource = new BindingList<list_inv_lineas>();
        /// <summary>
        /// The grid row being edited or deleted. It is null during create and after save or cancel,
        /// and cmd_grabar_Click writes into it only in modify mode.
        /// </summary>
        private list_inv_lineas m_currentrecord = new list_inv_lineas();
        #region FORM EVENTS

        public inv_mant_lineas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before the form first appears; the grid columns are built later, in Shown.
        /// </summary>
        private void inv_mant_lineas_Load(object sender, EventArgs e)
        {
            // detener indicador de carga
            loadcircle.Stop();

            // cargar posicion de ventana
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            // The stored position is read per form name, with the current coordinates passed as
            // the third argument.
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Fixed height sized for the list and command panels; the data panel starts hidden.
            this.Height = 415;

            // modo navegacion
            m_estado = e_estado.e_estado_none;

            // cargar combos
            CargarVariosCombos();

            // eventos grid
            grid_lista.Enter += grid_lista_Enter;
            // Enter and Leave only swap the current-cell border colour between the active and the
            // inactive style.
            grid_lista.Leave += grid_lista_Leave;
            // KeyPress is taken from TableControl because that inner control is what the code
            // focuses, so it receives the typed characters that drive the search.
            grid_lista.TableControl.KeyPress += grid_lista_TableControl_KeyPress;
            grid_lista.CurrentCellKeyDown += grid_lista_CurrentCellKeyDown;
            // QueryCellStyle draws the copy outline and the selection borders, since
            // grid_lista_Init makes both background colours transparent.
            grid_lista.QueryCellStyle += grid_lista_QueryCellStyle;
            grid_lista.SelectionChanged += grid_lista_SelectionChanged;

            // Inicializar timer para busqueda
            m_timer_search.Interval = sam3_core.m_searchinterval;
            // The tick only checks whether a reload is due. The real wait is m_searchloadtime, so
            // the interval just sets how often that check runs.
            m_timer_search.Tick += m_timer_search_Tick;
        }

        /// <summary>
        /// Runs after the form is visible, so the columns exist before the first DataSource is set.
        /// </summary>
        private void inv_mant_lineas_Shown(object sender, EventArgs e)
        {
            // Inicializar grid y cargar 
            grid_lista_Init();
            // Loaded in Shown rather than Load so the window is already on screen while the
            // request runs.
            grid_lista_Cargar(false);

            // Inicializar loop busqueda
            m_timer_search.Enabled = true;
        }

        /// <summary>
        /// Stopping the timer here prevents a tick from starting a server load while the form is
        /// being torn down.
        /// </summary>
        private void inv_mant_lineas_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detener loop busqueda
            m_timer_search.Enabled = false;
        }

        /// <summary>
        /// Saving only when not minimized avoids storing the placeholder coordinates Windows
        /// reports for a minimized window.
        /// </summary>
        private void inv_mant_lineas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // salvar posicion si no esta minimizado
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the focused control. Esc and F10 change
        /// meaning by mode: in list mode they close and reload, in edit mode they cancel and save.
        /// </summary>
        private void inv_mant_lineas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape
                && !e.Control
                && !e.Shift
                && !e.Alt)
            {
                // Suppressing the key stops the focused control from also handling it, such as the
                // grid moving rows or a text box beeping.
                e.SuppressKeyPress = true;
                e.Handled = true;

                // Esc in edit mode returns to the list; a second Esc then closes the form.
                if (m_estado == e_estado.e_estado_none)
                {
                    cmd_close.PerformClick();
                }
                else
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F4
                && !e.Control
                && !e.Alt
                && !e.Shift)
            {
                // Nuevo
                e.SuppressKeyPress = true;
                e.Handled = true;

                // F4, F6 and F3 go through PerformClick, so each button's own mode check decides
                // whether the action runs or only beeps.
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6
                && !e.Control
                && !e.Alt
                && !e.Shift)
            {
                // modificar
                e.Handled = true;
                e.SuppressKeyPress = true;

                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10
                && !e.Control
                && !e.Alt
                && !e.Shift)
            {
                // Recargar o grabar
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (m_estado == e_estado.e_estado_none)
                {
                    // In list mode F10 reloads without keeping the selected row, unlike the
                    // refresh button.
                    grid_lista_Cargar(false);
                }
                else
                {
                    cmd_grabar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F3
                && !e.Control
                && !e.Alt
                && !e.Shift)
            {
                // Eliminar
                e.SuppressKeyPress = true;
                e.Handled = true;

                // cmd_eliminar_Click refuses in edit mode, so F3 deletes only from the list.
                cmd_eliminar.PerformClick();
            }
        }

        /// <summary>
        /// Subscribed to panel_lista.Paint in InitializeComponent; removing the method also
        /// requires removing that subscription.
        /// </summary>
        private void panel_lista_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Debounced search: reload only when no load is running, the user has stopped typing for
        /// longer than m_searchloadtime, and the text differs from what was last loaded. Each
        /// keystroke resets m_lastseach_time, so fast typing causes one reload at the end rather
        /// than one per key.
        /// </summary>
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!m_cargando)
            {
                // Example with a threshold of 500 ms: keys at 0, 200 and 400 ms keep moving the
                // mark, and the first tick after 900 ms reloads once with the full text.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                {
                    // m_lastsearch_string is captured when a load starts, so text typed during a
                    // running load differs from it and causes one more load after that load ends.
                    if (txt_buscar.Text != m_lastsearch_string)
                    {
                        grid_lista_Cargar(false);
                    }
                }
            }
        }

        /// <summary>
        /// Focus goes to the table first, so later keys reach the grid KeyPress handler even when
        /// the reload is refused.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            // actualizar
            grid_lista.TableControl.Focus();
            // Reloading keeps the current row and is refused while a record is being edited.
            if (m_estado == e_estado.e_estado_none)
            {
                // Passing true restores the previous row index after the reload.
                grid_lista_Cargar(true);
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        #endregion

        #region SFGRID 
        /// <summary>
        /// Inicializar grid
        /// </summary>
        private void grid_lista_Init()
        {
            // Any error while styling the grid is ignored so the form still opens, with default
            // styling.
            try
            {
                // Propiedades grid

                grid_lista.Style.HeaderStyle.Font = new Syncfusion.WinForms.DataGrid.Styles.GridFontInfo(sam3_styles.GridRowFontNormal);
                // Header and cell fonts and both row heights come from shared styles and override
                // the designer values, such as RowHeight 21.
                grid_lista.Style.CellStyle.Font = new Syncfusion.WinForms.DataGrid.Styles.GridFontInfo(sam3_styles.GridRowFontNormal);
                grid_lista.RowHeight = sam3_styles.GridRowHeight;
                grid_lista.HeaderRowHeight = sam3_styles.GridHeaderHeight;
                // Estilo bordes
                grid_lista.Style.CellStyle.Borders.All = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid, sam3_styles.GridCellBorderColor, Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin);
                // After All sets thin solid borders, removing Bottom and Right leaves each cell
                // with only its top and left edges, so an edge shared by two neighbouring cells is
                // drawn once.
                grid_lista.Style.CellStyle.Borders.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.None, sam3_styles.GridCellBorderColor, Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin);
                grid_lista.Style.CellStyle.Borders.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.None, sam3_styles.GridCellBorderColor, Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin);
                // Estilo celdas seleccionadas
                grid_lista.Style.CurrentCellStyle.BackColor = System.Drawing.Color.Transparent;
                // Current-cell and selection backgrounds are transparent with black text, so the
                // active cell shows only through its border colour and selected rows through the
                // borders set in QueryCellStyle.
                grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
                grid_lista.Style.CurrentCellStyle.BorderThickness = sam3_styles.GridCurrentCellBorderWeight;
                grid_lista.Style.CurrentCellStyle.TextColor = System.Drawing.Color.Black;
                grid_lista.Style.SelectionStyle.BackColor = System.Drawing.Color.Transparent;
                grid_lista.Style.SelectionStyle.TextColor = System.Drawing.Color.Black;

                // menu contextual en grid
                ContextMenuStrip menu_strip = new ContextMenuStrip();
                // Crear elementos
                ToolStripMenuItem MenuItemCopiarCelda = new ToolStripMenuItem("Copiar celda");
                ToolStripMenuItem MenuItemCopiarFila = new ToolStripMenuItem("Copiar fila");
                ToolStripMenuItem MenuItemPegarBusqueda = new ToolStripMenuItem("Pegar búsqueda");
                // Asignar manejadores de clic
                MenuItemCopiarCelda.Click += new EventHandler(MenuResItemCopiarCelda_Click);
                MenuItemCopiarFila.Click += new EventHandler(MenuResItemCopiarFila_Click);
                MenuItemPegarBusqueda.Click += new EventHandler(MenuItemPegarBusqueda_Click);
                // Agregar elementos al contextMenuStrip
                menu_strip.Items.Add(MenuItemCopiarCelda);
                menu_strip.Items.Add(MenuItemCopiarFila);
                menu_strip.Items.Add(new ToolStripSeparator()); // Separador
                menu_strip.Items.Add(MenuItemPegarBusqueda);
                // Asignar el contextMenuStrip al grid
                grid_lista.ContextMenuStrip = menu_strip;

                // Columnas grid
                // limpiar columnas
                grid_lista.Columns.Clear();
                // COL1
                grid_lista.Columns.Add(new GridNumericColumn() { MappingName = "linea_num", HeaderText = "ID", Width = 40, Format = "0;0; " });
                // Each MappingName must match a property name of list_inv_lineas, because
                // AutoGenerateColumns is off and only these columns are shown. The numeric Format
                // "0;0; " has positive, negative and zero sections: 15 shows as "15", -3 as "3",
                // and 0 as a blank space.
                grid_lista.Columns.Add(new GridTextColumn() { MappingName = "linea_nombre", HeaderText = "Descripción", Width = 200 });
                grid_lista.Columns.Add(new GridTextColumn() { MappingName = "linea_tipo", HeaderText = "Tipo", Width = 85 });
                grid_lista.Columns.Add(new GridTextColumn() { MappingName = "linea_codigo", HeaderText = "Código", Width = 50 });
                grid_lista.Columns.Add(new GridNumericColumn() { MappingName = "linea_diasrepomin", HeaderText = "Días repo min.", Width = 90, Format = "0;0; " });
                grid_lista.Columns.Add(new GridNumericColumn() { MappingName = "linea_diasrepomax", HeaderText = "Días repo max.", Width = 90, Format = "0;0; " });
                grid_lista.Columns.Add(new GridNumericColumn() { MappingName = "linea_mesesabast", HeaderText = "Meses abast.", Width = 90, Format = "0;0; " });
                // alineacion numericas
                grid_lista.Columns["linea_num"].CellStyle.HorizontalAlignment = HorizontalAlignment.Left;
                // The ID column is numeric but aligned left like the text columns, while the three
                // day and month counts align right.
                grid_lista.Columns["linea_nombre"].CellStyle.HorizontalAlignment = HorizontalAlignment.Left;
                grid_lista.Columns["linea_diasrepomin"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
                grid_lista.Columns["linea_diasrepomax"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
                grid_lista.Columns["linea_mesesabast"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;

                // padding columnas
                grid_lista.Columns["linea_nombre"].CellStyle.TextMargins = new Padding(1, 0, 1, 0);
                // A one-pixel left and right margin keeps the text off the cell borders.
                grid_lista.Columns["linea_tipo"].CellStyle.TextMargins = new Padding(1, 0, 1, 0);
                grid_lista.Columns["linea_codigo"].CellStyle.TextMargins = new Padding(1, 0, 1, 0);

            }
            catch
            {
            }
        }

        /// <summary>
        /// Cargar lista del grid
        /// </summary>
        private async void grid_lista_Cargar(bool recordarrow)
        {
            // carga lock
            if (!m_cargando)
            {
                // The flag is set before the first await, so a Tick or a key that arrives while
                // the request is pending cannot start a second load.
                m_cargando = true;
                loadcircle.Start();

                try
                {

                    // Read before the data source is replaced, because rebinding resets the
                    // selection.
                    int lastrow = grid_lista.SelectedIndex;

                    // Filtrar busqueda
                    m_lastsearch_string = txt_buscar.Text;

                    // Get
                    string par0 = "buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                    // The search text is escaped for the query string, so "A&B" is sent as
                    // "buscar=A%26B" instead of splitting into a second parameter.
                    mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_mant_lineas_lista", par0, true);

                    // An invalid response leaves the previous list in the grid, and this method
                    // shows no message for it.
                    if (resp.valido == true)
                    {
                        // The reply is an object whose "inv_lineas" key holds the rows. If that
                        // key is missing, the indexer returns null, ToString throws, and the catch
                        // below shows the error.
                        JObject join = JsonConvert.DeserializeObject<JObject>(resp.content);

                        // Cargar Items en el grid (inv_lineas)
                        m_griddatasource = JsonConvert.DeserializeObject<BindingList<SamServer.list_inv_lineas>>(join["inv_lineas"].ToString());
                        // Binding a new list also drops the previous selection, which is why
                        // lastrow was read earlier.
                        grid_lista.DataSource = m_griddatasource;

                        // foco
                        grid_lista.TableControl.Focus();

                        // seleccionar fila anterior o primera
                        if (grid_lista.View != null && grid_lista.View.Records.Count > 0)
                        {
                            // With recordarrow the previous index is restored by position, not by
                            // record, so after the list changes it can point at a different row.
                            if (recordarrow)
                            {
                                grid_lista.SelectedIndex = lastrow;
                            }
                            else
                            {
                                // Setting SelectedIndex raises SelectionChanged while m_cargando
                                // is still true, so the search the user is typing stays open.
                                grid_lista.SelectedIndex = 0;
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the request or from parsing are shown to the user, and the
                    // grid keeps its old rows.
                    clscom.msgerror_ex(ex);
                }
                // Cleared after the catch too, so a failed request does not block every later
                // search.
                m_cargando = false;
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Limpiar grid lista
        /// </summary>
        private void GridLista_Limpiar()
        {
            grid_lista.DataSource = new List<list_inv_lineas>();
        }

        /// <summary>
        /// Controlar el cambio de borde activo o inactivo del celcurrent
        /// </summary>
        private void grid_lista_Enter(object sender, EventArgs e)
        {
            grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
            // Invalidate repaints the table, so the new border colour shows at once instead of on
            // the next paint.
            grid_lista.TableControl.Invalidate();
        }

        /// <summary>
        /// Controlar el cambio de borde activo o inactivo del celcurrent
        /// </summary>
        private void grid_lista_Leave(object sender, EventArgs e)
        {
            grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellInactBorderColor;
            grid_lista.TableControl.Invalidate();
        }

        /// <summary>
        ///  Controla el evento de pulsación de teclas en el TableControl.
        /// </summary>
        private void grid_lista_TableControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar can be compared with Keys values because their numbers match for these keys:
            // Backspace is 8, Enter 13 and Escape 27 in both.
            int keycode = e.KeyChar;
            // With Ctrl held, KeyChar is a control character (Ctrl+C gives 3), so returning here
            // keeps such characters out of the search text; copy and paste are handled in
            // CurrentCellKeyDown.
            if (Control.ModifierKeys.HasFlag(Keys.Control) || Control.ModifierKeys.HasFlag(Keys.Alt))
            {
                return;
            }

            // Backspace right after a finished search clears the whole text instead of one
            // character, matching how a new key starts a fresh search.
            if (keycode == (int)Keys.Back)
            {
                // Si en el TextBox había Nombre busqueda, ponemos todo en blanco y reseteamos
                e.Handled = true;
                if (m_resetsearch)
                {
                    // ColorWhiteIsNotWhite marks a search in progress; SelectionChanged later puts
                    // the Control colour back.
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = sam3_styles.ColorWhiteIsNotWhite;
                    m_resetsearch = false;
                }
                else if (txt_buscar.Text.Length > 1)
                {
                    // Example: "ABC" becomes "AB". A single character becomes empty in the branch
                    // below, and an empty box stays empty.
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
                // Backspace counts as typing, so the debounce timer waits again before reloading.
                m_lastseach_time = DateTime.Now;
            }
            else if (keycode == (int)Keys.Escape)
            {
                // Si se pulsa ESC
                m_timer_search.Enabled = false;
                // The timer is stopped before either button runs.
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    cmd_close.PerformClick();//close form
                }
                else
                {
                    cmd_cancelar.PerformClick();
                }

            }
            else
            {
                // Enter is left to the grid; every other printable key is added to the search text
                // instead of reaching the grid.
                if (keycode != (int)Keys.Enter)
                {
                    //Si la tecla no es Enter, hacemos el manejo de busqueda 
                    e.Handled = true;
                    // A single character goes through the same path as pasted text, so it is
                    // uppercased and replaces a finished search.
                    IncrementarBusqueda(e.KeyChar.ToString());
                }
            }
        }

        /// <summary>
        /// Controlar las acciones con teclas CTRL + C y CTRL + V
        /// </summary>
        private void grid_lista_CurrentCellKeyDown(object sender, Syncfusion.WinForms.DataGrid.Events.CurrentCellKeyEventArgs e)
        {
            // CTRL+C c copiar celda
            if (e.KeyEventArgs.Control && !e.KeyEventArgs.Shift)
            {
                // Ctrl+C or Ctrl+Insert copy the current cell. Passing false asks the shared
                // helper for the cell only, and m_copiedcell is passed so QueryCellStyle can
                // outline what was copied.
                if (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.Insert))
                {
                    e.KeyEventArgs.Handled = true;
                    sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, false);
                    return;
                }
            }

            // CTRL+SHIFT+C copiar fila
            if (e.KeyEventArgs.Control && e.KeyEventArgs.Shift)
            {
                // With Shift added, the same keys copy the whole row, so true is passed.
                if (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.Insert))
                {
                    e.KeyEventArgs.Handled = true;
                    sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, true);
                    return;
                }
            }

            // CTRL+V pegar
            if (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.V)
            {
                // Paste feeds the clipboard text to the search instead of the grid, which has
                // editing turned off. With no text on the clipboard the key is left unhandled.
                if (Clipboard.ContainsText())
                {
                    e.KeyEventArgs.Handled = true;
                    IncrementarBusqueda(Clipboard.GetText());
                    return;
                }
            }
        }

        /// <summary>
        /// Controlar los colores de seleccionado y copiado.
        /// </summary>
        private void grid_lista_QueryCellStyle(object sender, Syncfusion.WinForms.DataGrid.Events.QueryCellStyleEventArgs e)
        {
            // ignorar filas no encontradas (nuevas filas)
            if (!(e.DataRow.RowData is list_inv_lineas rowData))
            {
                // Only bound list_inv_lineas rows are styled; any other row keeps the default
                // style.
                return;
            }

            // si fila esta copiada
            if ((m_copiedcell.RowIndex >= 0)
            && e.ColumnIndex >= m_copiedcell.ColumnStartIndex
            && e.ColumnIndex <= m_copiedcell.ColumnEndIndex
            && e.RowIndex == m_copiedcell.RowIndex)
            {
                // A cell belongs to the copy outline when its row is the copied row and its column
                // lies between start and end. For a full-row copy over columns 0 to 6, column 0
                // gets the left edge, column 6 the right edge, and all seven get top and bottom,
                // which forms one rectangle. A single-cell copy has start equal to end, so that
                // one cell gets all four edges.
                if (e.ColumnIndex == m_copiedcell.ColumnStartIndex)
                {
                    e.Style.Borders.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                }
                if (e.ColumnIndex == m_copiedcell.ColumnEndIndex)
                {
                    e.Style.Borders.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                }
                e.Style.Borders.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                e.Style.Borders.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);

                // Returning here gives the copy outline priority over selection borders on the
                // same cell.
                return;
            }

            // si fila esta seleccionada
            if (grid_lista.SelectedItems.Contains(e.DataRow.RowData))
            {
                // colores cuando la celda esta seleccionada
                e.Style.Borders = sam3_styles
                            .GetSelectedBorderInfo(e.ColumnIndex, grid_lista.Columns.Count,
                                                    grid_lista.TableControl.Focused);
                // The selection borders come from the shared helper and depend on the cell's
                // column, the column count, and whether the table has focus.
                return;
            }
        }

        /// <summary>
        /// Controloar el evento de cambio de selección para resetear el TextBox de 'Search'.
        /// </summary>
        private void grid_lista_SelectionChanged(object sender, Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventArgs e)
        {
            // A selection change made by the user marks the search as finished, so the next typed
            // key starts a new search instead of appending. Changes made during a reload are
            // ignored, otherwise setting SelectedIndex after loading would end the search the user
            // is still typing.
            if (!m_resetsearch)
            {
                // Example: the user types "AB", waits for the reload, then clicks another row. The
                // box turns back to the Control colour, and the next key starts a new search
                // holding only that character.
                if (!m_cargando)
                {
                    txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                    m_resetsearch = true;
                }
            }
        }

        /// <summary>
        ///  Actualiza el texto en el TextBox de Search y configura propiedades.
        /// </summary>
        private void IncrementarBusqueda(string buscar)
        {
            //Preguntar si se resetea la busqueda
            if (m_resetsearch)
            {
                // Example: after a finished search "AB", typing "c" leaves "C" in the box, not
                // "ABC".
                txt_buscar.Text = "";
                txt_buscar.BackColor = sam3_styles.ColorWhiteIsNotWhite;
                m_resetsearch = false;
            }

            // Text is uppercased, so pasted lowercase text searches the same as typed text; the
            // timestamp makes the timer reload once typing pauses.
            txt_buscar.Text += buscar.ToUpper();
            m_lastseach_time = DateTime.Now;
        }

        /// <summary>
        ///  Copiar la celda seleccionada al portapapeles del menu click.
        /// </summary>
        private void MenuResItemCopiarCelda_Click(object sender, EventArgs e)
        {
            // This is the same call as Ctrl+C, so the copied cell is outlined in the same way.
            sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, false);
        }

        /// <summary>
        ///  Copiar la fila seleccionada al portapapeles del menu click.
        /// </summary>
        private void MenuResItemCopiarFila_Click(object sender, EventArgs e)
        {
            sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, true);
        }

        /// <summary>
        ///  Iniciar la busqueda con el texto del portapapeles desde el contexto del menu.
        /// </summary>
        private void MenuItemPegarBusqueda_Click(object sender, EventArgs e)
        {
            // Unlike Ctrl+V, there is no text check here. Clipboard.GetText returns an empty
            // string when the clipboard holds no text, so a finished search is still cleared and
            // the timer mark moved.
            IncrementarBusqueda(Clipboard.GetText());
        }

        #endregion

        #region TAB CONFIGURACION

        /// <summary>
        /// Rebuilds the type list each time, so calling it twice does not duplicate items.
        /// </summary>
        private void CargarVariosCombos()
        {
            combo_tipo.ClearItems();
            // Each item is "display name;code"; the semicolon splits it into two columns, and the
            // code column is hidden below, so the display order here sets the indexes used by
            // SelectedIndex = 0 elsewhere.
            combo_tipo.AddItem("MERCADERIA;ME");
            combo_tipo.AddItem("IMPORTADOS;IM");
            combo_tipo.AddItem("SERVICIO;SE");
            combo_tipo.AddItem("PRODUCTO TERMINADO;PT");
            combo_tipo.AddItem("PRODUCTO EN PROCESO;PP");
            combo_tipo.AddItem("MATERIA PRIMA;MP");
            // Hides the code column in the first split, so the drop-down shows only the names.
            combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
            // Selects MERCADERIA, the same default that LimpiarCampos restores.
            combo_tipo.SelectedIndex = 0;
        }


        /// <summary>
        /// Resets every input to the empty state; numeric fields go to zero and the type goes to
        /// the first item.
        /// </summary>
        private void LimpiarCampos()
        {
            txt_id.Value = 0;
            txt_descripcion.Text = "";
            combo_tipo.SelectedIndex = 0;
            txt_codigo.Text = "";
            txt_cta_venta_iva.Text = "";
            txt_cta_venta_0.Text = "";
            txt_cta_desc_iva.Text = "";
            txt_cta_desc_0.Text = "";
            txt_cta_dev_iva.Text = "";
            txt_cta_dev_0.Text = "";
            txt_cta_costo_iva.Text = "";
            txt_cta_costo_0.Text = "";
            // A switch left off is sent as 0 when the record is saved.
            switch_id2.Checked = false;
            switch_felab.Checked = false;
            switch_fexp.Checked = false;
            txt_diasrepomin.Value = 0;
            txt_diasrepomax.Value = 0;
            txt_mesesabast.Value = 0;
            txt_prc_stockseg.Value = 0;
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            // Refused while a record is open, so unsaved edits in the data panel are not
            // overwritten.
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            // Fields are cleared first, so the data panel never shows values left from the
            // previous record.
            LimpiarCampos();

            // A null current record tells the save path that no grid row exists yet; a new row is
            // inserted instead.
            m_currentrecord = null;

            // estado para control de datos
            txt_id.ReadOnly = false;
            // The user types the ID only in create mode. Modify mode locks it, because the ID
            // identifies the record in the get and save requests.
            txt_id.TabStop = true;
            // Hiding panel_lista lets panel_datos, also docked to the top, move up into the space
            // the list used within the fixed window height.
            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;
            // The mode is set last; cmd_grabar_Click reads it to send esnuevo=1.
            m_estado = e_estado.e_estado_crear;

            // ir a campo primario de busqueda
            txt_id.Focus();
        }

        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            // The grid row is kept so a successful save can update it in place without reloading
            // the list.
            m_currentrecord = grid_lista.SelectedItem as SamServer.list_inv_lineas;

            // A null selection, such as in an empty grid, beeps instead of opening the data panel.
            if (m_currentrecord != null)
            {
                grid_lista.TableControl.Focus();
                loadcircle.Start();
                try
                {
                    // Fields are cleared before the request, so if the server answer is not valid
                    // the form still opens in edit mode but with empty fields.
                    LimpiarCampos();
                    // Get get
                    int currentid = m_currentrecord.linea_num;
                    // Example: a row with linea_num 12 sends "id=12".
                    string par0 = "id=" + currentid.ToString();
                    mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_mant_lineas_get", par0, true);

                    if (resp.valido == true)
                    {
                        // The single record is read straight from the response body, unlike the
                        // list load, which reads its rows under the "inv_lineas" key.
                        mod_inv_lineas get = JsonConvert.DeserializeObject<mod_inv_lineas>(resp.content);

                        // Cargar
                        txt_id.Value = get.linea_num;
                        txt_descripcion.Text = get.linea_nombre;
                        // Search runs on column 1, the short code, because the server returns the
                        // code and not the display name; a code not in the list gives -1 and
                        // leaves the combo without a selection, which the save check then rejects.
                        combo_tipo.SelectedIndex = combo_tipo.FindStringExact(get.linea_tipo, 0, 1);
                        // Null text fields from the server become empty strings, so the text boxes
                        // never receive null.
                        txt_codigo.Text = get.linea_codigo ?? "";
                        txt_cta_venta_iva.Text = get.linea_ctavent_iva ?? "";
                        txt_cta_venta_0.Text = get.linea_ctavent_0 ?? "";
                        txt_cta_desc_iva.Text = get.linea_ctadescv_iva ?? "";
                        txt_cta_desc_0.Text = get.linea_ctadescv_0 ?? "";
                        txt_cta_dev_iva.Text = get.linea_ctadev_iva ?? "";
                        txt_cta_dev_0.Text = get.linea_ctadev_0 ?? "";
                        txt_cta_costo_iva.Text = get.linea_ctacost_iva ?? "";
                        txt_cta_costo_0.Text = get.linea_ctacost_0 ?? "";
                        // Flags are stored as integers. Only 1 turns a switch on, and
                        // cmd_grabar_Click writes 1 or 0 back.
                        switch_id2.Checked = get.linea_seriecol2 == 1;
                        switch_felab.Checked = get.linea_seriefelab == 1;
                        switch_fexp.Checked = get.linea_seriefexpir == 1;
                        txt_diasrepomin.Value = get.linea_diasrepomin;
                        txt_diasrepomax.Value = get.linea_diasrepomax;
                        txt_mesesabast.Value = get.linea_mesesabast;
                        txt_prc_stockseg.Value = get.linea_prcstockseg;

                    }


                    // estado para control de datos
                    txt_id.ReadOnly = true;
                    txt_id.TabStop = false;
                    panel_lista.Visible = false;
                    panel_comandos.Visible = false;
                    panel_datos.Visible = true;
                    // e_estado_modificar makes save send esnuevo=0 and then patch m_currentrecord
                    // in the grid.
                    m_estado = e_estado.e_estado_modificar;

                    // ir a campo
                    txt_codigo.Focus();


                }
                catch (Exception ex)
                {
                    // An exception thrown before the panel switch leaves the form in list mode.
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            // Reached on every path, including the beep when no row is selected.
            loadcircle.Stop();
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            grid_lista.TableControl.Focus();
            // Deleting is allowed only in list mode; in edit mode the record on screen is not the
            // grid selection.
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            try
            {
                // The record comes from the grid selection; a null result beeps without asking for
                // confirmation.
                m_currentrecord = grid_lista.SelectedItem as SamServer.list_inv_lineas;

                if (m_currentrecord != null)
                {
                    loadcircle.Start();
                    // foco
                    grid_lista.Focus();

                    // confirmacion
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + m_currentrecord.linea_nombre + " ?") == true)
                    {
                        // post (eliminar registro)
                        string par0 = "id=" + m_currentrecord.linea_num;
                        // Only the grid copy is changed and only after the server accepts the
                        // delete; a refused delete leaves the row in place.
                        mod_apiresp resp = await clscom.Api_Post(null, "srv_inv", "inv_mant_lineas_delete", par0, true);
                        if (resp.valido == true)
                        {
                            // eliminar elemento en grid
                            int currentindex = m_griddatasource.IndexOf(m_currentrecord);
                            // The index is read before Remove so a neighbouring row can be
                            // selected. With five rows, deleting index 2 selects the row that
                            // moved into index 2, while deleting index 4 clamps to the new last
                            // index, 3.
                            m_griddatasource.Remove(m_currentrecord);
                            // seleccionar otro indice si hay
                            if (m_griddatasource.Count > 0)
                            {
                                if (currentindex >= m_griddatasource.Count)
                                {
                                    currentindex = m_griddatasource.Count - 1;
                                }
                                grid_lista.SelectedItem = m_griddatasource[currentindex];
                            }
                        }
                    }

                }
                else
                {
                    sam3_styles.Beep();
                }


            }
            catch (Exception ex)
            {
                // Errors are shown, and the form stays in list mode.
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            grid_lista.TableControl.Focus();
            // Invalidate repaints the table, so the selection and copy borders follow the removed
            // row.
            grid_lista.TableControl.Invalidate();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which stops the search timer, and then FormClosed, which
            // saves the window position.
            this.Close();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // validar
            if (txt_descripcion.Text.Trim() == "")
            {
                // Checks run in the order description, ID, type. The first failure warns, focuses
                // its field and returns before the spinner starts.
                clscom.msgexcl("Ingrese una descripción válida.");
                txt_descripcion.Focus();
                return;
            }
            // Zero is what LimpiarCampos and the NullText leave in an empty ID, so zero means no
            // ID was entered.
            if (Mycls.toint(txt_id.Value) == 0)
            {
                clscom.msgexcl("ID no es válido.");
                txt_id.Focus();
                return;
            }

            // SelectedIndex is -1 when the type loaded in modify mode matched no code in the list.
            if (combo_tipo.SelectedIndex < 0)
            {
                clscom.msgexcl("Tipo de línea no válido.");
                combo_tipo.Focus();
                return;
            }

            loadcircle.Start();

            // get registro a partir de controles
            try
            {
                // The record sent to the server is rebuilt from every control, including the
                // account fields and the stock percentage that the grid rows do not carry.
                mod_inv_lineas registro = new mod_inv_lineas();
                registro.linea_num = Mycls.toint(txt_id.Value);
                registro.linea_nombre = txt_descripcion.Text;
                // The server receives the short code from the hidden second combo column, while
                // the grid rows below get the visible name from column 0, so a saved type and the
                // type shown in the list are different strings for the same choice.
                registro.linea_tipo = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();
                registro.linea_codigo = txt_codigo.Text;
                registro.linea_ctavent_iva = txt_cta_venta_iva.Text;
                registro.linea_ctavent_0 = txt_cta_venta_0.Text;
                registro.linea_ctadescv_iva = txt_cta_desc_iva.Text;
                registro.linea_ctadescv_0 = txt_cta_desc_0.Text;
                registro.linea_ctadev_iva = txt_cta_dev_iva.Text;
                registro.linea_ctadev_0 = txt_cta_dev_0.Text;
                registro.linea_ctacost_iva = txt_cta_costo_iva.Text;
                registro.linea_ctacost_0 = txt_cta_costo_0.Text;
                // Switches become 1 or 0, the same encoding that cmd_modificar_Click reads.
                registro.linea_seriecol2 = switch_id2.Checked == true ? 1 : 0;
                registro.linea_seriefelab = switch_felab.Checked == true ? 1 : 0;
                registro.linea_seriefexpir = switch_fexp.Checked == true ? 1 : 0;
                registro.linea_diasrepomin = Mycls.toint(txt_diasrepomin.Value);
                registro.linea_diasrepomax = Mycls.toint(txt_diasrepomax.Value);
                registro.linea_mesesabast = Mycls.toint(txt_mesesabast.Value);
                registro.linea_prcstockseg = Mycls.toint(txt_prc_stockseg.Value);

                // post (crear registro)
                mod_apiresp resp = await clscom.Api_Post(registro, "srv_inv", "inv_mant_lineas_save", "esnuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0"), true);
                if (resp.valido == true)
                {
                    // si se edito actualizar campos de la fila en ventana inmediatamente
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        // Assigning to the bound row object changes that grid row in place.
                        // linea_num is not touched because the ID is locked in modify mode.
                        m_currentrecord.linea_nombre = txt_descripcion.Text;
                        // Column 0 gives the visible name for the grid, for example "MERCADERIA",
                        // while the server received "ME".
                        m_currentrecord.linea_tipo = combo_tipo.Columns[0].CellValue(combo_tipo.SelectedIndex).ToString();
                        m_currentrecord.linea_codigo = txt_codigo.Text;
                        m_currentrecord.linea_diasrepomin = Mycls.toint(txt_diasrepomin.Value);
                        m_currentrecord.linea_diasrepomax = Mycls.toint(txt_diasrepomax.Value);
                        m_currentrecord.linea_mesesabast = Mycls.toint(txt_mesesabast.Value);
                    }
                    // o si se agrego nuevo, insertar en grid y ventana
                    else if (m_estado == e_estado.e_estado_crear)
                    {
                        // Inserted at the top and selected, because the list is not reloaded after
                        // saving.
                        m_griddatasource.Insert(0, new list_inv_lineas()
                        {
                            linea_num = Mycls.toint(txt_id.Value),
                            linea_nombre = txt_descripcion.Text,
                            linea_tipo = combo_tipo.Columns[0].CellValue(combo_tipo.SelectedIndex).ToString(),
                            linea_codigo = txt_codigo.Text,
                            linea_diasrepomin = Mycls.toint(txt_diasrepomin.Value),
                            linea_diasrepomax = Mycls.toint(txt_diasrepomax.Value),
                            linea_mesesabast = Mycls.toint(txt_mesesabast.Value),
                        });
                        // Selecting index 0 puts the selection on the new row at the top.
                        grid_lista.SelectedIndex = 0;
                    }
                    // Going back to list mode happens only on success; a failed save keeps every
                    // field for another try.
                    m_estado = e_estado.e_estado_none;
                    m_currentrecord = null;
                    // Only the ID and description are cleared here. The other fields keep their
                    // values until LimpiarCampos runs on the next new or modify.
                    txt_id.Value = 0;
                    txt_descripcion.Text = "";

                    txt_id.ReadOnly = true;
                    txt_id.TabStop = false;
                    // Panels switch back in the reverse order of cmd_nuevo_Click, which returns
                    // the list to its docked place.
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.TableControl.Focus();

                }
                else
                {
                    // On a refused save the form stays in edit mode with focus on the description.
                    txt_descripcion.Focus();
                }

            }
            catch (Exception ex)
            {
                // An exception from the request leaves the form in edit mode, just like a refused
                // save.
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// Leaves list mode without sending anything; the grid row keeps its old values because
        /// edits only reach it after a successful save.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Same reset sequence as the success path of cmd_grabar_Click. The two must stay in
            // step so that both exits leave the same state.
            m_estado = e_estado.e_estado_none;
            m_currentrecord = null;
            txt_id.Value = 0;
            txt_descripcion.Text = "";

            txt_id.ReadOnly = true;
            txt_id.TabStop = false;
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.TableControl.Focus();
        }

        /// <summary>
        /// F5 opens the account search only when the field is editable; a single match fills the
        /// field and moves to the next control, any other result leaves the text as typed.
        /// </summary>
        private void ListCuentas(object sender, KeyEventArgs e)
        {
            // The sender is cast to C1TextBox, so a sender of any other type throws
            // InvalidCastException here.
            C1.Win.C1Input.C1TextBox txt = (C1.Win.C1Input.C1TextBox)sender;
            if (e.KeyCode == Keys.F5
                            && !e.Alt
                            && !e.Control
                            && !e.Shift
                            && !txt.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // The typed text is the starting filter for the account search.
                var lista = clscom.Lista_Cuentas(txt.Text, "4", true);

                // Only a single match (encontrado 1) fills the field; SendKeys then moves focus on
                // as if Tab were pressed.
                if (lista.encontrado == 1)
                {
                    txt.Text = lista.cta_codigo;
                    SendKeys.Send("{TAB}");
                }


            }
            else
            {
                // Every other key goes to the shared Enter handling.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // The numeric fields and the type combo share this key processing from sam3_core.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            // The switches use the Enter-only processing, the same as the else branch of
            // ListCuentas.
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Subscribed to panel_datos.Paint in InitializeComponent; that subscription must go if the
        /// method is removed.
        /// </summary>
        private void panel_datos_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The search box is read-only and only shows the text; focus goes back to the grid so keys
        /// keep passing through the grid KeyPress handler.
        /// </summary>
        private void txt_buscar_Enter(object sender, EventArgs e)
        {
            grid_lista.TableControl.Focus();
        }

        /// <summary>
        /// Shared by every account field; the sender gives the field to fill, so one handler serves
        /// all eight.
        /// </summary>
        private void txt_cta_venta_iva_ActionButtonKeyPressed(object sender, EventArgs e)
        {
            // The cast fits because each account box is a tormerix.sam_textbox whose action button
            // hot key is F5.
            tormerix.sam_textbox txt = (tormerix.sam_textbox)sender;
            // Same search call as ListCuentas, seeded with the field's current text.
            var lista = clscom.Lista_Cuentas(txt.Text, "4", true);
            if (lista.encontrado == 1)
            {
                txt.Text = lista.cta_codigo;
                SendKeys.Send("{TAB}");
            }
        }
        #endregion

        #region DISEÑO

        /// <summary>
        /// InitializeComponent never assigns it, so it stays null and Dispose skips it.
        /// base.Dispose disposes the child controls through the form's Controls collection.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Panel panel_lista;
        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label3;
        internal tormerix.sam_textbox txt_cta_costo_0;
        internal tormerix.sam_textbox txt_cta_costo_iva;
        internal tormerix.sam_textbox txt_cta_dev_0;
        internal tormerix.sam_textbox txt_cta_dev_iva;
        internal tormerix.sam_textbox txt_cta_desc_0;
        internal tormerix.sam_textbox txt_cta_desc_iva;
        internal tormerix.sam_textbox txt_cta_venta_0;
        internal tormerix.sam_textbox txt_codigo;
        internal tormerix.sam_textbox txt_cta_venta_iva;
        /// <summary>
        /// Filled in AddItem data mode by CargarVariosCombos. LimitToList allows only listed types
        /// to be chosen.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_tipo;
        /// <summary>
        /// The numeric edits in this form show "0" as NullText and have MaxLength 4, so entries run
        /// up to four digits.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_textbox txt_descripcion;
        internal System.Windows.Forms.Panel panel_comandos;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label label11;
        internal tormerix.sam_switch switch_id2;
        internal System.Windows.Forms.Label label14;
        internal C1.Win.C1Input.C1NumericEdit txt_diasrepomin;
        internal System.Windows.Forms.Label label13;
        internal tormerix.sam_switch switch_fexp;
        internal System.Windows.Forms.Label label12;
        internal tormerix.sam_switch switch_felab;
        internal System.Windows.Forms.Label label15;
        internal C1.Win.C1Input.C1NumericEdit txt_mesesabast;
        internal System.Windows.Forms.Label label16;
        internal C1.Win.C1Input.C1NumericEdit txt_diasrepomax;
        internal System.Windows.Forms.Label label17;
        internal C1.Win.C1Input.C1NumericEdit txt_prc_stockseg;
        /// <summary>
        /// AutoGenerateColumns and AllowEditing are off in the designer, so the grid shows only the
        /// columns from grid_lista_Init and cannot be edited in place.
        /// </summary>
        private Syncfusion.WinForms.DataGrid.SfDataGrid grid_lista;
        /// <summary>
        /// Read-only and out of the tab order. Only code writes its text, and txt_buscar_Enter
        /// sends focus back to the grid.
        /// </summary>
        private System.Windows.Forms.TextBox txt_buscar;
        internal tormerix.sam_button cmd_actualizar;

        /// <summary>
        /// components is null in this form, so only the base call does any work.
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
        /// Creates every control, then wraps property setup in SuspendLayout/ResumeLayout and
        /// BeginInit/EndInit so that layout and control initialization are completed at the end.
        /// The form sets KeyPreview so inv_mant_lineas_KeyDown sees the function keys first. It
        /// starts with panel_datos hidden and txt_id read-only, and docks panel_lista and
        /// panel_datos to the top with panel_comandos at the bottom. grid_lista_Init and
        /// CargarVariosCombos override several grid and combo settings at run time.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_mant_lineas));
            this.panel_lista = new System.Windows.Forms.Panel();
            this.cmd_actualizar = new tormerix.sam_button();
            this.txt_buscar = new System.Windows.Forms.TextBox();
            this.grid_lista = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.loadcircle = new tormerix.sam_spinner();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_prc_stockseg = new C1.Win.C1Input.C1NumericEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_diasrepomax = new C1.Win.C1Input.C1NumericEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_mesesabast = new C1.Win.C1Input.C1NumericEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_diasrepomin = new C1.Win.C1Input.C1NumericEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.switch_fexp = new tormerix.sam_switch();
            this.label12 = new System.Windows.Forms.Label();
            this.switch_felab = new tormerix.sam_switch();
            this.label11 = new System.Windows.Forms.Label();
            this.switch_id2 = new tormerix.sam_switch();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_cta_costo_0 = new tormerix.sam_textbox();
            this.txt_cta_costo_iva = new tormerix.sam_textbox();
            this.txt_cta_dev_0 = new tormerix.sam_textbox();
            this.txt_cta_dev_iva = new tormerix.sam_textbox();
            this.txt_cta_desc_0 = new tormerix.sam_textbox();
            this.txt_cta_desc_iva = new tormerix.sam_textbox();
            this.txt_cta_venta_0 = new tormerix.sam_textbox();
            this.txt_codigo = new tormerix.sam_textbox();
            this.txt_cta_venta_iva = new tormerix.sam_textbox();
            this.combo_tipo = new C1.Win.C1List.C1Combo();
            this.txt_id = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_descripcion = new tormerix.sam_textbox();
            this.panel_comandos = new System.Windows.Forms.Panel();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prc_stockseg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diasrepomax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mesesabast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diasrepomin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            this.panel_comandos.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.cmd_actualizar);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(672, 335);
            this.panel_lista.TabIndex = 16;
            this.panel_lista.TabStop = true;
            this.panel_lista.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_lista_Paint);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.ImageOffsetX = 3;
            this.cmd_actualizar.Location = new System.Drawing.Point(634, 3);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(33, 26);
            this.cmd_actualizar.TabIndex = 431;
            this.cmd_actualizar.Text = "";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // txt_buscar
            // 
            this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.ForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.txt_buscar.Location = new System.Drawing.Point(5, 3);
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.ReadOnly = true;
            this.txt_buscar.Size = new System.Drawing.Size(385, 26);
            this.txt_buscar.TabIndex = 430;
            this.txt_buscar.TabStop = false;
            this.txt_buscar.Enter += new System.EventHandler(this.txt_buscar_Enter);
            // 
            // grid_lista
            // 
            this.grid_lista.AccessibleName = "Table";
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowGrouping = false;
            this.grid_lista.AllowStandardTab = true;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.Location = new System.Drawing.Point(5, 32);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.RowHeaderWidth = 22D;
            this.grid_lista.RowHeight = 21;
            this.grid_lista.Size = new System.Drawing.Size(662, 298);
            this.grid_lista.Style.BorderColor = System.Drawing.Color.FromArgb(130, 130, 130);
            this.grid_lista.Style.CellStyle.Font.Size = 8F;
            this.grid_lista.Style.CurrentCellStyle.BorderThickness = Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin;
            this.grid_lista.Style.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.grid_lista.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(29, 29, 29);
            this.grid_lista.Style.RowHeaderStyle.Font.Size = 8F;
            this.grid_lista.Style.SelectionStyle.BackColor = System.Drawing.Color.Transparent;
            this.grid_lista.TabIndex = 0;
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.loadcircle);
            this.panel_datos.Controls.Add(this.label17);
            this.panel_datos.Controls.Add(this.txt_prc_stockseg);
            this.panel_datos.Controls.Add(this.label16);
            this.panel_datos.Controls.Add(this.txt_diasrepomax);
            this.panel_datos.Controls.Add(this.label15);
            this.panel_datos.Controls.Add(this.txt_mesesabast);
            this.panel_datos.Controls.Add(this.label14);
            this.panel_datos.Controls.Add(this.txt_diasrepomin);
            this.panel_datos.Controls.Add(this.label13);
            this.panel_datos.Controls.Add(this.switch_fexp);
            this.panel_datos.Controls.Add(this.label12);
            this.panel_datos.Controls.Add(this.switch_felab);
            this.panel_datos.Controls.Add(this.label11);
            this.panel_datos.Controls.Add(this.switch_id2);
            this.panel_datos.Controls.Add(this.Label10);
            this.panel_datos.Controls.Add(this.Label4);
            this.panel_datos.Controls.Add(this.Label5);
            this.panel_datos.Controls.Add(this.Label9);
            this.panel_datos.Controls.Add(this.Label2);
            this.panel_datos.Controls.Add(this.Label1);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.Label6);
            this.panel_datos.Controls.Add(this.Label3);
            this.panel_datos.Controls.Add(this.txt_cta_costo_0);
            this.panel_datos.Controls.Add(this.txt_cta_costo_iva);
            this.panel_datos.Controls.Add(this.txt_cta_dev_0);
            this.panel_datos.Controls.Add(this.txt_cta_dev_iva);
            this.panel_datos.Controls.Add(this.txt_cta_desc_0);
            this.panel_datos.Controls.Add(this.txt_cta_desc_iva);
            this.panel_datos.Controls.Add(this.txt_cta_venta_0);
            this.panel_datos.Controls.Add(this.txt_codigo);
            this.panel_datos.Controls.Add(this.txt_cta_venta_iva);
            this.panel_datos.Controls.Add(this.combo_tipo);
            this.panel_datos.Controls.Add(this.txt_id);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 335);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(672, 346);
            this.panel_datos.TabIndex = 17;
            this.panel_datos.Visible = false;
            this.panel_datos.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_datos_Paint);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(610, 6);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 50);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 191;
            this.loadcircle.Visible = true;
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Location = new System.Drawing.Point(221, 106);
            this.label17.Margin = new System.Windows.Forms.Padding(2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(127, 21);
            this.label17.TabIndex = 426;
            this.label17.Text = "% Stock seguridad:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_prc_stockseg
            // 
            this.txt_prc_stockseg.AcceptsEscape = false;
            this.txt_prc_stockseg.AutoSize = false;
            this.txt_prc_stockseg.BackColor = System.Drawing.Color.White;
            this.txt_prc_stockseg.CustomFormat = "0";
            this.txt_prc_stockseg.DisplayFormat.CustomFormat = "###0";
            this.txt_prc_stockseg.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prc_stockseg.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_prc_stockseg.EditFormat.CustomFormat = "###0";
            this.txt_prc_stockseg.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prc_stockseg.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_prc_stockseg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prc_stockseg.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prc_stockseg.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prc_stockseg.Location = new System.Drawing.Point(354, 106);
            this.txt_prc_stockseg.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prc_stockseg.MaxLength = 4;
            this.txt_prc_stockseg.Name = "txt_prc_stockseg";
            this.txt_prc_stockseg.NullText = "0";
            this.txt_prc_stockseg.Size = new System.Drawing.Size(47, 21);
            this.txt_prc_stockseg.TabIndex = 8;
            this.txt_prc_stockseg.Tag = null;
            this.txt_prc_stockseg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prc_stockseg.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prc_stockseg.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_prc_stockseg.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prc_stockseg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label16.Location = new System.Drawing.Point(221, 80);
            this.label16.Margin = new System.Windows.Forms.Padding(2);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(127, 21);
            this.label16.TabIndex = 424;
            this.label16.Text = "Días reposición máximo:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_diasrepomax
            // 
            this.txt_diasrepomax.AcceptsEscape = false;
            this.txt_diasrepomax.AutoSize = false;
            this.txt_diasrepomax.BackColor = System.Drawing.Color.White;
            this.txt_diasrepomax.CustomFormat = "0";
            this.txt_diasrepomax.DisplayFormat.CustomFormat = "###0";
            this.txt_diasrepomax.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diasrepomax.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_diasrepomax.EditFormat.CustomFormat = "###0";
            this.txt_diasrepomax.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diasrepomax.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_diasrepomax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_diasrepomax.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diasrepomax.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_diasrepomax.Location = new System.Drawing.Point(354, 80);
            this.txt_diasrepomax.Margin = new System.Windows.Forms.Padding(2);
            this.txt_diasrepomax.MaxLength = 4;
            this.txt_diasrepomax.Name = "txt_diasrepomax";
            this.txt_diasrepomax.NullText = "0";
            this.txt_diasrepomax.Size = new System.Drawing.Size(47, 21);
            this.txt_diasrepomax.TabIndex = 6;
            this.txt_diasrepomax.Tag = null;
            this.txt_diasrepomax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_diasrepomax.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_diasrepomax.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_diasrepomax.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_diasrepomax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Location = new System.Drawing.Point(6, 105);
            this.label15.Margin = new System.Windows.Forms.Padding(2);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(127, 21);
            this.label15.TabIndex = 422;
            this.label15.Text = "Meses abastecimiento:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mesesabast
            // 
            this.txt_mesesabast.AcceptsEscape = false;
            this.txt_mesesabast.AutoSize = false;
            this.txt_mesesabast.BackColor = System.Drawing.Color.White;
            this.txt_mesesabast.CustomFormat = "0";
            this.txt_mesesabast.DisplayFormat.CustomFormat = "###0";
            this.txt_mesesabast.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mesesabast.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_mesesabast.EditFormat.CustomFormat = "###0";
            this.txt_mesesabast.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mesesabast.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_mesesabast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mesesabast.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mesesabast.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_mesesabast.Location = new System.Drawing.Point(139, 105);
            this.txt_mesesabast.Margin = new System.Windows.Forms.Padding(2);
            this.txt_mesesabast.MaxLength = 4;
            this.txt_mesesabast.Name = "txt_mesesabast";
            this.txt_mesesabast.NullText = "0";
            this.txt_mesesabast.Size = new System.Drawing.Size(47, 21);
            this.txt_mesesabast.TabIndex = 7;
            this.txt_mesesabast.Tag = null;
            this.txt_mesesabast.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mesesabast.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_mesesabast.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_mesesabast.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_mesesabast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Location = new System.Drawing.Point(6, 80);
            this.label14.Margin = new System.Windows.Forms.Padding(2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(127, 21);
            this.label14.TabIndex = 420;
            this.label14.Text = "Días reposición mínimo:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_diasrepomin
            // 
            this.txt_diasrepomin.AcceptsEscape = false;
            this.txt_diasrepomin.AutoSize = false;
            this.txt_diasrepomin.BackColor = System.Drawing.Color.White;
            this.txt_diasrepomin.CustomFormat = "0";
            this.txt_diasrepomin.DisplayFormat.CustomFormat = "###0";
            this.txt_diasrepomin.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diasrepomin.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_diasrepomin.EditFormat.CustomFormat = "###0";
            this.txt_diasrepomin.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diasrepomin.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_diasrepomin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_diasrepomin.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diasrepomin.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_diasrepomin.Location = new System.Drawing.Point(139, 80);
            this.txt_diasrepomin.Margin = new System.Windows.Forms.Padding(2);
            this.txt_diasrepomin.MaxLength = 4;
            this.txt_diasrepomin.Name = "txt_diasrepomin";
            this.txt_diasrepomin.NullText = "0";
            this.txt_diasrepomin.Size = new System.Drawing.Size(47, 21);
            this.txt_diasrepomin.TabIndex = 5;
            this.txt_diasrepomin.Tag = null;
            this.txt_diasrepomin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_diasrepomin.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_diasrepomin.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_diasrepomin.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_diasrepomin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(426, 134);
            this.label13.Margin = new System.Windows.Forms.Padding(2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(124, 21);
            this.label13.TabIndex = 418;
            this.label13.Text = "Series: Ing. fecha expir.:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_fexp
            // 
            this.switch_fexp.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_fexp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_fexp.Location = new System.Drawing.Point(555, 134);
            this.switch_fexp.Margin = new System.Windows.Forms.Padding(2);
            this.switch_fexp.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_fexp.Name = "switch_fexp";
            this.switch_fexp.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_fexp.Size = new System.Drawing.Size(52, 22);
            this.switch_fexp.TabIndex = 12;
            this.switch_fexp.TextOff = "NO";
            this.switch_fexp.TextOn = "SI";
            this.switch_fexp.UseVisualStyleBackColor = false;
            this.switch_fexp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(221, 135);
            this.label12.Margin = new System.Windows.Forms.Padding(2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(127, 21);
            this.label12.TabIndex = 416;
            this.label12.Text = "Series: Ing. fecha elab.:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_felab
            // 
            this.switch_felab.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_felab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_felab.Location = new System.Drawing.Point(354, 135);
            this.switch_felab.Margin = new System.Windows.Forms.Padding(2);
            this.switch_felab.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_felab.Name = "switch_felab";
            this.switch_felab.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_felab.Size = new System.Drawing.Size(52, 22);
            this.switch_felab.TabIndex = 11;
            this.switch_felab.TextOff = "NO";
            this.switch_felab.TextOn = "SI";
            this.switch_felab.UseVisualStyleBackColor = false;
            this.switch_felab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(6, 136);
            this.label11.Margin = new System.Windows.Forms.Padding(2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(127, 21);
            this.label11.TabIndex = 414;
            this.label11.Text = "Series: Ing. segunda ID:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_id2
            // 
            this.switch_id2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_id2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_id2.Location = new System.Drawing.Point(139, 136);
            this.switch_id2.Margin = new System.Windows.Forms.Padding(2);
            this.switch_id2.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_id2.Name = "switch_id2";
            this.switch_id2.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_id2.Size = new System.Drawing.Size(52, 22);
            this.switch_id2.TabIndex = 10;
            this.switch_id2.TextOff = "NO";
            this.switch_id2.TextOn = "SI";
            this.switch_id2.UseVisualStyleBackColor = false;
            this.switch_id2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Location = new System.Drawing.Point(6, 266);
            this.Label10.Margin = new System.Windows.Forms.Padding(2);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(127, 21);
            this.Label10.TabIndex = 364;
            this.Label10.Text = "Cta. Costo Venta:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(6, 194);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(127, 21);
            this.Label4.TabIndex = 362;
            this.Label4.Text = "Cta. Ventas:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(6, 218);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(127, 21);
            this.Label5.TabIndex = 361;
            this.Label5.Text = "Cta. Desc. Ventas:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Location = new System.Drawing.Point(6, 242);
            this.Label9.Margin = new System.Windows.Forms.Padding(2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(127, 21);
            this.Label9.TabIndex = 360;
            this.Label9.Text = "Cta. Devolución:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(289, 170);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(133, 21);
            this.Label2.TabIndex = 359;
            this.Label2.Text = "Tarifa 0%:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(139, 170);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(132, 21);
            this.Label1.TabIndex = 358;
            this.Label1.Text = "Tarifa IVA:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(6, 5);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(127, 21);
            this.Label8.TabIndex = 357;
            this.Label8.Text = "ID:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(6, 30);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(127, 21);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "Descripción:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(6, 55);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(127, 21);
            this.Label6.TabIndex = 355;
            this.Label6.Text = "Tipo:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(296, 6);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(67, 21);
            this.Label3.TabIndex = 354;
            this.Label3.Text = "Código:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cta_costo_0
            // 
            this.txt_cta_costo_0.ActionButtonHotKey = tormerix.HotKeys.F5;
            this.txt_cta_costo_0.ActionButtonIcon = tormerix.SamActionIcon.search;
            this.txt_cta_costo_0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_costo_0.Location = new System.Drawing.Point(289, 266);
            this.txt_cta_costo_0.MaxLength = 17;
            this.txt_cta_costo_0.Name = "txt_cta_costo_0";
            this.txt_cta_costo_0.Size = new System.Drawing.Size(133, 21);
            this.txt_cta_costo_0.TabIndex = 20;
            this.txt_cta_costo_0.ActionButtonKeyPressed += new System.EventHandler(this.txt_cta_venta_iva_ActionButtonKeyPressed);
            // 
            // txt_cta_costo_iva
            // 
            this.txt_cta_costo_iva.ActionButtonHotKey = tormerix.HotKeys.F5;
            this.txt_cta_costo_iva.ActionButtonIcon = tormerix.SamActionIcon.search;
            this.txt_cta_costo_iva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_costo_iva.Location = new System.Drawing.Point(139, 266);
            this.txt_cta_costo_iva.MaxLength = 17;
            this.txt_cta_costo_iva.Name = "txt_cta_costo_iva";
            this.txt_cta_costo_iva.Size = new System.Drawing.Size(132, 21);
            this.txt_cta_costo_iva.TabIndex = 19;
            this.txt_cta_costo_iva.ActionButtonKeyPressed += new System.EventHandler(this.txt_cta_venta_iva_ActionButtonKeyPressed);
            // 
            // txt_cta_dev_0
            // 
            this.txt_cta_dev_0.ActionButtonHotKey = tormerix.HotKeys.F5;
            this.txt_cta_dev_0.ActionButtonIcon = tormerix.SamActionIcon.search;
            this.txt_cta_dev_0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_dev_0.Location = new System.Drawing.Point(289, 242);
            this.txt_cta_dev_0.MaxLength = 17;
            this.txt_cta_dev_0.Name = "txt_cta_dev_0";
            this.txt_cta_dev_0.Size = new System.Drawing.Size(133, 21);
            this.txt_cta_dev_0.TabIndex = 18;
            this.txt_cta_dev_0.ActionButtonKeyPressed += new System.EventHandler(this.txt_cta_venta_iva_ActionButtonKeyPressed);
            // 
            // txt_cta_dev_iva
            // 
            this.txt_cta_dev_iva.ActionButtonHotKey = tormerix.HotKeys.F5;
            this.txt_cta_dev_iva.ActionButtonIcon = tormerix.SamActionIcon.search;
            this.txt_cta_dev_iva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_dev_iva.Location = new System.Drawing.Point(139, 242);
            this.txt_cta_dev_iva.MaxLength = 17;
            this.txt_cta_dev_iva.Name = "txt_cta_dev_iva";
            this.txt_cta_dev_iva.Size = new System.Drawing.Size(132, 21);
            this.txt_cta_dev_iva.TabIndex = 17;
            this.txt_cta_dev_iva.ActionButtonKeyPressed += new System.EventHandler(this.txt_cta_venta_iva_ActionButtonKeyPressed);
            // 
            // txt_cta_desc_0
            // 
            this.txt_cta_desc_0.ActionButtonHotKey = tormerix.HotKeys.F5;
            this.txt_cta_desc_0.ActionButtonIcon = tormerix.SamActionIcon.search;
            this.txt_cta_desc_0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_desc_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cta_desc_0.Location = new System.Drawing.Point(289, 218);
            this.txt_cta_desc_0.MaxLength = 17;
            this.txt_cta_desc_0.Name = "txt_cta_desc_0";
            this.txt_cta_desc_0.Size = new System.Drawing.Size(133, 21);
            this.txt_cta_desc_0.TabIndex = 16;
            this.txt_cta_desc_0.WordWrap = false;
            this.txt_cta_desc_0.ActionButtonKeyPressed += new System.EventHandler(this.txt_cta_venta_iva_ActionButtonKeyPressed);
            // 
            // txt_cta_desc_iva
            // 
            this.txt_cta_desc_iva.ActionButtonHotKey = tormerix.HotKeys.F5;
            this.txt_cta_desc_iva.ActionButtonIcon = tormerix.SamActionIcon.search;
            this.txt_cta_desc_iva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_desc_iva.Location = new System.Drawing.Point(139, 218);
            this.txt_cta_desc_iva.MaxLength = 17;
            this.txt_cta_desc_iva.Name = "txt_cta_desc_iva";
            this.txt_cta_desc_iva.Size = new System.Drawing.Size(132, 21);
            this.txt_cta_desc_iva.TabIndex = 15;
            this.txt_cta_desc_iva.ActionButtonKeyPressed += new System.EventHandler(this.txt_cta_venta_iva_ActionButtonKeyPressed);
            // 
            // txt_cta_venta_0
            // 
            this.txt_cta_venta_0.ActionButtonHotKey = tormerix.HotKeys.F5;
            this.txt_cta_venta_0.ActionButtonIcon = tormerix.SamActionIcon.search;
            this.txt_cta_venta_0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_venta_0.Location = new System.Drawing.Point(289, 194);
            this.txt_cta_venta_0.MaxLength = 17;
            this.txt_cta_venta_0.Name = "txt_cta_venta_0";
            this.txt_cta_venta_0.Size = new System.Drawing.Size(133, 21);
            this.txt_cta_venta_0.TabIndex = 14;
            this.txt_cta_venta_0.ActionButtonKeyPressed += new System.EventHandler(this.txt_cta_venta_iva_ActionButtonKeyPressed);
            // 
            // txt_codigo
            // 
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.Location = new System.Drawing.Point(368, 6);
            this.txt_codigo.MaxLength = 5;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(54, 21);
            this.txt_codigo.TabIndex = 2;
            this.txt_codigo.WordWrap = false;
            // 
            // txt_cta_venta_iva
            // 
            this.txt_cta_venta_iva.ActionButtonHotKey = tormerix.HotKeys.F5;
            this.txt_cta_venta_iva.ActionButtonIcon = tormerix.SamActionIcon.search;
            this.txt_cta_venta_iva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_venta_iva.Location = new System.Drawing.Point(139, 194);
            this.txt_cta_venta_iva.MaxLength = 17;
            this.txt_cta_venta_iva.Name = "txt_cta_venta_iva";
            this.txt_cta_venta_iva.Size = new System.Drawing.Size(132, 21);
            this.txt_cta_venta_iva.TabIndex = 13;
            this.txt_cta_venta_iva.ActionButtonKeyPressed += new System.EventHandler(this.txt_cta_venta_iva_ActionButtonKeyPressed);
            // 
            // combo_tipo
            // 
            this.combo_tipo.AllowColSelect = true;
            this.combo_tipo.AllowSort = false;
            this.combo_tipo.AutoCompletion = true;
            this.combo_tipo.AutoDropDown = true;
            this.combo_tipo.AutoSize = false;
            this.combo_tipo.Caption = "";
            this.combo_tipo.CaptionHeight = 0;
            this.combo_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipo.ColumnCaptionHeight = 17;
            this.combo_tipo.ColumnFooterHeight = 17;
            this.combo_tipo.ColumnHeaders = false;
            this.combo_tipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipo.ExtendRightColumn = true;
            this.combo_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipo.Images"))));
            this.combo_tipo.ItemHeight = 15;
            this.combo_tipo.LimitToList = true;
            this.combo_tipo.Location = new System.Drawing.Point(139, 55);
            this.combo_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipo.MatchEntryTimeout = ((long)(2000));
            this.combo_tipo.MaxDropDownItems = ((short)(10));
            this.combo_tipo.MaxLength = 32767;
            this.combo_tipo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipo.Name = "combo_tipo";
            this.combo_tipo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipo.Size = new System.Drawing.Size(213, 21);
            this.combo_tipo.TabIndex = 4;
            this.combo_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
            // 
            // txt_id
            // 
            this.txt_id.AutoSize = false;
            this.txt_id.BackColor = System.Drawing.Color.White;
            this.txt_id.CustomFormat = "0";
            this.txt_id.DisplayFormat.CustomFormat = "###0";
            this.txt_id.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.EditFormat.CustomFormat = "###0";
            this.txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_id.Location = new System.Drawing.Point(139, 6);
            this.txt_id.Margin = new System.Windows.Forms.Padding(2);
            this.txt_id.MaxLength = 4;
            this.txt_id.Name = "txt_id";
            this.txt_id.NullText = "0";
            this.txt_id.ReadOnly = true;
            this.txt_id.Size = new System.Drawing.Size(47, 21);
            this.txt_id.TabIndex = 1;
            this.txt_id.TabStop = false;
            this.txt_id.Tag = null;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_id.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(281, 307);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 34);
            this.cmd_cancelar.TabIndex = 26;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(96, 307);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 34);
            this.cmd_grabar.TabIndex = 25;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(139, 30);
            this.txt_descripcion.MaxLength = 30;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(300, 21);
            this.txt_descripcion.TabIndex = 3;
            this.txt_descripcion.WordWrap = false;
            // 
            // panel_comandos
            // 
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_close);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_comandos.Location = new System.Drawing.Point(0, 701);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new System.Drawing.Size(672, 44);
            this.panel_comandos.TabIndex = 19;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(5, 6);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 34);
            this.cmd_nuevo.TabIndex = 1;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(201, 6);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 34);
            this.cmd_eliminar.TabIndex = 3;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Location = new System.Drawing.Point(573, 6);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(94, 34);
            this.cmd_close.TabIndex = 6;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(103, 6);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 34);
            this.cmd_modificar.TabIndex = 2;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // inv_mant_lineas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 745);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_mant_lineas";
            this.ShowInTaskbar = false;
            this.Text = "Control de líneas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_mant_lineas_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_lineas_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_lineas_Load);
            this.Shown += new System.EventHandler(this.inv_mant_lineas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_lineas_KeyDown);
            this.panel_lista.ResumeLayout(false);
            this.panel_lista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_prc_stockseg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diasrepomax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mesesabast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diasrepomin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            this.panel_comandos.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
