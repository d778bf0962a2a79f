/*
 * Maintains warranty rows keyed by line, brand and article code through a server API, using one
 * form with a browse list and an edit panel. Shown builds the grid columns and fills the grid from
 * "fact_mant_garantias_lista". Keys typed on the grid build a search text, and a timer sends it
 * back to the same call once typing has paused. m_estado gates the commands: New, Modify and
 * Delete start only from the browse state, while Save and Cancel return to it and swap panel_datos
 * back for the list. Successful saves and deletes patch the bound list in place instead of
 * reloading it.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using Syncfusion.Data.Extensions;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Styles;
using SamServer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_mant_garantias : Form
    {
        /// <summary>
        /// Carries the server calls, message boxes and lookup dialogs this form uses.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Stays e_estado_none while browsing. It becomes e_estado_crear after New and
        /// e_estado_modificar only after a Modify load succeeds. Escape, F10 and the command
        /// handlers branch on it.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// When true, the next search key starts a new search text instead of appending to the old
        /// one. A key that starts a search sets it false, and a selection change sets it back to
        /// true.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Set for the whole of a list load. It blocks overlapping loads and stops the timer and
        /// SelectionChanged from acting mid-load.
        /// </summary>
        private bool m_cargando = false;
        /// <summary>
        /// The text last sent to the server. The timer reloads only when txt_buscar differs from
        /// it.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// Time of the last search keystroke. Until the first keystroke it holds DateTime.MinValue,
        /// so the elapsed-time check in the tick passes at once.
        /// </summary>
        private DateTime m_lastseach_time;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and can touch controls directly. It
        /// is enabled in Shown and disabled on closing.
        /// </summary>
        private Timer m_timer_search = new Timer();

        /// <summary>
        /// Filled by GridCellRowCopyData and read by QueryCellStyle to outline the copied cell or
        /// row.
        /// </summary>
        private sam3_theme_cellcoord m_copiedcell = new sam3_theme_cellcoord();

        /// <summary>
        /// Bound to the grid. Each load replaces it with a new list, while save and delete edit it
        /// in place so the grid updates without a server reload.
        /// </summary>
        private BindingList<SamServer.list_fact_garantias> m_griddatasource = new BindingList<SamServer.list_fact_garantias>();
        /// <summary>
        /// The row being edited or deleted. New, Save and Cancel set it to null. In modify mode
        /// Save writes the new values into this same object, which is the grid's row.
        /// </summary>
        private SamServer.list_fact_garantias m_currentrecord = new SamServer.list_fact_garantias();

        public fact_mant_garantias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops both spinners so they run only during calls, and restores the saved position,
        /// falling back to the designer position. The fixed heights override the designer sizes.
        /// Grid events are wired here rather than in the designer. The timer gets its interval now,
        /// but it stays disabled until Shown.
        /// </summary>
        private void inv_mant_lineas_Load(System.Object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            this.loadcircle2.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            this.panel_lista.Height = 400;
            this.Height = 485;

            this.m_estado = e_estado.e_estado_none; // 0=Browsing / 2=Insert / 3=Edit

            this.grid_lista.Enter += this.grid_lista_Enter;
            this.grid_lista.Leave += this.grid_lista_Leave;
            this.grid_lista.TableControl.KeyPress += this.grid_lista_TableControl_KeyPress;
            this.grid_lista.CurrentCellKeyDown += this.grid_lista_CurrentCellKeyDown;
            this.grid_lista.QueryCellStyle += this.grid_lista_QueryCellStyle;
            this.grid_lista.SelectionChanged += this.grid_lista_SelectionChanged;

            this.m_timer_search.Interval = sam3_core.m_searchinterval;
            this.m_timer_search.Tick += this.m_timer_search_Tick;
        }

        /// <summary>
        /// Columns are built and the first load starts once the form is visible. The timer is
        /// enabled while that async load is still pending; m_cargando keeps any tick from starting
        /// a second load.
        /// </summary>
        private void inv_mant_lineas_Shown(System.Object sender, EventArgs e)
        {
            this.grid_lista_Init();
            this.grid_lista_Cargar(false);
            this.m_timer_search.Enabled = true;
        }

        private void inv_mant_lineas_FormClosing(System.Object sender, FormClosingEventArgs e)
        {
            // Stops the timer so no tick starts a load while the form is closing.
            this.m_timer_search.Enabled = false;
        }

        private void inv_mant_lineas_FormClosed(System.Object sender, FormClosedEventArgs e)
        {
            // A minimized form does not report its normal position, so the position is saved only
            // when the form is not minimized.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees shortcut keys before the focused control does.
        /// Escape and F10 depend on m_estado. F4, F6 and F3 click their buttons in any state, and
        /// those handlers then check the state themselves.
        /// </summary>
        private void inv_mant_lineas_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // al presionar ESCAPE
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // SuppressKeyPress keeps the matching KeyPress from reaching the grid's search
                // handler or an input field.
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    this.cmd_close.PerformClick();
                }
                else
                {
                    this.cmd_cancelar.PerformClick();
                }

                return;
            }

            // al presionar F4
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_nuevo.PerformClick();
                return;
            }

            // al presionar F6
            if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_modificar.PerformClick();
                return;
            }

            // al presionar F10
            if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    // In browse mode F10 reloads the list and selects the first row instead of
                    // saving.
                    grid_lista_Cargar(false);
                }
                else
                {
                    this.cmd_grabar.PerformClick();
                }

                return;
            }

            // al presionar F3
            if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_eliminar.PerformClick();
            }
        }

        private void panel_lista_Paint(System.Object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// A reload starts only when no load is running, the user has paused longer than
        /// m_searchloadtime milliseconds, and the text changed. For example, after "AB" is typed
        /// quickly each key resets the clock; once the pause passes the limit, "AB" differs from ""
        /// and the list loads.
        /// </summary>
        private void m_timer_search_Tick(System.Object sender, EventArgs e)
        {
            if (m_cargando == false)
            {
                if ((System.DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                {
                    if (this.txt_buscar.Text != m_lastsearch_string)
                        grid_lista_Cargar(false);
                }
            }
        }

        /// <summary>
        /// Reloads while keeping the row position (recordarrow true). During an edit it only beeps,
        /// so the list cannot change under the open record.
        /// </summary>
        private void cmd_actualizar_Click(System.Object sender, EventArgs e)
        {
            this.grid_lista.TableControl.Focus();
            if (this.m_estado == e_estado.e_estado_none)
            {
                grid_lista_Cargar(true);
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /* INICIA CONTROLES DE GRID */

        private void grid_lista_Init()
        {   
            // Applies the shared grid styles, attaches the copy/paste context menu and defines the
            // fixed column set.
            try
            {
                this.grid_lista.Style.HeaderStyle.Font = new GridFontInfo(sam3_styles.GridRowFontNormal);
                this.grid_lista.Style.CellStyle.Font = new GridFontInfo(sam3_styles.GridRowFontNormal);
                this.grid_lista.RowHeight = sam3_styles.GridRowHeight;
                this.grid_lista.HeaderRowHeight = sam3_styles.GridHeaderHeight;
                this.grid_lista.Style.CellStyle.Borders.All = new GridBorder(GridBorderStyle.Solid, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
                this.grid_lista.Style.CellStyle.Borders.Bottom = new GridBorder(GridBorderStyle.Dotted, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
                this.grid_lista.Style.CellStyle.Borders.Right = new GridBorder(GridBorderStyle.Dotted, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
                this.grid_lista.Style.CurrentCellStyle.BackColor = Color.Transparent;
                this.grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
                this.grid_lista.Style.CurrentCellStyle.BorderThickness = sam3_styles.GridCurrentCellBorderWeight;
                this.grid_lista.Style.CurrentCellStyle.TextColor = Color.Black;
                this.grid_lista.Style.SelectionStyle.BackColor = Color.Transparent;
                this.grid_lista.Style.SelectionStyle.TextColor = Color.Black;
                ContextMenuStrip menu_grid = new ContextMenuStrip();
                // The variable names are swapped relative to their texts, but each text matches
                // its handler: "Copiar celda" copies the cell and "Copiar fila" copies the row.
                var menu_grid_copyrow = new ToolStripMenuItem("Copiar celda");
                var menu_grid_copycell = new ToolStripMenuItem("Copiar fila");
                var menu_grid_searchpaste = new ToolStripMenuItem("Pegar búsqueda");
                menu_grid_copyrow.Click += this.MenuResItemCopiarCelda_Click;
                menu_grid_copycell.Click += this.MenuResItemCopiarFila_Click;
                menu_grid_searchpaste.Click += this.MenuItemPegarBusqueda_Click;
                menu_grid.Items.Add(menu_grid_copyrow);
                menu_grid.Items.Add(menu_grid_copycell);
                menu_grid.Items.Add(new ToolStripSeparator());
                menu_grid.Items.Add(menu_grid_searchpaste);
                this.grid_lista.ContextMenuStrip = menu_grid;

                // limpiamos columnas
                this.grid_lista.Columns.Clear();

                // The format has positive;negative;zero sections. For example, 5 shows "5", a zero
                // shows blank, and -5 shows "5" because the negative section has no minus sign.
                this.grid_lista.Columns.Add(new GridNumericColumn { MappingName = "garant_linea", HeaderText = "Línea", Width = 50, Format = "0;0; " });
                this.grid_lista.Columns.Add(new GridNumericColumn { MappingName = "garant_marca", HeaderText = "Marca", Width = 50, Format = "0;0; " });
                this.grid_lista.Columns.Add(new GridTextColumn { MappingName = "garant_articulo", HeaderText = "Artículo", Width = 140});
                this.grid_lista.Columns.Add(new GridTextColumn { MappingName = "garant_descripcion", HeaderText = "Descripción", Width = 430});
                this.grid_lista.Columns.Add(new GridNumericColumn { MappingName = "garant_meses", HeaderText = "Meses", Width = 50, Format = "0;0; " });

                this.grid_lista.Columns["garant_linea"].CellStyle.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                this.grid_lista.Columns["garant_marca"].CellStyle.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                this.grid_lista.Columns["garant_articulo"].CellStyle.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
                this.grid_lista.Columns["garant_meses"].CellStyle.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                this.grid_lista.Columns["garant_descripcion"].CellStyle.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;

                this.grid_lista.Columns["garant_articulo"].CellStyle.TextMargins = new Padding(1, 0, 1, 0);
                this.grid_lista.Columns["garant_descripcion"].CellStyle.TextMargins = new Padding(1, 0, 1, 0);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Loads the list for the current search text. recordarrow true puts the selection back on
        /// the row index it had before; false selects the first row. A call made while another load
        /// runs returns at once without loading.
        /// </summary>
        private async void grid_lista_Cargar(bool recordarrow)
        {
            if (m_cargando == true)
            {
                this.loadcircle.Stop();
                this.loadcircle2.Stop();
                return;
            }
            m_cargando = true;
            this.loadcircle.Start();
            this.loadcircle2.Start();
            try {
                // Read before the data source is replaced, because the new source resets the
                // selection.
                int lastrow = grid_lista.SelectedIndex;

                // Recorded before the await so timer ticks during the request do not see the text
                // as changed.
                this.m_lastsearch_string = this.txt_buscar.Text;
                // Escaped for the query string. For example, "A&B" becomes "A%26B", so it is not
                // split into two parameters.
                string accion_datos = "buscar=" + Uri.EscapeDataString(this.txt_buscar.Text);
                mod_apiresp resultapi = await clscom.Api_Get("srv_fact", "fact_mant_garantias_lista", accion_datos);
                if (resultapi.valido)
                {
                    JObject json = JsonConvert.DeserializeObject<JObject>(resultapi.content);
                    // The rows sit under the key "fact_garantias" of the response object. A new
                    // BindingList replaces the old one, so rows held from before are no longer in
                    // the grid's list.
                    this.m_griddatasource = JsonConvert.DeserializeObject<BindingList<SamServer.list_fact_garantias>>(json["fact_garantias"].ToString());
                    this.grid_lista.DataSource = this.m_griddatasource;
                    this.grid_lista.TableControl.Focus();
                    
                    // The selection is set only when the view has records. An empty result leaves
                    // no row selected.
                    if (this.grid_lista.View != null && this.grid_lista.View.Records.Count > 0)
                    {
                        if (recordarrow)
                        {
                            this.grid_lista.SelectedIndex = lastrow;
                        }
                        else
                        {
                            this.grid_lista.SelectedIndex = 0;
                        }
                    }
                }
            } catch (Exception ex) {clscom.msgerror_ex(ex);}

            // Reached after the catch as well, so a failed call still clears the flag and later
            // loads can run.
            m_cargando = false;
            this.loadcircle.Stop();
            this.loadcircle2.Stop();
        }

        private void grid_lista_Click(Object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The current cell border switches between active and inactive colors. Invalidate repaints
        /// it with the new color.
        /// </summary>
        private void grid_lista_Enter(System.Object sender, EventArgs e)
        {
            this.grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
            this.grid_lista.TableControl.Invalidate();
        }

        private void grid_lista_Leave(System.Object sender, EventArgs e)
        {
            this.grid_lista.Style.CurrentCellStyle.BorderColor =  sam3_styles.GridCurrentCellInactBorderColor;
            this.grid_lista.TableControl.Invalidate();
        }

        /// <summary>
        /// Turns typed characters into the search text. Ctrl and Alt combinations pass through so
        /// copy and paste reach CurrentCellKeyDown. Backspace either starts a fresh empty search or
        /// drops one character ("ABC" becomes "AB"). Escape closes or cancels. Enter is left to the
        /// grid. Every other character is appended.
        /// </summary>
        private void grid_lista_TableControl_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            int ikeychar = (int)e.KeyChar;

            // Si presionan CONTROL o ALT: pasamos
            if (Control.ModifierKeys.HasFlag(Keys.Control) || Control.ModifierKeys.HasFlag(Keys.Alt))
            {
                return;
            }

            // BACKSPACE=8, ESCAPE=27, ENTER=13
            if (ikeychar == (int)Keys.Back)
            {
                e.Handled = true;
                if (this.m_resetsearch)
                {
                    this.txt_buscar.Text = "";
                    this.txt_buscar.BackColor = sam3_styles.ColorWhiteIsNotWhite;
                    this.m_resetsearch = false;
                }
                else if (this.txt_buscar.Text.Length > 1)
                {
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                }
                else if (this.txt_buscar.Text.Length == 1)
                {
                    this.txt_buscar.Text = "";
                }
                // Restarts the pause the timer waits for before it reloads.
                this.m_lastseach_time = DateTime.Now;
            }
            else if (ikeychar == (int)Keys.Escape)
            {              
                this.m_timer_search.Enabled = false;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none) 
                { 
                    this.cmd_close.PerformClick(); 
                }
                else
                { 
                    this.cmd_cancelar.PerformClick(); 
                }
            }
            else if (ikeychar != (int)Keys.Enter)
            {
                e.Handled = true;
                this.IncrementarBusqueda(e.KeyChar.ToString());
            }
        }

        /// <summary>
        /// Ctrl+C or Ctrl+Insert copies the current cell, and the same keys with Shift copy the
        /// whole row. Ctrl+V appends clipboard text to the search, but only when the clipboard
        /// holds text.
        /// </summary>
        private void grid_lista_CurrentCellKeyDown(System.Object sender, Syncfusion.WinForms.DataGrid.Events.CurrentCellKeyEventArgs e)
        {
            if (e.KeyEventArgs.Control && !e.KeyEventArgs.Shift && (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.Insert)))
            {
                e.KeyEventArgs.Handled = true;
                sam3_styles.GridCellRowCopyData(this.grid_lista, this.m_copiedcell, false);
            }
            if (e.KeyEventArgs.Control && e.KeyEventArgs.Shift && (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.Insert)))
            {
                e.KeyEventArgs.Handled = true;
                sam3_styles.GridCellRowCopyData(this.grid_lista, this.m_copiedcell, true);
            }
            if (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.V && Clipboard.ContainsText())
            {
                e.KeyEventArgs.Handled = true;
                this.IncrementarBusqueda(Clipboard.GetText());
            }
        }

        /// <summary>
        /// Only data rows are styled, so header rows keep their default look.
        /// </summary>
        private void grid_lista_QueryCellStyle(System.Object sender, Syncfusion.WinForms.DataGrid.Events.QueryCellStyleEventArgs e)
        {
            // solo para filas
            if (!(e.DataRow.RowData is SamServer.list_fact_garantias))
                return;

            // marcamos la celda copiada
            if (this.m_copiedcell.RowIndex >= 0 && e.ColumnIndex >= this.m_copiedcell.ColumnStartIndex && e.ColumnIndex <= this.m_copiedcell.ColumnEndIndex && e.RowIndex == this.m_copiedcell.RowIndex)
            {
                // A copied range gets left and right borders only at its first and last columns,
                // and top and bottom borders across all of them. The return keeps the selection
                // border from overwriting this outline.
                if (e.ColumnIndex == this.m_copiedcell.ColumnStartIndex)
                    e.Style.Borders.Left = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                if (e.ColumnIndex == this.m_copiedcell.ColumnEndIndex)
                    e.Style.Borders.Right = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                e.Style.Borders.Top = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                e.Style.Borders.Bottom = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                return;
            }

            // Solo filas seleccionadas
            if (this.grid_lista.SelectedItems.Contains(e.DataRow.RowData))
            {
                // The shared helper chooses borders from the column's position and from whether
                // the grid has focus.
                e.Style.Borders = sam3_styles.GetSelectedBorderInfo(e.ColumnIndex, this.grid_lista.Columns.Count, this.grid_lista.TableControl.Focused);
            }
        }

        private void grid_lista_SelectionChanged(System.Object sender, Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventArgs e)
        {
            // A selection change made by the user ends the current search, so the next key starts
            // fresh. Loads are skipped because Cargar itself sets SelectedIndex. The Control
            // background marks the search as inactive.
            if (this.m_resetsearch == false && m_cargando == false)
            {
                // hacemos reset de la busqueda
                this.txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                this.m_resetsearch = true;
            }
        }

        /* INICIA FUNCIONES DE TRASLADO DE GRID A CONTROLES (y viceversa) */

        private void IncrementarBusqueda(string buscar)
        {
            // Characters are added in upper case. For example, with a reset pending and "XY"
            // shown, "a" gives "A", and then "b" gives "AB".
            if (this.m_resetsearch)
            {
                this.txt_buscar.Text = "";
                this.txt_buscar.BackColor = sam3_styles.ColorWhiteIsNotWhite;
                this.m_resetsearch = false;
            }
            this.txt_buscar.Text += buscar.ToUpper();
            this.m_lastseach_time = DateTime.Now;
        }

        /// <summary>
        /// The menu copies the same way as Ctrl+C.
        /// </summary>
        private void MenuResItemCopiarCelda_Click(object sender, EventArgs e)
        {
            sam3_styles.GridCellRowCopyData(this.grid_lista, this.m_copiedcell, false);
        }

        /// <summary>
        /// The menu copies the same way as Ctrl+Shift+C.
        /// </summary>
        private void MenuResItemCopiarFila_Click(object sender, EventArgs e)
        {
            sam3_styles.GridCellRowCopyData(this.grid_lista, this.m_copiedcell, true);
        }

        /// <summary>
        /// Clipboard.GetText returns an empty string when there is no text, so the old search may
        /// be cleared and nothing appended.
        /// </summary>
        private void MenuItemPegarBusqueda_Click(object sender, EventArgs e)
        {
            this.IncrementarBusqueda(Clipboard.GetText());
        }

        /* FINALIZA CONTROLES DE GRID */

        private void LimpiarCampos()
        {
            // Each Tag holds the last validated code. Resetting Tag together with Value (0 and 0,
            // "" and "") means Validating sees no change and runs no lookup on the cleared fields.
            this.txt_linea.Value = 0;
            this.txt_linea.Tag = 0;
            this.txt_linea_desc.Text = "";
            this.txt_marca.Value = 0;
            this.txt_marca.Tag = 0;
            this.txt_marca_desc.Text = "";
            this.txt_articulo.Text = "";
            this.txt_articulo.Tag = "";
            this.txt_articulo_desc.Text = "";
            this.txt_meses.Value = 0;
            this.txt_detalle.Text = "";
        }

        /* INICIA COMANDOS CRUD MENU BOTTOM */

        private void cmd_nuevo_Click(Object sender, EventArgs e)
        {
            // Starts only from browse mode. The three key fields are enabled because a new row
            // needs its full key, and m_estado tells Save to post esnuevo=1.
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            this.LimpiarCampos();
            m_currentrecord = null;
            this.txt_linea.Enabled = true;
            this.txt_marca.Enabled = true;
            this.txt_articulo.Enabled = true;
            this.panel_lista.Visible = false;
            this.panel_comandos.Visible = false;
            this.panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            this.txt_linea.Focus();
        }

        /// <summary>
        /// Loads the full record for the selected row, looks up the description of its line, brand
        /// and article, and opens it with the key fields disabled. The state changes only after the
        /// fetch succeeds, so a failed or invalid response leaves the form browsing.
        /// </summary>
        private async void cmd_modificar_Click(System.Object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            this.m_currentrecord = this.grid_lista.SelectedItem as SamServer.list_fact_garantias;
            if (this.grid_lista.SelectedItem != null)
            {
                this.grid_lista.TableControl.Focus();
                loadcircle.Start();
                loadcircle2.Start();

                try
                {
                    this.LimpiarCampos();
                    string accion_datos = "linea=" + this.m_currentrecord.garant_linea.ToString() + "&marca=" + this.m_currentrecord.garant_marca.ToString() + "&articulo=" + this.m_currentrecord.garant_articulo;
                    mod_apiresp resultapi = await clscom.Api_Get("srv_fact", "fact_mant_garantias_get", accion_datos);
                    if (resultapi.valido)
                    {
                        mod_fact_garantias garantia = JsonConvert.DeserializeObject<mod_fact_garantias>(resultapi.content);
                        SamServer.mod_inv_lineas_mini linea_data = await clscom.Search_Linea(garantia.garant_linea, false);
                        this.txt_linea.Value = linea_data.linea_num;
                        // Tag is set equal to Value so leaving the field does not trigger a second
                        // lookup.
                        this.txt_linea.Tag = linea_data.linea_num;
                        this.txt_linea_desc.Text = linea_data.linea_nombre;
                        SamServer.mod_inv_marcas marca_data = await clscom.Search_Marca(garantia.garant_marca, false);
                        this.txt_marca.Value = marca_data.marca_num;
                        this.txt_marca.Tag = marca_data.marca_num;
                        this.txt_marca_desc.Text = marca_data.marca_desc;
                        SamServer.mod_inv_articulos_mini articulo_data = await clscom.Search_Articulo(garantia.garant_articulo,0, false);
                        this.txt_articulo.Text = garantia.garant_articulo;
                        this.txt_articulo.Tag = garantia.garant_articulo;
                        this.txt_articulo_desc.Text = articulo_data.art_descripcion;
                        this.txt_meses.Value = garantia.garant_meses;
                        this.txt_detalle.Text = garantia.garant_detalle;
                        this.txt_linea.Enabled = false;
                        this.txt_marca.Enabled = false;
                        this.txt_articulo.Enabled = false;
                        this.panel_lista.Visible = false;
                        this.panel_comandos.Visible = false;
                        this.panel_datos.Visible = true;
                        m_estado = e_estado.e_estado_modificar;
                        // With the key locked, focus starts at the months field.
                        this.txt_meses.Focus();
                    }
                }
                catch (Exception ex) { clscom.msgerror_ex(ex); }
            }
            else
            {
                sam3_styles.Beep();
            }

            loadcircle.Stop();
            loadcircle2.Stop();
        }

        /// <summary>
        /// Deletes the selected row after confirmation. On success the row is removed from the
        /// bound list and the selection moves to the row that now holds the same index, or to the
        /// last row. For example, with 5 rows, deleting index 4 leaves 4 rows, so iindex is clamped
        /// to 3.
        /// </summary>
        private async void cmd_eliminar_Click(System.Object sender, EventArgs e)
        {
            this.grid_lista.TableControl.Focus();
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            try
            {
                int lastRow = this.grid_lista.SelectedIndex;
                this.m_currentrecord = this.grid_lista.SelectedItem as SamServer.list_fact_garantias;
                if (this.m_currentrecord != null)
                {
                    this.grid_lista.Focus();
                    if (clscom.msgyesno("Confirme la eliminación del registro?"))
                    {
                        loadcircle.Start();
                        loadcircle2.Start();

                        string accion_datos = "linea=" + this.m_currentrecord.garant_linea.ToString() + "&marca=" + this.m_currentrecord.garant_marca.ToString() + "&articulo=" + this.m_currentrecord.garant_articulo;
                        // The body is null; the key travels in the query string, as in the get
                        // call.
                        bool ret = (await clscom.Api_Post(null, "srv_fact", "fact_mant_garantias_delete", accion_datos)).valido;
                        if (ret)
                        {
                            int iindex = m_griddatasource.IndexOf(m_currentrecord);
                            m_griddatasource.Remove(m_currentrecord);
                            if (m_griddatasource.Count > 0)
                            {
                                if (iindex >= m_griddatasource.Count) { iindex = m_griddatasource.Count - 1; };
                                this.grid_lista.SelectedItem = m_griddatasource[iindex];
                            }
                        }
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }

            // Runs after a declined confirmation or an error too. The spinners stop and the grid
            // regains focus in every case.
            loadcircle.Stop();
            loadcircle2.Stop();
            this.grid_lista.TableControl.Focus();
            this.grid_lista.TableControl.Invalidate();
        }

        private void cmd_close_Click(Object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The check fails only when article, line and brand are all empty or zero, so a row keyed
        /// by any one of them can be sent. The server receives esnuevo=1 in create mode and 0
        /// otherwise.
        /// </summary>
        private async void cmd_grabar_Click(Object sender, EventArgs e)
        {

            if ((this.txt_articulo.Text.Trim() == "" && Mycls.toint(this.txt_linea.Value) == 0 && Mycls.toint(this.txt_marca.Value) == 0))
            {
                clscom.msgexcl("Datos incompletos.");
                this.txt_linea.Focus();
                return;
            }

            this.loadcircle.Start();
            this.loadcircle2.Start();

            try
            {
                SamServer.mod_fact_garantias data_garantia = new SamServer.mod_fact_garantias();
                data_garantia.garant_linea = Mycls.toint(this.txt_linea.Value);
                data_garantia.garant_marca = Mycls.toint(this.txt_marca.Value);
                data_garantia.garant_articulo = this.txt_articulo.Text;
                data_garantia.garant_meses = Mycls.toint(this.txt_meses.Value);
                data_garantia.garant_detalle = this.txt_detalle.Text;
                bool ret = (await clscom.Api_Post(data_garantia, "srv_fact", "fact_mant_garantias_save","esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"))).valido;
                if (ret == true)
                {
                    // The grid description joins the non-empty lookup descriptions with " / ". For
                    // example, line "CABLES", brand "" and article "USB 2M" give "CABLES / USB
                    // 2M".
                    string descrip = this.txt_linea_desc.Text;
                    if (this.txt_marca_desc.Text != "") { descrip = descrip + (descrip != "" ? " / " : "") + this.txt_marca_desc.Text; };
                    if (this.txt_articulo_desc.Text != "") { descrip = descrip + (descrip != "" ? " / " : "") + this.txt_articulo_desc.Text; };

                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        // In modify mode m_currentrecord is the grid's own row object, so changing
                        // it updates the row without a reload.
                        this.m_currentrecord.garant_linea = Mycls.toint(this.txt_linea.Value);
                        this.m_currentrecord.garant_marca = Mycls.toint(this.txt_marca.Value);
                        this.m_currentrecord.garant_articulo = this.txt_articulo.Text;
                        this.m_currentrecord.garant_meses = Mycls.toint(this.txt_meses.Value);
                        this.m_currentrecord.garant_descripcion = descrip;
                    }
                    else if (m_estado == e_estado.e_estado_crear)
                    {
                        // A new row goes to the top of the list and is selected there instead of
                        // being placed by a reload.
                        this.m_griddatasource.Insert(0, new SamServer.list_fact_garantias
                        {
                            garant_linea = Mycls.toint(this.txt_linea.Value),
                            garant_marca = Mycls.toint(this.txt_marca.Value),
                            garant_articulo = this.txt_articulo.Text,
                            garant_meses = Mycls.toint(this.txt_meses.Value),
                            garant_descripcion = descrip
                        });
                        this.grid_lista.SelectedIndex = 0;
                    }
                    // Returns to browse mode, the same way Cancel does.
                    m_estado = e_estado.e_estado_none;
                    this.LimpiarCampos();
                    m_currentrecord = null;
                    this.txt_linea.Enabled = false;
                    this.txt_marca.Enabled = false;
                    this.txt_articulo.Enabled = false;
                    this.panel_datos.Visible = false;
                    this.panel_lista.Visible = true;
                    this.panel_comandos.Visible = true;
                    this.grid_lista.TableControl.Focus();
                }
                else
                {
                    // On a failed save the panel stays open so the user can correct the data and
                    // try again.
                    this.txt_detalle.Focus();
                }

            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }
            loadcircle.Stop();
            loadcircle2.Stop();
        }

        /// <summary>
        /// Discards the edit without a server call and resets everything back to browse mode.
        /// </summary>
        private void cmd_cancelar_Click(System.Object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            this.LimpiarCampos();
            m_currentrecord = null;
            this.txt_linea.Enabled = false;
            this.txt_marca.Enabled = false;
            this.txt_articulo.Enabled = false;
            this.panel_datos.Visible = false;
            this.panel_lista.Visible = true;
            this.panel_comandos.Visible = true;
            this.grid_lista.TableControl.Focus();
        }

        /* FINALIZA COMANDOS CRUD MENU BOTTOM */

        /* INICIA EVENTOS SIMPLIFICADOS */

        private void EventoSimple_KeyDown(Object sender, KeyEventArgs e)
        {
            // Hands field navigation keys to the shared handler. The months field uses this.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_SoloEnter(Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /* FINALIZA EVENTOS SIMPLIFICADOS */

        private void panel_datos_Paint(Object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// The search box is read-only, so entering it sends focus back to the grid, where the
        /// KeyPress handler edits the search.
        /// </summary>
        private void txt_buscar_Enter(System.Object sender, EventArgs e)
        {
            this.grid_lista.TableControl.Focus();
        }

        /// <summary>
        /// F5 opens the line picker. A pick (encontrado == 1) fills Value, Tag and description,
        /// then a TAB moves to the next field; because Tag equals Value, Validating runs no lookup.
        /// Other keys go to the shared handler.
        /// </summary>
        private void txt_linea_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_lineas_mini lineadata = clscom.Lista_Lineas();
                if (lineadata.encontrado == 1)
                {    
                    this.txt_linea.Tag = lineadata.linea_num;
                    this.txt_linea.Value = lineadata.linea_num;
                    this.txt_linea_desc.Text = lineadata.linea_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// The lookup runs only when Value differs from Tag, meaning the code was typed by hand.
        /// For example, Tag 3 and typed 7 look up 7, and the result becomes the new Value and Tag.
        /// e.Cancel is never set, so focus moves on and the fields fill in when the lookup returns.
        /// </summary>
        private async void txt_linea_Validating(System.Object sender, CancelEventArgs e)
        {
            if (Mycls.toint(this.txt_linea.Tag) != Mycls.toint(this.txt_linea.Value))
            {
                SamServer.mod_inv_lineas_mini linea_data = await clscom.Search_Linea(this.txt_linea.Value, false);
                this.txt_linea.Value = linea_data.linea_num;
                this.txt_linea_desc.Text = linea_data.linea_nombre;
                this.txt_linea.Tag = linea_data.linea_num;
            }
        }

        /// <summary>
        /// Same flow as the line field, using the brand picker.
        /// </summary>
        private void txt_marca_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_marcas  marcadata = clscom.Lista_Marcas("");
                if (marcadata.encontrado == 1)
                {
                    this.txt_marca.Tag = marcadata.marca_num;
                    this.txt_marca.Value = marcadata.marca_num;
                    this.txt_marca_desc.Text = marcadata.marca_desc;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Same check as the line field: a brand is looked up only when typed by hand, and the
        /// result replaces Value, Tag and description.
        /// </summary>
        private async void txt_marca_Validating(Object sender, CancelEventArgs e)
        {
            if (Mycls.toint(this.txt_marca.Tag) != Mycls.toint(this.txt_marca.Value))
            {
                SamServer.mod_inv_marcas marca_data = await clscom.Search_Marca(this.txt_marca.Value, false);
                this.txt_marca.Tag = marca_data.marca_num;
                this.txt_marca.Value = marca_data.marca_num;
                this.txt_marca_desc.Text = marca_data.marca_desc;
            }
        }

        /// <summary>
        /// F5 opens the article picker (Lista_ArticulosStock with 0 and an empty filter). Other
        /// keys get Enter-only handling, unlike the line and brand fields.
        /// </summary>
        private void txt_articulo_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_articulos_mini data_one = clscom.Lista_ArticulosStock(0, "");
                if (data_one.encontrado == 1)
                {
                    this.txt_articulo.Tag = data_one.art_codigo;
                    this.txt_articulo.Text = data_one.art_codigo;
                    this.txt_articulo_desc.Text = data_one.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// The text is compared with Tag as strings. When the lookup does not find the code, the
        /// text is cleared. Tag then takes whatever text remains, so for example "ZZ" not found
        /// leaves text and Tag both "".
        /// </summary>
        private async void txt_articulo_Validating(System.Object sender, CancelEventArgs e)
        {
            if (this.txt_articulo.Tag.ToString() != this.txt_articulo.Text)
            {
                SamServer.mod_inv_articulos_mini data_one = await clscom.Search_Articulo(this.txt_articulo.Text,0, false);
                if (data_one.encontrado != 1) { this.txt_articulo.Text = ""; };
                this.txt_articulo_desc.Text = data_one.art_descripcion;
                this.txt_articulo.Tag = this.txt_articulo.Text;
            }
        }
    }
}
