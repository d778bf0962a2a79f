/*
 * Lets the user pick an article from a list for one warehouse and returns its code and description
 * to the caller. The caller sets m_param_bodega, and optionally m_param_buscar, before showing the
 * form. When it is shown the grid loads once and then a timer starts. Keys typed in the grid build
 * the search text in the disabled txt_buscar, and the timer reloads the list once typing pauses
 * and the text differs from the last query. m_cargando stops loads from overlapping, and
 * m_resetsearch decides whether the next key starts a new search.
 */
using tormerix;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class inv_lista_articstock : Form
    {

        public int m_param_bodega = 0;
        /// <summary>
        /// Used only by the next load, which copies it into the search box and then clears it, so
        /// later reloads use only the typed text.
        /// </summary>
        public string m_param_buscar = "";

        /// <summary>
        /// Only cmd_ok_Click fills this, and it sets the code and description; encontrado keeps its
        /// initial 0 in this class.
        /// </summary>
        public mod_inv_articulos_mini m_return = new mod_inv_articulos_mini()
        {
            art_codigo = "",
            art_descripcion = "",
            encontrado = 0
        };

        /// <summary>
        /// True while a query is in flight; the timer tick, the load and the row-change handler all
        /// check it.
        /// </summary>
        private bool m_cargando = false;
        /// <summary>
        /// True means the next typed key clears the old search text instead of extending it.
        /// </summary>
        private bool m_resetsearch = true;
        private string m_lastsearch_string = "";
        /// <summary>
        /// Time of the last key that edited the search; starts at DateTime.MinValue, so the first
        /// tick sees a huge elapsed time.
        /// </summary>
        private DateTime m_lastseach_time;
        private Timer m_timer_search = new Timer();
        private sam3_apiclass clscom = new sam3_apiclass();

        public inv_lista_articstock()
        {
            InitializeComponent();
        }
        private void inv_lista_articulos_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // The window position is read from per-user settings keyed by the form's Name and
            // saved back in FormClosed.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            txt_buscar.Text = "";
            grid_lista.Cols[3].Style.BackColor = sam3_styles.ColorBackInventarios1;

            // The timer is wired here but only enabled in Shown, after the first load has set
            // m_cargando.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
        }
        private void inv_lista_articulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_timer_search.Enabled = false;
            m_timer_search.Dispose();
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void inv_lista_articulos_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
            m_timer_search.Enabled = true;
        }
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (m_cargando == false)
            {
                // Debounce: if m_searchloadtime were 500, a key typed at t=0 leads to a reload on
                // the first tick after t=500 ms, and only if the text changed.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                {
                    if (txt_buscar.Text != m_lastsearch_string)
                    {
                        GridLista_Cargar();
                    }
                }
            }
        }
        /// <summary>
        /// Errors are caught inside, and the spinner, buttons and m_cargando are reset after the
        /// try/catch, so a failed query still unlocks the form.
        /// </summary>
        private async void GridLista_Cargar()
        {
            if (m_cargando == false)
            {
                m_cargando = true;
                loadcircle.Start();
                cmd_ok.Enabled = false;
                cmd_cancelar.Enabled = false;
                try
                {
                    //Buscar valores del parámetro. ANtes de lanzar el api
                    if (m_param_buscar != "")
                    {
                        txt_buscar.Text = m_param_buscar;
                        m_param_buscar = "";
                    }

                    // Recorded before the await, so keys typed during the load are compared
                    // against the text actually queried.
                    m_lastsearch_string = txt_buscar.Text;
                    // The search text goes into the query URL-encoded; m_param_bodega selects the
                    // warehouse and also names it in the title as two digits, e.g. 3 shows "03".
                    string parametros = "bod=" + m_param_bodega.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                    mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_list_articulos_stock", parametros, true, e_servidor.local);
                    if (resp.valido == true)
                    {
                        // The config array's first element gives the record count and the
                        // warehouse name, and inv_articulos becomes the grid's DataTable. On an
                        // invalid response the grid keeps its previous rows.
                        JObject rsp = JsonConvert.DeserializeObject<JObject>(resp.content);

                        label_registros.Text = rsp["config"].First["registros"].ToString();
                        this.Text = "Articulos [" + m_param_bodega.ToString("00") + ": " + rsp["config"].First["BODEGA_DESC"].ToString() + "]";
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(rsp["inv_articulos"].ToString());
                    }
                    // Row 0 is the header, so row 1 is the first article.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Row = 1;
                    }
                    grid_lista.Focus();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
                loadcircle.Stop();
                cmd_ok.Enabled = true;
                cmd_cancelar.Enabled = true;
                m_cargando = false;
            }
        }
        /// <summary>
        /// The grid takes the keystrokes because txt_buscar is disabled. Backspace on "TOR" leaves
        /// "TO"; right after a reset it only clears the box. Each edit restarts the debounce.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int tecla = e.KeyChar;
            if (tecla == (int)Keys.Back)
            {
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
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
                m_lastseach_time = DateTime.Now;
            }
            else if (tecla == (int)Keys.Enter)
            {
                e.Handled = true;
                cmd_ok.PerformClick();
            }
            else if (tecla == (int)Keys.Escape)
            {
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();
            }
            else if (tecla != (int)Keys.Enter)
            {
                // Any other character is appended in upper case.
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header; column 1 holds the code and column 0 the description.
            if (grid_lista.Row > 0)
            {
                m_return.art_codigo = grid_lista[grid_lista.Row, 1].ToString();
                m_return.art_descripcion = grid_lista[grid_lista.Row, 0].ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Insert, with no other modifier, copies the current cell's text if it is not
            // empty.
            if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                {
                    Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }
        }
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Only a change of row to a data row, outside a load, counts. It greys the box and
            // sets m_resetsearch, so the next key starts a fresh search.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (m_resetsearch == false && m_cargando == false)
                    {
                        txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                        txt_buscar.DisabledForeColor = Color.Gray;
                        m_resetsearch = true;
                    }
                }
            }
        }
    }
}
