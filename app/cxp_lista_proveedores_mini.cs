/*
 * A modal provider picker that loads a provider list from the server and lets the user search by
 * typing straight into the grid. Keystrokes on the grid are written into the disabled search box
 * and time-stamped. A UI timer polls, and once typing has paused longer than
 * sam3_core.m_searchloadtime and the text differs from the last query, it reloads through
 * GridLista_Cargar. The m_cargando flag allows only one load at a time and is read by the timer,
 * the loader and the row-change handler. Accepting copies the selected row into m_return and
 * closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Http;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1List;
using C1.Win.C1Input;
using static sam3_api.sam3_apiclass;

namespace sam3_api
{
    public partial class cxp_lista_proveedores_mini : Form
    {

        /// <summary>
        /// True while GridLista_Cargar is waiting on the server; the timer tick and the row-change
        /// handler do nothing while it is set.
        /// </summary>
        private bool m_cargando = false;
        /// <summary>
        /// Time of the last search keystroke; its default value gives a very large gap, so it never
        /// blocks a reload by itself.
        /// </summary>
        private DateTime m_lastseach_time;
        public cxp_lista_proveedores_mini()
        {
            InitializeComponent();
        }
        private void cxp_lista_proveedores_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the saved position, falling back to the designer coordinates; FormClosed
            // saves it again.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The timer is only wired here; Shown enables it after the first load has started.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
        }
        private void cxp_lista_proveedores_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping the timer before disposing it means no further tick can start a reload
            // while the form closes.
            m_timer_search.Enabled = false;
            m_timer_search.Dispose();
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxp_lista_proveedores_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void cxp_lista_proveedores_Shown(object sender, EventArgs e)
        {
            // The first load sends an empty search, so the request carries "buscar=" with no
            // value.
            txt_buscar.Text = "";
            GridLista_Cargar();
            m_timer_search.Enabled = true;
        }

        /// <summary>
        /// The caller reads this after the dialog closes; encontrado stays 0 unless Accept finds a
        /// valid row.
        /// </summary>
        public SamServer.mod_cxp_proveedores_mini m_return = new SamServer.mod_cxp_proveedores_mini()
        {
            encontrado = 0,
            prov_num = 0,
            prov_nombre = ""
        };
        /// <summary>
        /// When true, the next typed key or Backspace clears the box and starts a new search. A row
        /// change sets it, and typing clears it.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Query text of the last request; the timer compares against it so the same search is not
        /// sent twice.
        /// </summary>
        private string m_lastsearch_string = "";
        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
        private sam3_apiclass clscom = new sam3_apiclass();
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (m_cargando == false)
            {
                // For example, with a load time of 500 ms, typing "AB" reloads only after 500 ms
                // pass without a key and "AB" differs from the last query.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime & (txt_buscar.Text != m_lastsearch_string))
                {
                    GridLista_Cargar();
                }
            }
        }
        /// <summary>
        /// Sent unchanged as the tipo query parameter; the caller sets it before showing the form.
        /// </summary>
        public string m_param_tipo = "";
        private async void GridLista_Cargar()
        {
            if (m_cargando == false)
            {
                m_cargando = true;
                loadcircle.Start();
                cmd_ok.Enabled = false;
                try
                {
                    // Recorded before the await, so keys typed during the request make the text
                    // differ and the timer runs another load afterward.
                    m_lastsearch_string = txt_buscar.Text;
                    var req = await clscom.Api_Get("srv_cxp", "cxp_list_proveedores", "buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&tipo=" + m_param_tipo);
                    if (req.valido)
                    {
                        JObject x = JsonConvert.DeserializeObject<JObject>(req.content);
                        // The record count comes from the first element of the "config" array and
                        // is shown as text.
                        label_registros.Text = x["config"].First["registros"].ToString();
                        // The provider array becomes a DataTable. AutoGenerateColumns is off, so
                        // only the designer's ColumnInfo columns are shown, matched by name.
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(x["cxp_proveedores"].ToString());
                        // Row 0 is the header, so a count above 1 means at least one provider came
                        // back.
                        if (grid_lista.Rows.Count > 1)
                        {
                            grid_lista.Col = 0;
                        }
                    }
                    // Returning focus to the grid keeps later typing flowing through
                    // grid_lista_KeyPress.
                    grid_lista.Focus();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                // Reached after both success and a caught error, so the spinner stops and loading
                // is unlocked either way.
                loadcircle.Stop();
                cmd_ok.Enabled = true;
                m_cargando = false;
            }
        }

        /// <summary>
        /// The grid serves as keyboard input for the search box, which is disabled and cannot take
        /// focus itself.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back)
            {
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                // Drops the last character; on an empty box only the timestamp is refreshed.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
                // Restarts the pause that the timer waits for before reloading.
                m_lastseach_time = DateTime.Now;
            }
            else if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter
                e.Handled = true;
                cmd_ok.PerformClick();
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                // Esc
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyChar != (char)Keys.Enter)
            {
                //Letras
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                // Appended in upper case, so typing "a" adds "A".
                txt_buscar.Text = (txt_buscar.Text + e.KeyChar.ToString().ToUpper());
                m_lastseach_time = DateTime.Now;
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so only a data row can be accepted.
            if (grid_lista.Row > 0)
            {
                // A row whose prov_num is not positive only beeps and leaves the dialog open.
                if (Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]) > 0)
                {
                    m_return.encontrado = 1;
                    m_return.prov_num = Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]);
                    m_return.prov_nombre = grid_lista[grid_lista.Row, "prov_nombre"].ToString();
                    m_return.prov_tdoc = grid_lista[grid_lista.Row, "prov_tdoc"].ToString();
                    m_return.prov_ruc = grid_lista[grid_lista.Row, "prov_ruc"].ToString();
                    m_return.prov_parterel = grid_lista[grid_lista.Row, "prov_parterel"].ToString();
                    m_return.prov_ciudad = grid_lista[grid_lista.Row, "prov_ciudad"].ToString();
                    DialogResult = DialogResult.OK;
                    Close();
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

        /// <summary>
        /// Moving to another data row marks the search as stale: the box turns gray, and the next
        /// key starts over. This is skipped during a load so rebinding the grid does not trigger
        /// it.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (m_resetsearch == false & m_cargando == false)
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
