/*
 * A modal list of associated clients for one branch, filtered by type-ahead. Keystrokes in the
 * grid or the text box are routed into txt_buscar in uppercase, and each one stamps
 * m_lastseach_time. A timer enabled on Shown polls: once no load is running, the pause since the
 * last keystroke exceeds sam3_core.m_searchloadtime and the text differs from the last loaded
 * search, it reloads the grid from the API. Accepting a row with a positive asoc_id sets
 * DialogResult.OK and leaves the id in m_return_id. m_cargando keeps loads from overlapping, and
 * m_resetsearch makes typing after a manual row change start a new search.
 */
using C1.Win.C1FlexGrid;
using brilevia;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cxc_lista_clientes_asoc : Form
    {
        /// <summary>
        /// Branch number from the constructor, sent as the suc query parameter.
        /// </summary>
        private int m_param_suc = 0;
        /// <summary>
        /// Set only when a row with a positive asoc_id is accepted; read by the caller after
        /// DialogResult.OK.
        /// </summary>
        public long m_return_id = 0;
        /// <summary>
        /// True while GridLista_Cargar is running; the timer and a second load both check it and do
        /// nothing.
        /// </summary>
        private bool m_cargando = false;
        /// <summary>
        /// Stays DateTime.MinValue until the first keystroke, so the elapsed-time check on a tick
        /// passes from the start.
        /// </summary>
        private DateTime m_lastseach_time;
        /// <summary>
        /// When true, the next typed character or backspace clears the search text first.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Text sent by the last load; the timer reloads only when the current text differs from
        /// it.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread together with the key handlers.
        /// </summary>
        private Timer m_timer_search = new Timer();
        private sam3_apiclass clscom = new sam3_apiclass();

        public cxc_lista_clientes_asoc(int sucursal)
        {
            InitializeComponent();
            m_param_suc = sucursal;
        }

        private void cxc_lista_clientes_Load(System.Object sender, System.EventArgs e)
        {
            loadcircle.Stop();

            // leemos la posicion de ventana guardada
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            // Restores the saved position, falling back to the designer values when none is
            // stored.
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            // definimos el tipo de seleccion
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;

            // estilo de seleccion
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            // Columna autosize
            sam3_core.GridSeteaColumnas(grid_lista.Cols["cliente_nombre"].Index, grid_lista);

            // Timer para cargar al dejar de escribir
            m_timer_search.Interval = (int)sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;

        }

        private void cxc_lista_clientes_pos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer keeps a tick from starting a load while the form closes.
            m_timer_search.Enabled = false;
        }

        private void cxc_lista_clientes_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Saved on close and read back in Load.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void cxc_lista_clientes_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void cxc_lista_clientes_Shown(object sender, System.EventArgs e)
        {
            // Starts with an empty filter so the full list loads, then lets the timer react to
            // typing.
            txt_buscar.Text = "";
            GridLista_Cargar();
            m_timer_search.Enabled = true;
        }

        private void m_timer_search_Tick(object sender, System.EventArgs e)
        {
            if (!m_cargando)
            {
                // Waits for a pause in typing before searching. For example, with a load time of
                // 500 ms and a key typed 300 ms ago, the tick is skipped; a later tick past 500 ms
                // loads.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar();
                }
            }
        }

        /// <summary>
        /// async void: control returns to the caller at the await, and the rest resumes on the UI
        /// thread context, so the grid and buttons are updated there.
        /// </summary>
        private async void GridLista_Cargar()
        {
            if (!m_cargando)
            {
                m_cargando = true;
                loadcircle.Start();
                // OK stays disabled while the list is being replaced, so a row from the old list
                // can't be accepted.
                cmd_ok.Enabled = false;
                try
                {
                    // Recorded before the request, so text typed during the load still differs and
                    // triggers another load.
                    m_lastsearch_string = txt_buscar.Text;
                    // The search text is appended to the query URL-encoded.
                    string xurl = "suc=" + m_param_suc.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                    mod_apiresp xresp = await clscom.Api_Get("srv_food", "food_list_clientesasoc", xurl);
                    // On an invalid response the grid keeps its previous rows.
                    if (xresp.valido)
                    {
                        JObject opos = JsonConvert.DeserializeObject<JObject>(xresp.content);
                        // Expects a JSON object whose cxc_clientes array becomes a DataTable bound
                        // to the grid.
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(opos["cxc_clientes"].ToString());

                    }

                    // Rows.Count includes the header row, so more than 1 means at least one data
                    // row.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                    }

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                // Runs after both success and a caught error, so the spinner, the OK button and
                // the guard are always released.
                loadcircle.Stop();
                cmd_ok.Enabled = true;
                m_cargando = false;
            }
        }

        private void GridLista_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Keys.Back, Enter and Escape equal the control characters 8, 13 and 27, so KeyChar
            // can be compared with them.
            short tecla = (short)(e.KeyChar);
            if (tecla == (int)Keys.Back)
            {
                e.Handled = true;

                // The first backspace after a manual row change clears the whole search instead of
                // one character.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    m_resetsearch = false;
                }
                else if (txt_buscar.Text.Length > 1)
                {
                    // Drops the last character, for example "ABC" becomes "AB".
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }

                // Restarts the typing pause, so the timer waits before reloading.
                m_lastseach_time = DateTime.Now;

            }
            else if (tecla == (int)Keys.Enter)
            {
                e.Handled = true;
                this.cmd_ok.PerformClick();
            }
            else if (tecla == (int)Keys.Escape)
            {
                m_timer_search.Enabled = false;
                e.Handled = true;
                this.cmd_cancelar.PerformClick();
            }
            else if (tecla != (int)Keys.Enter)
            {
                e.Handled = true;
                // Any other character is appended in uppercase, after a pending reset has first
                // cleared the old text.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    m_resetsearch = false;
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(System.Object sender, System.EventArgs e)
        {
            // Row 0 is the header, so a data row must be current. The dialog beeps instead of
            // closing when the id cell is empty or not positive.
            if (grid_lista.Row > 0)
            {
                if (grid_lista[grid_lista.Row, "asoc_id"] != null)
                {
                    if (Mycls.tolng(grid_lista[grid_lista.Row, "asoc_id"]) > 0)
                    {
                        DialogResult = DialogResult.OK;
                        m_return_id = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "asoc_id"]);
                        this.Close();
                    }
                    else
                    {
                        sam3_styles.Beep();
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }


        private void Grid_Lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Only row changes matter here, not column moves.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A row reached at or past the visible edge gets its colours set directly.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    // Choosing a row by hand, outside a load, arms the reset so the next keystroke
                    // starts a new search.
                    if (!m_resetsearch && !m_cargando)
                    {
                        m_resetsearch = true;
                    }
                }
            }
        }

        /// <summary>
        /// With row 0 every visible row is painted white on black, for example TopRow 5 to
        /// BottomRow 14 gives rows 5 to 14. With any other value only that row is painted.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            if (this.grid_lista.TopRow >= 0 && this.grid_lista.BottomRow > 0)
            {
                int i = row == 0 ? this.grid_lista.TopRow : row;
                while (i <= (row == 0 ? this.grid_lista.BottomRow : row))
                {
                    grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                    grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    i += 1;
                }
            }
        }

        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            // Scrolling repaints the whole visible range.
            AfterScroll(0);
        }

        private void txt_buscar_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            short tecla = (short)(e.KeyChar);
            if (tecla == (int)Keys.Back)
            {
                e.Handled = true;
                // After a reset the text is empty, so the length checks below leave it unchanged.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    m_resetsearch = false;
                }
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
                // The text is replaced in code, so the caret is moved back to the end.
                txt_buscar.SelectionStart = txt_buscar.Text.Length;
                m_lastseach_time = DateTime.Now;
            }
            else if (tecla == (int)Keys.Enter)
            {
                e.Handled = true;
                this.cmd_ok.PerformClick();
            }
            else if (tecla == (int)Keys.Escape)
            {
                // The timer stops before the cancel click, so no load starts during closing.
                m_timer_search.Enabled = false;
                e.Handled = true;
                this.cmd_cancelar.PerformClick();
            }
            else if (tecla != (int)Keys.Enter)
            {
                // The key is marked handled and appended here, so the text box does not also
                // insert it.
                e.Handled = true;
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    m_resetsearch = false;
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                txt_buscar.SelectionStart = txt_buscar.Text.Length;
                m_lastseach_time = DateTime.Now;
            }
        }

        private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
        {
            // The arrow keys hand focus to the grid, where GridLista_KeyPress keeps feeding the
            // search.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                grid_lista.Focus();
            }
        }

    }
}
