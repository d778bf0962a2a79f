/*
 * Shows a picker dialog that lists inventory lines from the local server and hands the chosen one
 * back through m_return. The grid keeps focus, and its KeyPress handler turns typed keys into a
 * search string held in the disabled txt_buscar box. A WinForms timer, started on Shown, reloads
 * the list once typing has paused longer than sam3_core.m_searchloadtime and the text differs from
 * the last query. m_cargando stops loads from overlapping, and m_resetsearch makes the first key
 * after a row change start a fresh search. Enter accepts through cmd_ok, Escape cancels, and the
 * window position is saved per user.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class inv_lista_lineas : Form
    {
        /// <summary>
        /// Filled only when the user accepts a row whose first column is a positive number; callers
        /// should read it only after DialogResult.OK.
        /// </summary>
        public SamServer.mod_inv_lineas_mini m_return = new SamServer.mod_inv_lineas_mini();

        /// <summary>
        /// While true, the next typed key or Backspace clears the search text first; a row change
        /// made outside a load sets it back to true.
        /// </summary>
        bool m_resetsearch = true;
        /// <summary>
        /// Stays true across the await in GridLista_Cargar, so neither the timer nor a direct call
        /// can start a second request meanwhile.
        /// </summary>
        bool m_cargando = false;
        /// <summary>
        /// Query text of the last request; the timer compares against it so an unchanged search is
        /// not sent again.
        /// </summary>
        string m_lastsearch_string = "";
        /// <summary>
        /// Before any keystroke this is DateTime.MinValue, so the delay check passes at once and
        /// only the text comparison decides.
        /// </summary>
        DateTime m_lastseach_time;
        System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
        
        sam3_apiclass clscom = new sam3_apiclass();

        //CONSTRUCTOR
        public inv_lista_lineas()
        {
            InitializeComponent();
        }

        //LOAD FORM
        private void rol_lista_empleados_Load(object sender, EventArgs e)
        {            
            loadcircle.Stop();

            // Restores the saved position, falling back to the position the form already has.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
                        
            // The handler is attached once here, but the timer is enabled only in Shown, so no
            // tick can come before the first load.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;

            // Replaces the designer row height of 19 with 21; transparent highlight and focus
            // colours let row colours show, and borders mark the selection.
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
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }

        //CLOSED
        private void rol_lista_empleados_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping and disposing the timer first keeps a late tick from starting a load on a
            // closed form.
            m_timer_search.Enabled = false;
            m_timer_search.Dispose();
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        //SHOWN
        private void rol_lista_empleados_Shown(object sender, EventArgs e)
        {
            // Starting from empty makes the first query an empty search and leaves
            // m_lastsearch_string at "", so the timer does not repeat it.
            txt_buscar.Text = "";

            GridLista_Cargar();

            m_timer_search.Enabled = true;
        }

        //CARGAR LISTA INVENTARIO LINEAS---------------------------------------------
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            // Example: with a load time of 500 ms, text "AB", last search "A" and the last key 600
            // ms ago, this tick reloads; at 300 ms it waits for a later tick.
            if (!m_cargando)
            {
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                {
                    if (txt_buscar.Text != m_lastsearch_string)
                    {
                        GridLista_Cargar();                        
                    }
                }
            }
        }

        //LISTA DE LINEAS
        public async void GridLista_Cargar()
        {
            // Being async void, callers do not wait for it; a call made while loading is dropped,
            // not queued.
            if (!m_cargando)
            {
                try
                {
                    m_cargando = true;

                    loadcircle.Start();
                    cmd_ok.Enabled = false;

                    // Recorded before the await, so keys typed during the request make the text
                    // differ and trigger another load later.
                    m_lastsearch_string = txt_buscar.Text;

                    // The response must be a JSON object whose "inv_lineas" member converts to a
                    // DataTable; when valido is false the grid keeps its old rows.
                    mod_apiresp clscom_resp = await clscom.Api_Get("srv_inv", "inv_lista_lineas", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
                    if (clscom_resp.valido)
                    {
                        Newtonsoft.Json.Linq.JObject json_jobject = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(clscom_resp.content);
                        grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(json_jobject["inv_lineas"].ToString());

                        // Row 0 is the header, so a count above 1 means at least one result, and
                        // the first result gets selected.
                        if (grid_lista.Rows.Count > 1)
                        {
                            grid_lista.Row = 1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }

                // Runs after success and after a caught exception alike, re-enabling OK and
                // allowing the next load.
                loadcircle.Stop();
                cmd_ok.Enabled = true;
                m_cargando = false;
            }
        }

        //GRID LISTA KEYPRESS-------------------------------------------------------
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = (int)e.KeyChar;

            // Every key is marked handled, so the grid itself never acts on typing.
            if (key == (int)Keys.Back)
            {
                e.Handled = true;

                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.FromArgb(0, 0, 0);
                    m_resetsearch = false;
                }

                // Example: "ABC" becomes "AB", "A" becomes "", and empty text stays empty.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }

                // Restarts the pause, so the timer waits the full load time after this key.
                m_lastseach_time = DateTime.Now;
                
                return;
            }
            else if (key == (int)Keys.Enter)
            {
                e.Handled = true;
                cmd_ok.PerformClick();
                return;
            }
            else if (key == (int)Keys.Escape)
            {
                // The timer stops before closing, so no load starts while the dialog goes away.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();
                return;
            }
            else
            {
                e.Handled = true;

                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.FromArgb(0, 0, 0);
                    m_resetsearch = false;
                }

                // Any other character is appended in upper case, matching the box's upper-case
                // setting.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }

        //CANCELAR----------------------------------------------------------------
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();            
        }

        //OK
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Beeps when only the header is selected or the row's first column is not a positive
            // number.
            if (grid_lista.Row > 0)
            {
                if (Mycls.tolng(grid_lista[grid_lista.Row, 0]) > 0)
                {
                    DialogResult = DialogResult.OK;

                    // Columns 0 to 3 are read by position, so they must keep this order in the
                    // data the server sends.
                    m_return.linea_num = Mycls.toint(grid_lista[grid_lista.Row, 0]);
                    m_return.linea_nombre = grid_lista[grid_lista.Row, 1].ToString();
                    m_return.linea_tipo = grid_lista[grid_lista.Row, 2].ToString();
                    m_return.linea_codigo = grid_lista[grid_lista.Row, 3].ToString();

                    Close();
                    return;
                }

                sam3_styles.Beep();
                return;
            }

            sam3_styles.Beep();
        }

        //GRID LISTA SETUP EDITOR-------------------------------------
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Making the editor read-only keeps cells from being changed while the grid is used
            // only for picking.
            if (grid_lista.Editor is TextBox == true)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        //AFTER ROW CHANGE--------------------------------------------
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Column-only moves within the same row are ignored.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // Copies the new row's own colours into the focus and highlight styles, so the
                    // selected row keeps its colour and only the border marks it.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;

                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;


                    // After typing, a row change greys the box and arms the reset, so the next key
                    // starts a new search; this is skipped during a load, which itself moves to
                    // row 1.
                    if (m_resetsearch == false)
                    {
                        if (m_cargando == false)
                        {
                            txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                            txt_buscar.DisabledForeColor = Color.FromArgb(128, 128, 128);
                            m_resetsearch = true;
                        }
                    }
                }
            }
        }
    }
}
