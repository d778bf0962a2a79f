/*
 * Shows a customer's invoices from a remote API in a grid, filters them by text typed into the
 * grid, and hands back the chosen invoice's type, branch and number. The constructor stores the
 * customer id. Load styles the grid, restores the window position and wires the search timer.
 * Shown does the first load and then starts the timer. Keystrokes in the grid build the search
 * text in the disabled txt_buscar and record when it last changed. Each timer tick reloads once
 * typing has paused, the text differs from the last search and no load is running. The caller
 * reads the m_return fields after a DialogResult.OK.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_facturas_data_facts : Form
    {
        /// <summary>
        /// m_cliente is sent in every query, including the first load from Shown.
        /// </summary>
        public fact_trans_facturas_data_facts(long cliente)
        {
            InitializeComponent();
            m_cliente = cliente;
        }

        /// <summary>
        /// Makes the first keystroke clear and restyle the search box; nothing shown here sets it
        /// back to true.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// The text used by the most recent load; the timer compares txt_buscar against it to
        /// decide whether to reload.
        /// </summary>
        private string m_lastsearch_string = "";
        private Timer m_timer_search = new Timer();
        /// <summary>
        /// The m_return fields are set only by cmd_ok_Click; after a cancel they keep their
        /// defaults of "" and 0.
        /// </summary>
        public string m_return_tipo = "";
        private sam3_apiclass clscom = new sam3_apiclass();
        private long m_cliente;
        public int m_return_sucursal;
        public long m_return_numero;
        /// <summary>
        /// Guard against overlapping loads: CargarFacturas is async void, so without this flag a
        /// timer tick during the awaited request would start a second request.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// Until the first keystroke this holds DateTime.MinValue, so the elapsed-time test in the
        /// tick always passes.
        /// </summary>
        private DateTime m_lastseach_time;

        private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
        {           
            loadcircle.Stop();

            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.Rows.DefaultSize = 21;
            this.grid_lista.SelectionMode = SelectionModeEnum.Row;
            this.grid_lista.HighLight = HighLightEnum.Always;
            this.grid_lista.FocusRect = FocusRectEnum.Heavy;
            this.grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            this.grid_lista.Styles.Focus.Border.Width = 1;
            this.grid_lista.Styles.Focus.Border.Color = Color.Gray;
            this.grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            this.grid_lista.Styles.Highlight.Border.Width = 2;
            this.grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            this.grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            // Restores the saved position, falling back to the designer position; FormClosed saves
            // it again.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // The timer is only wired here; Shown enables it after the first load has started.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
        }

        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
        {
            // false, because there is no earlier view to restore on the first load.
            this.CargarFacturas(false);
            m_timer_search.Enabled = true;
        }

        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!m_cargando)
            {
                // Debounce: for example, if m_searchloadtime were 500, keys typed at 0 and 300 ms
                // would make a tick at 600 ms wait and a tick at 900 ms reload.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                {
                    if (this.txt_buscar.Text != m_lastsearch_string)
                    {
                        this.CargarFacturas(true);
                    }
                }
            }
        }

        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping the timer before disposing it keeps ticks from reloading into a closed
            // form.
            m_timer_search.Enabled = false;
            m_timer_search.Dispose();
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
        {
            //Escape
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_cancelar.PerformClick();
            }
        }

        private async void CargarFacturas(bool recordarrow)
        {
            if (!m_cargando)
            {
                m_cargando = true;

                this.loadcircle.Start();
                this.cmd_ok.Enabled = false;

                try
                {
                    //Obtiene datos actuales
                    int lastrow = this.grid_lista.Row;
                    // Read before the data source is replaced, because rebinding resets the grid
                    // position.
                    int lasttoprow = this.grid_lista.TopRow;

                    // Stored before the request, so text typed while the request is pending
                    // differs from it and triggers another load.
                    m_lastsearch_string = this.txt_buscar.Text;

                    // The search text is URL-escaped, so "AB C" is sent as buscar=AB%20C; suc is
                    // always 0.
                    String query_url = "suc=0" + "&cliente=" + m_cliente.ToString() + "&buscar=" + Uri.EscapeDataString(m_lastsearch_string ?? "");

                    var dataresult = await clscom.Api_Get("srv_fact",
                                                          "fact_list_facturas",
                                                           query_url);

                    // When the result is not valid, the grid silently keeps its previous rows.
                    if (dataresult.valido == true)
                    {
                        JObject rss = JsonConvert.DeserializeObject<JObject>(dataresult.content);

                        // The rows come from the fact_fact_head property of the response and
                        // replace the grid's data source.
                        this.grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(rss["fact_fact_head"].ToString());

                        if (recordarrow == true)
                        {
                            // Ajusta la vista
                            if (lasttoprow > 1 && lasttoprow < this.grid_lista.Rows.Count)
                            {
                                this.grid_lista.TopRow = lasttoprow;
                            }

                            // Ajusta la fila
                            if (lastrow > 1 && lastrow < this.grid_lista.Rows.Count)
                            {
                                this.grid_lista.Row = lastrow;
                            }
                        }
                    }
                }
                catch (Exception ef)
                {
                    // After reporting the error, execution falls through to the cleanup below, so
                    // the spinner stops and the flag clears.
                    this.clscom.msgerror_ex(ef);
                }

                this.loadcircle.Stop();

                // Runs after any restore above, so whenever data rows exist the selection ends on
                // row 1, column 0.
                if (grid_lista.Rows.Count > 1)
                {
                    this.grid_lista.Row = 1;
                    this.grid_lista.Col = 0;
                }

                this.grid_lista.Focus();
                this.cmd_ok.Enabled = true;              

                m_cargando = false;
            }
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_abonos_Click(object sender, EventArgs e)
        {
        }

        private void grid_abonos_SetupEditor(object sender, RowColEventArgs e)
        {
            // Makes cell editors read-only, so the grid is only for choosing a row.
            if (grid_lista.Editor is TextBox)
                (grid_lista.Editor as TextBox).ReadOnly = true;
        }

        private void grid_abonos_StartEdit(object sender, RowColEventArgs e)
        {
        }

        private void grid_abonos_AfterEdit(object sender, RowColEventArgs e)
        {
        }

        private void grid_abonos_BeforeSelChange(object sender, RangeEventArgs e)
        {           
            if (e.NewRange.r1 > 0)
            {
                int col_info = e.NewRange.c1;
            }
        }

        private void grid_abonos_AfterSelChange(object sender, RangeEventArgs e)
        {

        }

        private void grid_abonos_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void grid_abonos_Leave(object sender, EventArgs e)
        {
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header and the row is negative when nothing is selected, so only a data
            // row is accepted; its values are read by column name.
            if (grid_lista.Row > 0)
            {
                m_return_tipo = grid_lista[grid_lista.Row, "facth_tipo"].ToString();
                m_return_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]);
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]);

                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            // Audible feedback when there is no data row to return.
            sam3_styles.Beep();
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The grid keeps focus and txt_buscar is disabled, so typed characters are routed into
            // the search box here instead of being typed into it.
            int tecla = e.KeyChar;

            if (tecla == (int)Keys.Back) //BackSpace
            {
                e.Handled = true;

                // The first edit of any kind clears the box and sets its colors once.
                if (m_resetsearch == true)
                {
                    this.txt_buscar.Text = "";
                    this.txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    this.txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }

                // Drops the last character, so "ABC" becomes "AB"; an empty box stays empty.
                if (this.txt_buscar.Text.Length > 1)
                {
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                }
                else if (this.txt_buscar.Text.Length == 1)
                {
                    this.txt_buscar.Text = "";
                }

                // Stamping the time makes the timer wait for a pause before reloading.
                m_lastseach_time = DateTime.Now;

                return;
            }
            else if (tecla == (int)Keys.Enter)
            {
                e.Handled = true;
                this.cmd_ok.PerformClick();
                return;
            }
            else if (tecla == (int)Keys.Escape)
            {
                // The timer is disabled first, so no reload starts while the dialog closes.
                m_timer_search.Enabled = false;
                e.Handled = true;

                this.cmd_cancelar.PerformClick();

                return;
            }

            // Always true here, since Enter has already returned above.
            if (tecla != (int)Keys.Enter)
            {
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    this.txt_buscar.Text = "";
                    this.txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    this.txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }

                // Characters are uppercased to match the box's upper-case setting.
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();

                m_lastseach_time = DateTime.Now;
            }
        }
    }
}
