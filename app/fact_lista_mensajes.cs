/*
 * Shows a picker dialog of document messages loaded from the "srv_fact" server call and filtered
 * by a search string. Keystrokes go to the grid, which builds that string in a read-only box, and
 * a timer reloads the list once typing has paused. m_cargando keeps loads from overlapping, and
 * m_resetsearch decides whether the next key starts a new search. Accepting a row copies its id
 * and description into the public return fields and closes with DialogResult.OK; the window
 * position is saved per user.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
    public partial class fact_lista_mensajes : Form
    {
        public fact_lista_mensajes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When true, the next key clears the search text before acting; it is set after the user
        /// moves to another row.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Text used by the last load; the timer reloads only when the box differs from it.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// Set only by cmd_ok_Click; stays null when the dialog is cancelled.
        /// </summary>
        public string m_return_id;
        public string m_return_desc;

        private Timer m_timer_search = new Timer();
        /// <summary>
        /// True while a load awaits the server; it blocks a second load and the row-change
        /// handler's reset.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// Time of the last edit to the search text, used to wait for a pause in typing.
        /// </summary>
        private DateTime m_lastseach_time;
        private sam3_apiclass clscom = new sam3_apiclass();

        private void fact_lista_proformas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            txt_buscar.Text = "";
            // The tick period sets how often the pause is checked; m_searchloadtime sets how long
            // the pause must be.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
            m_timer_search.Start();
        }

        private void fact_lista_proformas_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_lista_proformas_Shown(object sender, EventArgs e)
        {
            // The first load runs here so the form is already on screen while the spinner turns.
            GridLista_Cargar(false);
        }

        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (m_cargando == false)
            {
                // Example: with a 500 ms load time and a key 300 ms ago this tick does nothing,
                // and a later tick past 500 ms reloads.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                {
                    if (txt_buscar.Text != m_lastsearch_string) GridLista_Cargar(false);
                }

            }
        }

        /// <summary>
        /// Being async void, callers do not wait, and a call made while a load is pending is
        /// dropped, not queued; recordarrow restores scroll and selection.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            if (m_cargando == false)
            {
                m_cargando = true;
                loadcircle.Start();
                cmd_ok.Enabled = false;
                try
                {
                    int lastrow = grid_lista.Row;
                    int lasttoprow = grid_lista.TopRow;

                    // Recorded before the await, so text typed during the request differs and
                    // triggers another load.
                    m_lastsearch_string = txt_buscar.Text;
                    label_registros.Text = "...";
                    // The search text is sent URL-encoded, with an empty id, so an empty box
                    // requests the whole list.
                    var apiresponse = await clscom.Api_Get("srv_fact", "fact_mant_mensajes_get", "id=" + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);

                    // On an invalid response the grid keeps its old rows and the label stays
                    // "...".
                    if (apiresponse.valido == true)
                    {
                        JObject oJson = JsonConvert.DeserializeObject<JObject>(apiresponse.content);
                        // A missing "fact_mensajes" key makes ToString throw, and the catch below
                        // reports it.
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(oJson["fact_mensajes"].ToString());

                        if (recordarrow == true)
                        {
                            // Row 0 is the header, and a filtered list may be shorter, so old
                            // positions apply only inside the new row count.
                            if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) grid_lista.TopRow = lasttoprow;
                            if (lastrow > 1 && lastrow < grid_lista.Rows.Count) grid_lista.Row = lastrow;
                        }

                        if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;


                        grid_lista.AutoSizeRows();
                        label_registros.Text = "OK";
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

                // Also reached after the catch, so a failed load still re-enables OK and clears
                // the flag.
                loadcircle.Stop();
                cmd_ok.Enabled = true;

                m_cargando = false;
            }
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The grid keeps focus; txt_buscar is disabled in the designer and only displays the
            // text.
            int keyAscii = (int)e.KeyChar;
            if (keyAscii == (int)Keys.Back) // backspace
            {
                e.Handled = true;
                // Right after a row change, backspace clears the whole search instead of one
                // character.
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254); //cajatexto
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                else
                {
                    if (txt_buscar.Text.Length > 1)
                    {
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    }
                    else if (txt_buscar.Text.Length == 1)
                    {
                        txt_buscar.Text = "";
                    }
                }
                m_lastseach_time = DateTime.Now;
            }
            else if (keyAscii == (int)Keys.Enter) // enter
            {
                e.Handled = true;
                cmd_ok.PerformClick();
                return;
            }
            else if (keyAscii == (int)Keys.Escape) // escape
            {
                // The timer stops first so no tick starts a load while the form closes.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();
                return;
            }
            else if (keyAscii != (int)Keys.Enter)
            {
                // Other characters are uppercased and appended, starting a fresh search if a reset
                // is pending.
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254); //cajatexto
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
            // Row 0 is the header and -1 means no selection, so both beep instead of closing.
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                // The bound table must hold the fmsg_id and fmsg_descripcion columns.
                m_return_id = grid_lista[grid_lista.Row, "fmsg_id"].ToString();
                m_return_desc = grid_lista[grid_lista.Row, "fmsg_descripcion"].ToString();
                this.Close();
            }
        }

        private void fact_lista_mensajes_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_timer_search.Enabled = false;
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Only row moves count; column moves within a row are ignored.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // The m_cargando check stops rebinding during a load from cancelling the search;
                // the grey box shows the typed filter will be replaced by the next key.
                if (e.NewRange.r1 > 0 && m_resetsearch == false && m_cargando == false)
                {
                    // cancela filtro
                    txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                    txt_buscar.DisabledForeColor = Color.Gray;
                    m_resetsearch = true;
                }
            }
        }

    }
}
