/*
 * Shows item stock per warehouse in a grid. Once the form is visible it asks the inventory service
 * for the warehouse list, fills a combo with an all-warehouses entry plus each warehouse, and then
 * loads items for the selected warehouse and the search text. Keys typed on the grid build that
 * search text in a disabled box, and a timer reloads once typing pauses and the text has changed.
 * The flag m_cargando is shared by the load, the timer and the row-change handler so that loads
 * never overlap. F5 or Consultar opens a detail form for the selected item, and the window
 * position is kept per user between sessions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

namespace sam3_api
{
    public class inv_cons_existencias : System.Windows.Forms.Form
    {
        /// <summary>
        /// Public and set from outside the form.
        /// </summary>
        public System.String m_permisos;
        /// <summary>
        /// Set and cleared only inside GridLista_Cargar. The timer tick and the row-change handler
        /// read it to hold off while a request is pending.
        /// </summary>
        private bool m_cargando = false;
        /// <summary>
        /// Starts true, so the first key typed on the grid replaces whatever the search box holds
        /// instead of adding to it.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// The text sent with the most recent load. The timer compares the box against it to decide
        /// whether another request is needed.
        /// </summary>
        private System.String m_lastsearch_string = "";
        /// <summary>
        /// Defaults to DateTime.MinValue. Until the first key is typed, the elapsed-time check in
        /// the tick always passes.
        /// </summary>
        private System.DateTime m_lastseach_time;
        /// <summary>
        /// Created here, but it is wired in Load, enabled only at the end of Shown, and disposed in
        /// FormClosed.
        /// </summary>
        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_button cmd_listar;
        internal C1.Win.C1Input.C1Label label_registros;
        internal tormerix.sam_button cmd_close;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1List.C1Combo combo_bodegas;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_buscar;

        /// <summary>
        /// A single API client serves every server request and error dialog of this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        public inv_cons_existencias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before Shown, so the grid and the timer are configured before the first load. The
        /// timer is deliberately left disabled here.
        /// </summary>
        private void inv_cons_kardexstock_Load(System.Object sender, System.EventArgs e)
        {
            loadcircle.Stop();
            // The designer position is passed as the fallback, so a user with no saved setting
            // keeps the default placement.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Setting MaxSize and DefaultSize both to 21 keeps every row at a fixed height and
            // overrides the designer's 19.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            // Overrides the designer's RowRange and HighLight Never, so exactly one whole row is
            // always highlighted.
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent only until the first row change. From then on, AfterRowColChange copies
            // each row's own colors into these styles.
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;
            // Columns are set up first and the stock column is tinted afterwards, so the shared
            // setup does not overwrite the inventory color.
            sam3_core.GridSeteaColumnas(0, grid_lista);
            grid_lista.Cols["stock"].Style.BackColor = sam3_styles.ColorBackInventarios1;
            // The interval is only how often the tick checks. The pause required after the last
            // keystroke is the separate m_searchloadtime.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
        }

        /// <summary>
        /// Runs after the form is visible, so the spinner shows while warehouses load. The first
        /// list load and the search timer start even when the warehouse request fails.
        /// </summary>
        private async void inv_cons_kardexstock_Shown(object sender, System.EventArgs e)
        {
            try
            {
                loadcircle.Start();
                // The init response is expected to carry an "inv_bodegas" array. An invalid
                // response skips the combo fill and falls through to the first load.
                mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_cons_general_init", "", true, e_servidor.local);
                if (resp.valido == true)
                {
                    JObject ret = JsonConvert.DeserializeObject<JObject>(resp.content);
                    this.CargarBodegas((JArray)ret["inv_bodegas"]);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // GridLista_Cargar is async void and is not awaited. The lines below run as soon as it
            // reaches its own await, so the timer starts while the first load is still pending,
            // and m_cargando keeps the ticks from starting a second one.
            GridLista_Cargar();
            loadcircle.Stop();
            // The form can close during the await above. FormClosed has then already disposed the
            // timer, so it must not be enabled again.
            if (!this.IsDisposed)
            {
                m_timer_search.Enabled = true;
            }
        }

        /// <summary>
        /// The position is not saved while minimized, since Left and Top then hold off-screen
        /// values that would restore the form out of view.
        /// </summary>
        private void inv_cons_kardexstock_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The timer is stopped before it is disposed so that no queued tick touches the grid
            // after closing.
            m_timer_search.Enabled = false;
            m_timer_search.Dispose();
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// With no grid cell editor open, Esc moves focus from the grid to the warehouse combo and
        /// closes the form from anywhere else. An open combo dropdown keeps Esc for itself.
        /// </summary>
        private void inv_cons_kardexstock_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set, so this runs before the focused control sees the key. Suppressing
            // it here keeps Esc from reaching the grid or the combo.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift && grid_lista.Editor == null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift && grid_lista.Editor == null)
            {
                bool enLista;
                // With the dropdown open, the method returns and leaves focus and the form as they
                // are.
                if (!combo_bodegas.DroppedDown)
                {
                    enLista = grid_lista.Focused;
                    if (enLista)
                    {
                        combo_bodegas.Focus();
                    }
                    else
                    {
                        cmd_close.PerformClick();
                    }
                }
                else
                    return;
            }
        }

        /// <summary>
        /// Debounce: a reload happens only when no load is running, the last keystroke is older
        /// than m_searchloadtime ms, and the text differs from the last text sent. With a 300 ms
        /// wait, typing "AB" quickly fires one request for "AB", not one per letter.
        /// </summary>
        private void m_timer_search_Tick(object sender, System.EventArgs e)
        {
            if (!m_cargando)
            {
                if((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                {
                    // Equal text means nothing changed since the last request, so idle ticks send
                    // nothing to the server.
                    if (txt_buscar.Text != m_lastsearch_string)
                    {
                        GridLista_Cargar();
                    }
                }
            }
        }

        /// <summary>
        /// Each combo item is "display;number". The number goes into a hidden second column that
        /// GridLista_Cargar reads. Index 0 is always the all-warehouses entry with number 0, and it
        /// is selected after every reload of the list.
        /// </summary>
        private void CargarBodegas(JArray bodegas)
        {
            try
            {
                // The list is cleared first, so calling this again does not duplicate entries.
                combo_bodegas.ClearItems();
                combo_bodegas.AddItem("00 - STOCK GLOBAL;0");
                foreach (var item in bodegas)
                {
                    // Warehouse numbers are padded to two digits for display, e.g. 5 shows as "05
                    // - name".
                    combo_bodegas.AddItem(Mycls.toint(item["bod_numero"]).ToString("00") + " - " + item["bod_nombre"].ToString() + ";" + item["bod_numero"].ToString());
                }
                // Hides the number column, so the dropdown shows only the padded display text.
                combo_bodegas.Splits[0].DisplayColumns[1].Visible = false;
                combo_bodegas.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando bodegas", "");
            }
        }

        /// <summary>
        /// Changing or entering the warehouse combo empties the grid so stock from the previous
        /// warehouse is not shown under the new one. The reload happens on Validated when focus
        /// leaves the combo.
        /// </summary>
        private void combo_bodegas_RowChange(System.Object sender, System.EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }

        /// <summary>
        /// Reentry guard: while a load is awaiting the server, further calls (timer, Validated,
        /// Ver/Listar) return at once and do not queue. m_cargando is cleared only after the await
        /// completes or fails, so every load ends by re-enabling the next one.
        /// </summary>
        private async void GridLista_Cargar()
        {
            if (!m_cargando)
            {
                m_cargando = true;
                loadcircle.Start();
                try
                {
                    // Reads the hidden number column of the selected combo item, for example 5 for
                    // "05 - name" or 0 for the global entry.
                    int v_bodega = Mycls.toint(combo_bodegas.Columns[1].CellValue(combo_bodegas.SelectedIndex));
                    // The search text is recorded before the request, so keys typed during the
                    // await differ from m_lastsearch_string and the timer reloads again once this
                    // load finishes.
                    m_lastsearch_string = txt_buscar.Text;
                    // The search text goes into the query string URL-encoded.
                    // Warehouse 0 is the "STOCK GLOBAL" entry and asks for all warehouses
                    // combined.
                    mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_cons_kardex_lista", "bod=" + v_bodega.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&impcosto=0", true, e_servidor.local);
                    if (resp.valido == true)
                    {
                        // Newtonsoft maps each top-level JSON property holding an array of objects
                        // to a table of the same name in the DataSet.
                        System.Data.DataSet ds_lista = JsonConvert.DeserializeObject<System.Data.DataSet>(resp.content);
                        // Expects the response to hold a "config" table with at least one row
                        // carrying "registros", beside the "inv_articulos" item table.
                        label_registros.Text = ds_lista.Tables["config"].Rows[0]["registros"].ToString();
                        // AutoGenerateColumns is off, so only the columns defined for the grid
                        // appear. Extra fields in the response stay hidden.
                        grid_lista.DataSource = ds_lista.Tables["inv_articulos"];
                        // Rows.Count includes the fixed header row, so more than 1 means at least
                        // one item came back.
                        if (grid_lista.Rows.Count > 1)
                        {
                            // Puts the cursor on the first column whenever there is at least one
                            // data row.
                            grid_lista.Col = 0;
                        }
                    }
                    // Focus goes back to the grid after every load, even a failed one, so further
                    // keys keep feeding the search box.
                    grid_lista.Focus();
                }
                catch (Exception e)
                {
                    clscom.msgerror_ex(e, "Cargando data", "");
                }
                // Reached after the catch as well, so a failed request still stops the spinner and
                // allows the next load.
                loadcircle.Stop();
                m_cargando = false;
            }
        }

        /// <summary>
        /// Close raises FormClosed, which stops the timer and saves the position.
        /// </summary>
        private void cmd_close_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void grid_Lista_Click(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// F5 on the grid does the same as the Consultar button. Both key branches require no other
        /// modifiers except the Control needed for Insert.
        /// </summary>
        private void grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            // Ctrl+Insert copies the current cell; row 0 is the header and is skipped.
            if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Convert.ToString turns a null cell into an empty string, so empty cells leave
                // the clipboard untouched instead of throwing.
                if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                {
                    Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }
        }

        /// <summary>
        /// txt_buscar is disabled and never focused; typing happens on the grid and each key is
        /// redirected into the search box here. m_resetsearch true means the next key starts a new
        /// search instead of editing the current one.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Compares the typed character with the Keys codes, which match the ASCII values for
            // backspace, escape and enter.
            int keyAscii = (int)e.KeyChar;
            // Backspace: on a fresh search it clears the box; otherwise it removes the last
            // character, and an empty box stays empty.
            if (keyAscii == (int)Keys.Back)
            {
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    // A near-white background with black text marks a search in progress.
                    // AfterRowColChange turns the box grey again when the user moves through the
                    // rows.
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }
                else
                {
                    // Checking the length first keeps Substring from ever being called on an empty
                    // string.
                    if (txt_buscar.Text.Length > 1)
                    {
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    }
                    else if (txt_buscar.Text.Length == 1)
                    {
                        txt_buscar.Text = "";
                    }
                }
                // Stamping the keystroke time restarts the debounce delay in m_timer_search_Tick.
                m_lastseach_time = DateTime.Now;
                return;
            }
            // Esc stops the timer first so no reload fires while the form is closing.
            if (keyAscii == (int)Keys.Escape)
            {
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_close.PerformClick();
                return;
            }
            // Enter is left to the grid (KeyActionEnter moves across); any other character is
            // appended uppercased.
            if (keyAscii != (int)Keys.Enter)
            {
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }
                txt_buscar.Text += e.KeyChar.ToString().ToUpper();
                // Each appended character restarts the pause, so a reload waits until typing
                // stops.
                m_lastseach_time = DateTime.Now;
            }
        }

        private void cmd_consultar_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens the price and stock detail for the selected item's art_codigo as a child
                // of the same MDI parent, and beeps when only the header row exists.
                grid_lista.Focus();
                // Row is 0 when only the header exists and -1 when nothing is selected. Both cases
                // fall to the beep.
                if(grid_lista.Row >= 1)
                {
                    fact_cons_preciosexist_ver n_frm = new fact_cons_preciosexist_ver();
                    n_frm.MdiParent = this.MdiParent;
                    // Only the item code is passed, with an empty second argument. The detail form
                    // fetches the rest itself.
                    n_frm.CargarData(grid_lista[grid_lista.Row, "art_codigo"].ToString(), "");
                    n_frm.Show();
                    n_frm.Focus();
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Changes only the direct children of the container. Controls nested deeper keep their own
        /// Enabled value.
        /// </summary>
        private void EnableControls(Control container, bool enabled)
        {
            foreach (Control cont in container.Controls)
            {
                cont.Enabled = enabled;
            }
        }

        /// <summary>
        /// Unlike the timer, this reloads even when the search text has not changed, unless a load
        /// is already pending.
        /// </summary>
        private void cmd_listar_Click(object sender, System.EventArgs e)
        {
            GridLista_Cargar();
            grid_lista.Focus();
        }

        /// <summary>
        /// The combo forwards its keys to the shared handler in sam3_core.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void combo_bodegas_Enter(object sender, System.EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }

        /// <summary>
        /// Runs only when the row changes, not the column. Focus and highlight styles copy the new
        /// row's own colors so the selected row keeps its coloring.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Column moves within the same row are ignored, so the styles and the search state
            // change only when the row changes.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // Row 0 is the fixed header and has no row style to copy.
                if(e.NewRange.r1 > 0)
                {
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    // Moving through the rows marks the search as finished: the box turns grey and
                    // the next key starts a new search. Row moves caused by a load do not reset
                    // it.
                    if (m_resetsearch == false && !m_cargando)
                    {
                        txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                        txt_buscar.DisabledForeColor = System.Drawing.Color.Gray;
                        m_resetsearch = true;
                    }
                }
            }
        }

        /// <summary>
        /// Fires when focus leaves the combo, which reloads the grid that RowChange and Enter
        /// emptied.
        /// </summary>
        private void combo_bodegas_Validated(object sender, System.EventArgs e)
        {
            GridLista_Cargar();
        }

        /// <summary>
        /// Cells can be edited, but text editors are made read-only, so values can be selected and
        /// copied but not changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // Only text editors are made read-only. Any other editor type the grid opens is left
            // as it is.
            object ctrl2 = grid_lista.Editor;
            if (ctrl2 is TextBox)
            {
                (ctrl2 as TextBox).ReadOnly = true;
            }
        }

        /// <summary>
        /// The search timer is not held in components; FormClosed disposes it separately.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Note that txt_buscar is disabled with a 20-character limit and is fed
        /// only from the grid, that KeyPreview routes keys through the form first, that the grid
        /// columns come from the resource ColumnInfo, and that the combo uses AddItem mode with
        /// LimitToList.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_cons_existencias));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_listar = new tormerix.sam_button();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.cmd_close = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.combo_bodegas = new C1.Win.C1List.C1Combo();
            this.cmd_consultar = new tormerix.sam_button();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(861, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(64, 60);
            this.loadcircle.TabIndex = 322;
            this.loadcircle.TabStop = false;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(6, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(54, 20);
            this.Label1.TabIndex = 316;
            this.Label1.Text = "Bodega:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_listar
            // 
            this.cmd_listar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_listar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_listar.Text = "Ver/Listar";
            this.cmd_listar.ShortCut = "";
            this.cmd_listar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_listar.Location = new System.Drawing.Point(309, 4);
            this.cmd_listar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_listar.Name = "cmd_listar";
            this.cmd_listar.Size = new System.Drawing.Size(92, 22);
            this.cmd_listar.TabIndex = 3;
            this.cmd_listar.TabStop = false;
            this.cmd_listar.Click += new System.EventHandler(this.cmd_listar_Click);
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(654, 4);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(270, 21);
            this.label_registros.TabIndex = 186;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(830, 475);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 6;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 30);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(919, 439);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_Lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_Lista_KeyDown);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // combo_bodegas
            // 
            this.combo_bodegas.AllowColMove = false;
            this.combo_bodegas.AllowSort = false;
            this.combo_bodegas.AutoCompletion = true;
            this.combo_bodegas.AutoDropDown = true;
            this.combo_bodegas.AutoSize = false;
            this.combo_bodegas.Caption = "";
            this.combo_bodegas.CaptionHeight = 17;
            this.combo_bodegas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_bodegas.ColumnCaptionHeight = 17;
            this.combo_bodegas.ColumnFooterHeight = 17;
            this.combo_bodegas.ColumnHeaders = false;
            this.combo_bodegas.ContentHeight = 14;
            this.combo_bodegas.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_bodegas.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_bodegas.ExtendRightColumn = true;
            this.combo_bodegas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_bodegas.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_bodegas.Images"))));
            this.combo_bodegas.LimitToList = true;
            this.combo_bodegas.Location = new System.Drawing.Point(64, 5);
            this.combo_bodegas.MatchEntryTimeout = ((long)(2000));
            this.combo_bodegas.MaxDropDownItems = ((short)(10));
            this.combo_bodegas.MaxLength = 32767;
            this.combo_bodegas.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_bodegas.Name = "combo_bodegas";
            this.combo_bodegas.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_bodegas.Size = new System.Drawing.Size(242, 20);
            this.combo_bodegas.SuperBack = true;
            this.combo_bodegas.TabIndex = 1;
            this.combo_bodegas.RowChange += new System.EventHandler(this.combo_bodegas_RowChange);
            this.combo_bodegas.Enter += new System.EventHandler(this.combo_bodegas_Enter);
            this.combo_bodegas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_bodegas.Validated += new System.EventHandler(this.combo_bodegas_Validated);
            this.combo_bodegas.PropBag = resources.GetString("combo_bodegas.PropBag");
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(5, 475);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 1;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(428, 4);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(219, 22);
            this.txt_buscar.TabIndex = 323;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // inv_cons_existencias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 511);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmd_listar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.combo_bodegas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_cons_existencias";
            this.Text = "Stock: Consulta de existencias";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_cons_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_cons_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_cons_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_cons_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
