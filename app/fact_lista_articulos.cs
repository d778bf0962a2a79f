/*
 * A modal picker that lists articles with stock and four prices for one branch and warehouse,
 * loaded from the local "srv_fact" endpoint and filtered by text typed while the grid has focus.
 * Keystrokes in the grid build the search string in the disabled txt_buscar box, and a UI timer
 * reloads once typing has paused and the text differs from the last loaded search.
 * GridLista_Cargar uses m_cargando to block overlapping loads, rebinds the grid to the JSON result
 * and formats the price columns with the decimal count from the response. Row changes show the
 * row's discounts and barcode, and visible rows with a first discount above zero get bold code and
 * description. Aceptar returns the selected row through the m_return_ fields with DialogResult.OK,
 * and Consultar opens a detail window if the permission string from the last load allows it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class fact_lista_articulos : Form
    {
        /// <summary>
        /// Client used for the API call and for the error and warning boxes.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set by the caller before showing the form; m_param_buscar is used by the first load only
        /// and then cleared.
        /// </summary>
        public int m_param_bodega;
        public int m_param_sucursal;
        public string m_param_buscar;
        /// <summary>
        /// Filled only by cmd_ok_Click, from the selected row, right before closing with OK.
        /// </summary>
        public string m_return_articulo;
        public string m_return_codfabr;
        public string m_return_descripcion;
        /// <summary>
        /// Replaced by each valid response; until the first load finishes it is the empty string
        /// when cmd_consultar_Click checks it.
        /// </summary>
        public string m_permiso = "";
        /// <summary>
        /// Passed unchanged to the detail window opened by Consultar.
        /// </summary>
        public string m_config_tipotransfer = "";
        private CellStyle gridstyle_bold;
        /// <summary>
        /// True while a load runs; it blocks a second load and timer reloads, and stops
        /// AfterRowColChange from arming m_resetsearch during a rebind.
        /// </summary>
        private bool m_cargando = false;
        /// <summary>
        /// When true, the next typed key clears the old search first; row navigation sets it back
        /// to true so typing after browsing starts a new search.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Search text of the latest load; the timer reloads only when the box text differs from
        /// it.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// Time of the last search keystroke; before any typing it is DateTime.MinValue, so only
        /// the text comparison gates the first ticks.
        /// </summary>
        private DateTime m_lastseach_time;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so its handler can read controls and
        /// m_cargando without locking.
        /// </summary>
        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();

        public fact_lista_articulos()
        {
            InitializeComponent();
        }

        private void fact_lista_articulos_Load(object sender, System.EventArgs e)
        {
            this.loadcircle.Stop();
            // estilo bold
            gridstyle_bold = grid_lista.Styles.Add("NewStyle1");
            // Replaces the style font with a bold copy of the same family and size.
            gridstyle_bold.Font = new Font(gridstyle_bold.Font.FontFamily, gridstyle_bold.Font.Size, FontStyle.Bold);
            // Position is read from a per-user setting keyed by the form Name, which FormClosed
            // writes; the current position is passed as the fallback argument.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.txt_buscar.Text = "";
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            // Transparent backgrounds here are temporary; AfterRowColChange copies each selected
            // row's own colors into these styles.
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;
            // These column names, like the others used below, must exist in the column layout
            // loaded from the form resources.
            grid_lista.Cols["stock_cantidad"].Style.BackColor = sam3_styles.ColorBackVentas1;
            grid_lista.Cols["art_precio1"].Style.BackColor = sam3_styles.ColorBackInventarios1;
            grid_lista.Cols["art_precio2"].Style.BackColor = sam3_styles.ColorBackInventarios1;
            grid_lista.Cols["art_precio3"].Style.BackColor = sam3_styles.ColorBackInventarios1;
            grid_lista.Cols["art_precio4"].Style.BackColor = sam3_styles.ColorBackInventarios1;
            // configurar timer /////////////////////////////////////////////////////////
            m_timer_search.Interval = sam3_core.m_searchinterval;
            // Load runs once, so the handler is attached once; the timer itself is only enabled in
            // Shown.
            m_timer_search.Tick += new System.EventHandler(this.m_timer_search_Tick);
        }

        private void fact_lista_articulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            m_timer_search.Enabled = false;
            // Stopped before disposal so no tick fires while the form is torn down.
            m_timer_search.Dispose();
        }

        private void fact_lista_articulos_Shown(object sender, EventArgs e)
        {
            // GridLista_Cargar is async void and returns at its first await, so the timer starts
            // while that load is still running; m_cargando keeps ticks from starting another.
            GridLista_Cargar();
            m_timer_search.Enabled = true;
        }
        private void m_timer_search_Tick(object sender, System.EventArgs e)
        {
            if (m_cargando == false)
            {
                // Debounce: with m_searchloadtime at 500, text typed at time t loads on the first
                // tick after t+500 ms, and every new key pushes t forward, so steady typing
                // produces one load.
                if ((System.DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && this.txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar();
                }
            }
        }

        private void grid_lista_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The grid is not editable, so typed characters are redirected into the search box
            // instead.
            int asciiNumber = (int)e.KeyChar;
            if (asciiNumber == (int)Keys.Back)
            {
                e.Handled = true;
                // First key after browsing wipes the previous search and restores the active look
                // of the box.
                if (m_resetsearch == true)
                {
                    this.txt_buscar.Text = "";
                    this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }
                // Backspace drops one character, "ABC" becoming "AB"; on an empty box nothing
                // changes but the timestamp still restarts the debounce.
                if (this.txt_buscar.Text.Length > 1)
                {
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                }
                else if (this.txt_buscar.Text.Length == 1)
                {
                    this.txt_buscar.Text = "";
                }
                this.m_lastseach_time = System.DateTime.Now;
                return;
            }

            if (asciiNumber == (int)Keys.Enter)
            {
                e.Handled = true;
                this.cmd_ok.PerformClick();
                return;
            }

            if (asciiNumber == (int)Keys.Escape)
            {
                // The timer is stopped first so no reload can start while the form closes.
                this.m_timer_search.Enabled = false;
                e.Handled = true;
                this.cmd_cancelar.PerformClick();
                return;
            }

            // Every character not handled above is appended upper-cased, matching the box's
            // CharacterCasing, and restarts the debounce.
            if (asciiNumber != (int)Keys.Enter)
            {
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    this.txt_buscar.Text = "";
                    this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                this.m_lastseach_time = System.DateTime.Now;
            }
        }

        /// <summary>
        /// Runs one search; errors are shown inside, and the spinner, Aceptar button and m_cargando
        /// are restored afterwards in every case where the catch itself does not throw.
        /// </summary>
        private async void GridLista_Cargar()
        {
            if (m_cargando == false)
            {
                m_cargando = true;
                this.loadcircle.Start();
                this.cmd_ok.Enabled = false;

                try
                {
                    // parametros recibidos
                    if (m_param_buscar != "")
                    {
                        txt_buscar.Text = m_param_buscar;
                        m_param_buscar = "";
                    }
                    // Recorded before the request, so text typed during the request differs from
                    // it and triggers another load afterwards.
                    this.m_lastsearch_string = this.txt_buscar.Text;
                    this.txt_codfabr.Text = "";
                    // enviar data
                    string postdata = "suc=" + m_param_sucursal.ToString()
                                    + "&bod=" + m_param_bodega.ToString()
                                    + "&buscar=" + Mycls.apiparamsendclean(this.txt_buscar.Text);

                    // Awaited on the UI context, so the code below resumes on the UI thread and
                    // may update controls.
                    mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_list_prodstockpreciosuc", postdata, true, e_servidor.local);
                    if (x.valido == true)
                    {
                        // convertir en json
                        JObject jsonResp = JsonConvert.DeserializeObject<JObject>(x.content);
                        // The response must hold a "config" collection whose first entry has
                        // registros, PERMISO and DECIMAL_PRECIO_LISTA, plus an "inv_articulos"
                        // table.
                        this.label_registros.Text = jsonResp["config"].First["registros"].ToString();
                        m_permiso = jsonResp["config"].First["PERMISO"].ToString();
                        int dec_preciolista = Mycls.toint(jsonResp["config"].First["DECIMAL_PRECIO_LISTA"]);
                        // Binding a new DataSource moves the current row and raises
                        // AfterRowColChange; the flag keeps that handler from arming
                        // m_resetsearch.
                        m_cargando = true;
                        this.grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonResp["inv_articulos"].ToString());
                        m_cargando = false;
                        // Row 0 is the fixed header, so more than one row means at least one
                        // article.
                        if (this.grid_lista.Rows.Count > 1)
                        {
                            this.grid_lista.Row = 1;
                            // With dec_preciolista 2 the format is "#,##0.00;-#,##0.00; ":
                            // positives, negatives, and zero shown as a blank.
                            this.grid_lista.Cols["art_precio1"].Format = "#,##0." + new string('0', dec_preciolista) + ";-#,##0." + new string('0', dec_preciolista) + "; ";
                            this.grid_lista.Cols["art_precio2"].Format = "#,##0." + new string('0', dec_preciolista) + ";-#,##0." + new string('0', dec_preciolista) + "; ";
                            this.grid_lista.Cols["art_precio3"].Format = "#,##0." + new string('0', dec_preciolista) + ";-#,##0." + new string('0', dec_preciolista) + "; ";
                            this.grid_lista.Cols["art_precio4"].Format = "#,##0." + new string('0', dec_preciolista) + ";-#,##0." + new string('0', dec_preciolista) + "; ";
                            AfterScroll(0);
                        }
                    }
                    // Focus returns to the grid so keystrokes keep reaching grid_lista_KeyPress;
                    // on an invalid response the grid keeps its previous rows.
                    this.grid_lista.Focus();
                    // columna en focus
                    if (this.grid_lista.Rows.Count > 1)
                    {
                        this.grid_lista.Col = 0;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                this.loadcircle.Stop();
                this.cmd_ok.Enabled = true;
                m_cargando = false;
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header and an empty grid has no data row, so only a real selection
            // closes with OK; otherwise it beeps and stays open.
            if (grid_lista.Row > 0)
            {
                m_return_articulo = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                m_return_codfabr = grid_lista[grid_lista.Row, "art_codfabr"].ToString();
                m_return_descripcion = grid_lista[grid_lista.Row, "art_descripcion"].ToString();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {
        }

        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Insert copies the current cell's text; empty cells are skipped.
            if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // ctrl+insert
                if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                {
                    Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // consultar
                cmd_consultar.PerformClick();
            }
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Only row changes matter; moving between columns of the same row does nothing.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.r1 <= (this.grid_lista.Rows.Count - 1))
                    {
                        // A row at or past the visible edge is styled on its own, covering rows
                        // that keyboard moves bring into view.
                        if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                        {
                            AfterScroll(e.NewRange.r1);
                        }

                        // cambiar color fila en focus
                        this.grid_lista.Styles.Focus.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                        // Focus and highlight take the new row's own colors, so the selection
                        // shows only through the gray borders set in Load.
                        this.grid_lista.Styles.Focus.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                        this.grid_lista.Styles.Highlight.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                        this.grid_lista.Styles.Highlight.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;

                        // Moving to another row outside a load greys the search box and arms
                        // m_resetsearch for the next typed key.
                        if (m_resetsearch == false && m_cargando == false)
                        {
                            this.txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Gray;
                            m_resetsearch = true;
                        }
                        // porcentajes
                        txt_descp1.Value = Mycls.todec(this.grid_lista[this.grid_lista.Row, "desc_descuento1"]);
                        txt_descp2.Value = Mycls.todec(this.grid_lista[this.grid_lista.Row, "desc_descuento2"]);
                        txt_descp3.Value = Mycls.todec(this.grid_lista[this.grid_lista.Row, "desc_descuento3"]);
                        txt_descp4.Value = Mycls.todec(this.grid_lista[this.grid_lista.Row, "desc_descuento4"]);
                        this.txt_codfabr.Text = grid_lista[grid_lista.Row, "art_codfabr"].ToString();
                    }
                }
            }
        }
        private void grid_lista_AfterEdit(object sender, RowColEventArgs e)
        {
            // Every edit is cancelled; the grid is already set with AllowEditing false.
            e.Cancel = true;
        }

        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // The scroll event passes no row, so the whole visible range is styled.
            AfterScroll();
        }
        /// <summary>
        /// With row 0 it styles every row from TopRow to BottomRow, e.g. 5 through 20 is 16 rows; a
        /// positive row styles just that row. Bold is added only to rows whose first discount is
        /// above zero.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // bold articulos con descuento
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                // aplicar estilo a las filas visibles
                int fila = row == 0 ? grid_lista.TopRow : row;
                while (fila <= (row == 0 ? grid_lista.BottomRow : row))
                {
                    if (Mycls.todec(grid_lista[fila, "desc_descuento1"]) > 0)
                    {
                        grid_lista.SetCellStyle(fila, "art_codigo", gridstyle_bold);
                        grid_lista.SetCellStyle(fila, "art_descripcion", gridstyle_bold);
                    }
                    fila = fila + 1;
                }
            }
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            this.grid_lista.Focus();
            // The check uses the permission string from the last valid response.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                string articulo = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                // Each click opens a new non-modal window sharing this form's MdiParent;
                // CargarData runs before Show.
                fact_cons_preciosexist_ver BoxTmp = new fact_cons_preciosexist_ver();
                BoxTmp.MdiParent = this.MdiParent;
                BoxTmp.CargarData(articulo, m_config_tipotransfer);
                BoxTmp.Show();
                BoxTmp.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
