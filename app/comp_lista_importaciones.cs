/*
 * Shows a modal list of import orders fetched from the "srv_comp" API and lets the user pick one.
 * Keys typed on the grid are mirrored into the disabled txt_buscar box, and a timer reloads the
 * list once the text has changed and typing has paused. Loads are serialized by m_cargando because
 * GridLista_Cargar is async void and the timer keeps ticking while it awaits. Accepting a data row
 * copies its ordenh_tipo and ordenh_numero into the public return fields and closes with
 * DialogResult.OK.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class comp_lista_importaciones : Form
    {
        /// <summary>
        /// Used both for the API request and for reporting caught exceptions.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        // Campos Return

        public string m_return_tipo = "";
        /// <summary>
        /// Set only by cmd_ok_Click just before closing with OK, so the caller should read these
        /// only after an OK result.
        /// </summary>
        public long m_return_numero = 0;

        /// <summary>
        /// When true, the next Backspace or typed character first clears the whole search text. It
        /// starts true and is re-armed when the user moves to another row.
        /// </summary>
        private bool m_resetsearch = true;
        private string m_lastsearch_string = "";
        private Timer m_timer_search = new Timer();
        /// <summary>
        /// Guards against overlapping loads, because timer ticks keep arriving while
        /// GridLista_Cargar is awaiting the API.
        /// </summary>
        private bool m_cargando = false;
        /// <summary>
        /// Starts as DateTime.MinValue, so the first tick passes the elapsed-time check.
        /// </summary>
        private DateTime m_lastseach_time;

        public comp_lista_importaciones()
        {
            InitializeComponent();
        }

        private void comp_lista_efactdocrecib_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // Posicion de la ulitma pantalla
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // Configuracion grilla
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;

            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;

            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Vertical;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            // Timer Busqueda
            m_timer_search.Interval = sam3_core.m_searchinterval;
            // The handler is attached here, but the timer is enabled only in Shown, after the
            // first load has started.
            m_timer_search.Tick += m_timer_search_Tick;
        }

        private void comp_lista_efactdocrecib_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_timer_search.Enabled = false;
            m_timer_search.Dispose();

            // Posicion de la pantalla
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_lista_efactdocrecib_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            // The initial load runs with empty text, so m_lastsearch_string becomes "" and the
            // timer stays idle until something is typed.
            GridLista_Cargar();
            m_timer_search.Enabled = true;
        }

        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!m_cargando)
            {
                // Debounce, for example with m_searchloadtime at 500: after a key at t=0, a tick
                // at t=400 does nothing, and a tick at t=600 reloads if the text differs from the
                // last search.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar();
                }
            }
        }

        private async void GridLista_Cargar()
        {
            if (!m_cargando)
            {
                try
                {
                    m_cargando = true;
                    loadcircle.Start();
                    cmd_ok.Enabled = false;

                    // Busqueda
                    m_lastsearch_string = txt_buscar.Text;
                    // The search text is cleaned with Mycls.apiparamsendclean before it goes into
                    // the query string.
                    string param = "buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                    bool cache = true;
                    mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_list_importaciones", param, cache, e_servidor.local);
                    // If the response is invalid, the grid keeps its previous rows.
                    // m_lastsearch_string is already updated, so no retry happens until the text
                    // changes again.
                    if (resp.valido)
                    {
                        // Toma la respuesta del API para JsonObject
                        JObject objeto = JsonConvert.DeserializeObject<JObject>(resp.content);

                        // Realiza la deserealizacion de los objetos respectivos
                        grid_lista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(objeto["comp_ordenhead"].ToString());
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                // Reached after both success and a caught error, so the spinner, the OK button and
                // the m_cargando flag are restored either way.
                grid_lista.Focus();
                loadcircle.Stop();
                cmd_ok.Enabled = true;
                m_cargando = false;
            }
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int tecla = e.KeyChar;
            if (tecla == (int)Keys.Back) // Borrar
            {
                e.Handled = true;
                // A pending reset turns the first Backspace into clearing the whole text and
                // restoring the normal colors set in the designer.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                else if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
                // Every edit restarts the pause that the timer waits for before reloading.
                m_lastseach_time = System.DateTime.Now;
            }
            else if (tecla == (int)Keys.Enter) // Enter
            {
                e.Handled = true;
                cmd_ok.PerformClick();
            }
            else if (tecla == (int)Keys.Escape) // ESC
            {
                // The timer is stopped before cancelling so that no reload starts while the form
                // closes.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (tecla != (int)Keys.Enter)
                {
                    e.Handled = true;
                    if (m_resetsearch)
                    {
                        txt_buscar.Text = "";
                        txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                        txt_buscar.DisabledForeColor = Color.Black;
                        m_resetsearch = false;
                    }
                    // txt_buscar is disabled, so these grid keypresses are its only input; the
                    // characters are upper-cased to match its casing.
                    txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                    m_lastseach_time = System.DateTime.Now;
                }
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the fixed header row, so only a selected data row can be returned;
            // otherwise a beep is given.
            if (grid_lista.Row > 0)
            {
                m_return_tipo = grid_lista[grid_lista.Row, "ordenh_tipo"].ToString();
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "ordenh_numero"]);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Only row changes matter here, not moves across columns. Landing on a data row greys
            // the search box and arms m_resetsearch, so the next key starts a fresh search. This
            // is skipped while loading, when rebinding moves the row.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (!m_resetsearch && !m_cargando)
                    {
                        txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                        txt_buscar.DisabledForeColor = Color.Gray;
                        m_resetsearch = true;
                    }
                }
            }
        }

        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The grid already disallows editing; any TextBox editor that still appears is made
            // read-only as well.
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }
    }
}
