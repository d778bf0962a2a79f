/*
 * A modal account picker that loads accounts from the server, filtered by a search string the user
 * types straight into the grid, and hands the chosen row back to the caller. Shown starts the
 * first load, which can preselect a previous account. After that a UI timer reloads the list once
 * typing pauses and the text has changed. m_cargando stops loads from overlapping and keeps
 * programmatic selection from resetting the search. Accepting copies the selected row into
 * m_return_cuenta and closes with DialogResult.OK; when soloaux is set, only rows whose
 * cta_auxiliar is "A" are accepted.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Syncfusion.WinForms.DataGrid.Styles;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using SamServer;
using Syncfusion.WinForms.DataGrid.Events;

namespace sam3_api {
    public partial class cont_lista_cuentas : Form {
        /// <summary>
        /// Account code to find and select after the first load; only its first character is sent
        /// as the search text. It is cleared after that load.
        /// </summary>
        string m_cta_previa = "";
        /// <summary>
        /// Search text for the first load when no previous account is given; it is also cleared
        /// after that load.
        /// </summary>
        string m_cta_grupo = "";
        private bool m_soloaux = false;
        /// <summary>
        /// The caller reads this after OK. encontrado becomes 1 only in cmd_ok_Click, so it stays 0
        /// when the dialog is cancelled.
        /// </summary>
        public mod_cont_cuentas_mini m_return_cuenta = new mod_cont_cuentas_mini { encontrado = 0, cta_codigo = "", cta_nombre = "" };
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Cell range last copied to the clipboard. QueryCellStyle draws a border around it while
        /// RowIndex &gt;= 0.
        /// </summary>
        sam3_theme_cellcoord m_copiedcell = new sam3_theme_cellcoord();

        /// <summary>
        /// When true, the next typed character or backspace first clears the search box.
        /// SelectionChanged sets it after the user moves around the grid, so new typing starts a
        /// fresh search instead of appending.
        /// </summary>
        bool m_resetsearch = true;
        /// <summary>
        /// Text used by the last load. The timer compares the box against it so an unchanged search
        /// is not reloaded.
        /// </summary>
        string m_lastsearch_string = "";

        bool m_cargando = false;
        /// <summary>
        /// Time of the last edit to the search text. It starts as DateTime.MinValue, so the first
        /// tick already passes the delay check.
        /// </summary>
        DateTime m_lastseach_time;

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and can touch controls. Load sets
        /// its interval and Shown enables it.
        /// </summary>
        Timer m_timer_search = new Timer();

        /// <summary>
        /// Both strings must be non-null because Trim is called on them.
        /// </summary>
        public cont_lista_cuentas(string ctaprevia, string ctagrupo, bool soloaux) {
            InitializeComponent();
            m_cta_previa = ctaprevia.Trim();
            m_cta_grupo = ctagrupo.Trim();
            m_soloaux = soloaux;
        }

        /// <summary>
        /// Restores the saved position and builds the grid columns. KeyPress is hooked on the
        /// TableControl, which receives the grid's keystrokes. The timer is configured here but not
        /// started.
        /// </summary>
        private void cont_cuentas_lista_Load(object sender, EventArgs e) {
            loadcircle.Stop();

            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            GridLista_Init();

            grid_lista.TableControl.KeyPress += grid_lista_TableControl_KeyPress;

            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
        }

        /// <summary>
        /// Stops and disposes the timer, then saves the position that Load restores next time.
        /// </summary>
        private void cont_cuentas_lista_FormClosed(object sender, FormClosedEventArgs e) {
            m_timer_search.Enabled = false;
            m_timer_search.Dispose();
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// The first load runs here so the form is already visible while the spinner turns.
        /// GridLista_Cargar is async void and returns at its first await, so the timer can tick
        /// during the load; m_cargando blocks those ticks.
        /// </summary>
        private void cont_cuentas_lista_Shown(object sender, EventArgs e) {
            txt_buscar.Text = "";
            GridLista_Cargar();
            m_timer_search.Enabled = true;
        }

        /// <summary>
        /// The designer turns off AutoGenerateColumns, so only these five columns appear. Their
        /// MappingName values must match the field names in the server's cont_cuentas table.
        /// </summary>
        private void GridLista_Init() {

            grid_lista.Style.HeaderStyle.Font = new GridFontInfo(sam3_styles.GridRowFontNormal);
            grid_lista.Style.CellStyle!.Font = new GridFontInfo(sam3_styles.GridRowFontNormal);

            grid_lista.RowHeight = sam3_styles.GridRowHeight;
            grid_lista.HeaderRowHeight = sam3_styles.GridHeaderHeight;

            grid_lista.Style.CellStyle!.Borders.All = new GridBorder(GridBorderStyle.Solid, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
            grid_lista.Style.CellStyle!.Borders.Bottom = new GridBorder(GridBorderStyle.Dash, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
            grid_lista.Style.CellStyle!.Borders.Right = new GridBorder(GridBorderStyle.Dash, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);

            grid_lista.Style.CurrentCellStyle!.BackColor = Color.Transparent;
            grid_lista.Style.CurrentCellStyle!.BorderColor = sam3_styles.GridCurrentCellBorderColor;
            grid_lista.Style.CurrentCellStyle!.BorderThickness = sam3_styles.GridCurrentCellBorderWeight;
            grid_lista.Style.CurrentCellStyle!.TextColor = Color.Black;

            grid_lista.Style.SelectionStyle!.BackColor = Color.Transparent;
            grid_lista.Style.SelectionStyle!.TextColor = Color.Black;

            ContextMenuStrip MenuGrid = new ContextMenuStrip();
            ToolStripMenuItem MenuItemCopiarCelda = new ToolStripMenuItem("Copiar celda");
            ToolStripMenuItem MenuItemCopiarFila = new ToolStripMenuItem("Copiar fila");
            ToolStripMenuItem MenuItemPegarBusqueda = new ToolStripMenuItem("Pegar búsqueda");
            MenuItemCopiarCelda.Click += MenuItemCopiarCelda_Click;
            MenuItemCopiarFila.Click += MenuItemCopiarFila_Click;
            MenuItemPegarBusqueda.Click += MenuItemPegarBusqueda_Click;
            MenuGrid.Items.Add(MenuItemCopiarCelda);
            MenuGrid.Items.Add(MenuItemCopiarFila);
            MenuGrid.Items.Add(new ToolStripSeparator());
            MenuGrid.Items.Add(MenuItemPegarBusqueda);
            grid_lista.ContextMenuStrip = MenuGrid;

            grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "cta_codigo", HeaderText = "Código", Width = 150 });
            grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "cta_clave", HeaderText = "Clave", Width = 70 });
            grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "cta_nombre", HeaderText = "Descripción", Width = 410 });
            grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "cta_auxiliar", HeaderText = "Aux", Width = 40 });
            grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "cta_tipo", HeaderText = "Tipo", Width = 40 });

            grid_lista.Columns["cta_codigo"]!.CellStyle.TextMargins = new Padding(1, 0, 1, 0);
            grid_lista.Columns["cta_nombre"]!.CellStyle.TextMargins = new Padding(1, 0, 1, 0);

            grid_lista.Columns["cta_auxiliar"]!.CellStyle.HorizontalAlignment = HorizontalAlignment.Center;
            grid_lista.Columns["cta_tipo"]!.CellStyle.HorizontalAlignment = HorizontalAlignment.Center;
        }

        /// <summary>
        /// Reloads only when no load is running, more than m_searchloadtime ms have passed since
        /// the last edit, and the text differs from the last search. For example, with 500 ms,
        /// typing "C" then "A" 200 ms later waits until 500 ms after the "A".
        /// </summary>
        private void m_timer_search_Tick(object sender, EventArgs e) {
            if (!m_cargando) {
                if (((TimeSpan)(DateTime.Now - m_lastseach_time)).TotalMilliseconds > sam3_core.m_searchloadtime
                   && txt_buscar.Text != m_lastsearch_string) {
                    GridLista_Cargar();
                }
            }
        }

        /// <summary>
        /// The flag is set before the first await, which prevents a second load from starting.
        /// Every exception is caught inside, because an async void method cannot pass one to a
        /// caller.
        /// </summary>
        private async void GridLista_Cargar() {
            if (!m_cargando) {
                m_cargando = true;
                loadcircle.Start();

                cmd_ok.Enabled = false;

                try {
                    // Runs only on the first load, since both fields are emptied below. For
                    // example, a previous account "1105" searches for "1".
                    if (m_cta_previa != "") {
                        txt_buscar.Text = m_cta_previa.Substring(0, 1);
                    } else if (m_cta_grupo != "") {
                        txt_buscar.Text = m_cta_grupo;
                    }

                    // Recorded before the request so the timer does not start the same search
                    // again while the reply is pending.
                    m_lastsearch_string = txt_buscar.Text;

                    grid_lista.SearchController.ClearSearch();

                    // The search text is URL-escaped and appended as the buscar query parameter.
                    mod_apiresp resp = await clscom.Api_Get("srv_app","cont_lista_cuentas","&buscar="+Uri.EscapeDataString(txt_buscar.Text));

                    // If the response is not valid, the grid keeps its previous data and count.
                    if (resp.valido) {
                        // The reply holds a "cont_cuentas" array, which becomes the grid's
                        // DataTable, and a "config" array whose first element carries the
                        // "registros" count.
                        JObject ? jSerie = JsonConvert.DeserializeObject<JObject>(resp.content!);
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jSerie!["cont_cuentas"]!.ToString())!;
                        label_registros.Text = jSerie!["config"]![0]!["registros"]!.ToString();

                        if (m_cta_previa.Trim() != "") {
                            grid_lista.SearchController.AllowHighlightSearchText = true;
                            grid_lista.SearchController.SearchColumns.Add("cta_codigo");
                            // Searches only the code column for the full previous code. The found
                            // row index is reduced by 1 to give the SelectedIndex position. If the
                            // code is not found, the first row is selected instead.
                            if (grid_lista.SearchController.FindNext(m_cta_previa)) {
                                grid_lista.SelectedIndex = grid_lista.SearchController.CurrentRowColumnIndex.RowIndex - 1;
                            } else {
                                grid_lista.SelectedIndex = 0;
                            }
                        } else {
                            grid_lista.SelectedIndex = 0;
                        }
                    }

                    m_cta_previa = "";
                    m_cta_grupo = "";

                    // Focus returns to the TableControl so further keystrokes reach its KeyPress
                    // handler.
                    grid_lista.TableControl.Focus();

                } catch (Exception x) {
                    // Control continues below after the error is shown, so the spinner, the OK
                    // button and the loading flag are always reset.
                    clscom.msgerror_ex(x);
                }

                loadcircle.Stop();
                cmd_ok.Enabled = true;
                m_cargando = false;
            }
        }

        /// <summary>
        /// Appends the text in upper case and stamps the edit time so the timer waits for a pause.
        /// If a reset is pending, it first clears the box and restores the active colors. For
        /// example, with a reset pending and "CAJA" shown, typing "b" leaves "B".
        /// </summary>
        private void IncrementarBusqueda(string buscar) {
            if (m_resetsearch) {
                txt_buscar.Text = "";
                txt_buscar.BackColor = sam3_styles.ColorWhiteIsNotWhite;
                txt_buscar.ForeColor = sam3_styles.ColorBlackIsNotBlack;
                m_resetsearch = false;
            }
            txt_buscar.Text += buscar.ToUpper();
            m_lastseach_time = DateTime.Now;
        }

        // Eventos //

        private void grid_lista_TableControl_KeyPress(object sender, KeyPressEventArgs e) {

            int k = e.KeyChar;

            // permite seleccionar o copiar el label y textbox
            if (Control.ModifierKeys.HasFlag(Keys.Control) || Control.ModifierKeys.HasFlag(Keys.Alt)) {
                return;
            }

            // Backspace normally removes the last character, turning "CAJ" into "CA". With a reset
            // pending it clears the whole text instead.
            if (k == (int)Keys.Back) { // backspace
                e.Handled = true;
                if (m_resetsearch) {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = sam3_styles.ColorWhiteIsNotWhite;
                    txt_buscar.ForeColor = sam3_styles.ColorBlackIsNotBlack;
                    m_resetsearch = false;
                } else if (txt_buscar.Text.Length > 1) {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                } else if (txt_buscar.Text.Length == 1) {
                    txt_buscar.Text = "";
                }
                m_lastseach_time = DateTime.Now;
            } else if (k == (int)Keys.Escape) { // esc
                // The timer stops before closing so no tick can start a load on a closing form.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cerrar.PerformClick();
            } else if (k != (int)Keys.Enter) { // enter
                e.Handled = true;
                IncrementarBusqueda(e.KeyChar.ToString());
            }
        }

        private void grid_lista_TableControl_KeyDown(object sender, KeyEventArgs e) {

        }

        /// <summary>
        /// Ctrl+C or Ctrl+Insert copies the current cell, and adding Shift copies the whole row.
        /// Ctrl+V appends clipboard text to the search. Return accepts, and SuppressKeyPress keeps
        /// the KeyPress handler from seeing it.
        /// </summary>
        private void grid_lista_CurrentCellKeyDown(object sender, CurrentCellKeyEventArgs e) {

            if (e.KeyEventArgs.Control && !e.KeyEventArgs.Shift) {
                if (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.Insert)) {
                    e.KeyEventArgs.Handled = true;
                    sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, false);
                }
            }

            if (e.KeyEventArgs.Control && e.KeyEventArgs.Shift) {
                if (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.Insert)) {
                    e.KeyEventArgs.Handled = true;
                    sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, true);
                }
            }

            if (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.V) {
                if (Clipboard.ContainsText()) {
                    e.KeyEventArgs.Handled = true;
                    IncrementarBusqueda(Clipboard.GetText());
                }
            }

            if (e.KeyEventArgs.KeyCode == Keys.Return) {
                e.KeyEventArgs.Handled = true;
                e.KeyEventArgs.SuppressKeyPress = true;
                cmd_ok.PerformClick();
            }
        }

        /// <summary>
        /// Outlines the copied range: the start column gets a left border, the end column a right
        /// border, and every cell in it gets top and bottom borders. Other selected rows get
        /// selection borders, which vary with whether the grid has focus.
        /// </summary>
        private void grid_lista_QueryCellStyle(object sender, QueryCellStyleEventArgs e) {

            if (!(e.DataRow.RowData is System.Data.DataRowView)) {
                return;
            }

            if (m_copiedcell.RowIndex >= 0 && e.ColumnIndex >= m_copiedcell.ColumnStartIndex && e.ColumnIndex <= m_copiedcell.ColumnEndIndex && e.RowIndex == m_copiedcell.RowIndex) {
                if (e.ColumnIndex == m_copiedcell.ColumnStartIndex) {
                    e.Style.Borders.Left = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                }
                if (e.ColumnIndex == m_copiedcell.ColumnEndIndex) {
                    e.Style.Borders.Right = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                }
                e.Style.Borders.Top = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                e.Style.Borders.Bottom = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
            } else if (grid_lista.SelectedItems.Contains(e.DataRow.RowData)) {
                e.Style.Borders = sam3_styles.GetSelectedBorderInfo(e.ColumnIndex, grid_lista.Columns.Count, grid_lista.TableControl.Focused);
            }
        }

        /// <summary>
        /// Rows whose cta_auxiliar is "G" use the active text color. For a selected row, the
        /// grid-wide selection text color is also set, so selected text matches that row's kind.
        /// </summary>
        private void grid_lista_QueryRowStyle(object sender, QueryRowStyleEventArgs e) {

            if (!(e.RowData is DataRowView rowView)) {
                return;
            }

            if (grid_lista.SelectedItems.Contains(rowView)) {
                if (rowView["cta_auxiliar"]!.ToString()! == "G") {
                    grid_lista.Style.SelectionStyle.TextColor = e.Style.TextColor = sam3_styles.GridRowActiveTextColor;
                } else {
                    grid_lista.Style.SelectionStyle.TextColor = e.Style.TextColor = sam3_styles.GridRowNormalTextColor;
                }
            }

            if (rowView["cta_auxiliar"]!.ToString()! == "G") {
                e.Style.TextColor = sam3_styles.GridRowActiveTextColor;
            }
        }

        /// <summary>
        /// Runs only for user moves, not during loads. It greys the search box and arms the reset
        /// so the next keystroke starts a new search.
        /// </summary>
        private void grid_lista_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (!m_resetsearch && !m_cargando) {
                txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                txt_buscar.ForeColor = Color.Gray;
                m_resetsearch = true;
            }
        }


        // Menú Contextual //

        private void MenuItemCopiarCelda_Click(object sender, EventArgs e) {
            sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, false);
        }

        private void MenuItemCopiarFila_Click(object sender, EventArgs e) {
            sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, true);
        }

        /// <summary>
        /// Appends clipboard text to the search, the same as Ctrl+V.
        /// </summary>
        private void MenuItemPegarBusqueda_Click(object sender, EventArgs e) {
            IncrementarBusqueda(Clipboard.GetText());
        }


        private void cmd_cancelar_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Beeps if no data row is selected. With soloaux, a row that is not "A" shows an error and
        /// keeps the form open. Otherwise the row is copied out, with cta_tipo trimmed, and the
        /// form closes with OK.
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e) {
            grid_lista.TableControl.Focus();
            if (grid_lista.SelectedItem is DataRowView) {
                DataRowView drv = (DataRowView)grid_lista.SelectedItem;
                if (!m_soloaux || drv["cta_auxiliar"].ToString() == "A") {
                    m_return_cuenta.cta_codigo = drv["cta_codigo"].ToString();
                    m_return_cuenta.cta_nombre = drv["cta_nombre"].ToString();
                    m_return_cuenta.cta_auxiliar = drv["cta_auxiliar"].ToString();
                    m_return_cuenta.cta_tipo = drv["cta_tipo"].ToString().Trim();
                    m_return_cuenta.encontrado = 1;
                    DialogResult = DialogResult.OK;
                    Close();
                } else {
                    clscom.msgerror("Cuenta no permitida.");
                }
            } else {
                sam3_styles.Beep();
            }

        }
    }
}
