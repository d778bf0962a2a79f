/*
 * Shows a list of stock entries for one product and one warehouse, loaded from a local API, and
 * returns the row the user picks. The Shown handler runs the first load and starts a polling
 * timer. Keys typed on the grid build the search text in a disabled textbox, and the timer reloads
 * the list once typing pauses and the text differs from the last search. The m_cargando flag stops
 * loads from overlapping. It also makes the timer and the row-change handler stand aside during a
 * load. Accepting copies the selected row's first two cells and its stock column into the public
 * return fields, then closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using C1.Win.C1Input;

namespace sam3_api
{
    public partial class inv_lista_lotesstock : Form
    {


        /// <summary>
        /// Client used both for the list request and for showing caught exceptions.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// The caller sets this and m_param_producto before showing the form. Both go into the
        /// query string as they are; only the search text is escaped.
        /// </summary>
        public int m_param_bodega = 0;
        public string m_param_producto;
        /// <summary>
        /// The three return fields are written only when a data row is accepted; on cancel they
        /// keep whatever they held before.
        /// </summary>
        public string m_return_id;
        public string m_return_id2;
        public decimal m_return_stock = 0;







        //VARIABLES DE BUSQUEDA
        private bool m_resetsearch = true;
        /// <summary>
        /// True while GridLista_Cargar runs, including across its await, so timer ticks and
        /// repeated calls do nothing in the meantime.
        /// </summary>
        private bool m_cargando = false;
        /// <summary>
        /// Text used by the last load; the timer reloads only when the textbox differs from it.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// Time of the last search edit; before any key it is DateTime.MinValue, so the
        /// elapsed-time check passes at once.
        /// </summary>
        private DateTime m_lastseach_time;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so its handler can read and change
        /// controls directly.
        /// </summary>
        System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();

        public inv_lista_lotesstock()
        {
            InitializeComponent();
        }

        private void inv_lista_seriesstock_Load(object sender, EventArgs e)
        {
            // The spinner stays stopped until a load starts.
            loadcircle.Stop();

            //LECTURA DE SETTINGS DE USUARIO
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            // Position is read from per-user settings keyed by the form's Name, with the designer
            // position as the default.
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);


            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            // Transparent until AfterRowColChange copies the selected row's own colours in.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;


            //inicializar controles
            txt_buscar.Text = "";


            //TIMER BUSQUEDA
            m_timer_search.Interval = sam3_core.m_searchinterval;
            // Attached once per Load; the timer is not enabled until Shown, after the first load
            // is under way.
            m_timer_search.Tick += new System.EventHandler(this.m_timer_search_Tick);

        }

        private void inv_lista_seriesstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            //grabar configuraciones en usuario
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            // Saved here so the next Load restores the same position.
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);

        }


        private void inv_lista_lotesstock_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops ticks so no reload begins while the form is closing.
            m_timer_search.Enabled = false;
        }


        private void inv_lista_seriesstock_Shown(object sender, EventArgs e)
        {
            // The first load uses the empty search text, which sets m_lastsearch_string to "".
            GridLista_Cargar();
            m_timer_search.Enabled = true;

        }

        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            
            if (m_cargando == false)
            {
                // Example: if m_searchloadtime were 500 and the last key came 300 ms ago, nothing
                // happens; a tick after 500 ms reloads, but only when the text changed.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar();
                }
            }
        }

        /// <summary>
        /// async void, so callers cannot await it; exceptions are caught inside. The flag is set
        /// before the await, so ticks during the request skip.
        /// </summary>
        private async void GridLista_Cargar()
        {
            if (m_cargando == false) {
                m_cargando = true;
                loadcircle.Start();
                cmd_aceptar.Enabled = false;
                try
                {
                    // Recorded before the request, so text typed while loading triggers one more
                    // load afterwards.
                    m_lastsearch_string = txt_buscar.Text;
                    // The search text goes into the query string URL-encoded.
                    string parametros = "prod=" + m_param_producto + "&bod=" + m_param_bodega.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&id=";
                    mod_apiresp res_api = await clscom.Api_Get("srv_inv", "inv_series_stock_list", parametros, true, e_servidor.local);
                    // On an invalid response the grid and count keep their previous contents.
                    if (res_api.valido)
                    {
                        JObject objcontent = JsonConvert.DeserializeObject<JObject>(res_api.content);
                        // The record count comes from the first element under "config".
                        label_registros.Text = objcontent["config"].First["registros"].ToString();
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(objcontent["inv_stock_series"].ToString());
                    }
                    grid_lista.Focus();
                    // Rows.Count includes the header row, so more than 1 means at least one data
                    // row.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                    }

                } catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
                
                // Runs after the try/catch, so the spinner, the button and the flag are reset even
                // after a caught exception.
                loadcircle.Stop();
                cmd_aceptar.Enabled = true;
                m_cargando = false;
            }

        }






        //================================================================================================
        //METODOS GRID LISTA
        //================================================================================================

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar as an int matches Keys.Back, Enter and Escape, whose values equal those
            // control characters.
            int keycode = e.KeyChar;

            //QUITAR FRAGMENTO DE TEXTO
            if (keycode == (int)Keys.Back)
            {
                // If the user moved to another row, the first Backspace clears the stale text and
                // restores the normal colours; otherwise it drops the last character.
                e.Handled = true;
                //QUITAR FRAGMENTO DE TEXTO
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                else { 
                    if (txt_buscar.Text.Length > 1)
                    {
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    } else if (txt_buscar.Text.Length == 1)
                    {
                        txt_buscar.Text = "";
                    }
                }
                // Restarts the pause the timer waits for before reloading.
                m_lastseach_time = DateTime.Now;
                return;
            }

            //ACEPTAR
            if (keycode == (int)Keys.Enter)
            {
                e.Handled = true;
                // Enter accepts the current row, the same as the Aceptar button.
                cmd_aceptar.PerformClick();
                return;
            }



            //ESCAPE
            if (keycode == (int)Keys.Escape)
            {
                // The timer stops first so no reload starts during the close.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();
                return;
            }


            // Always true here because Enter returned above. Any other character is appended in
            // upper case; after a row move, the first character replaces the stale text.
            if (keycode != (int)Keys.Enter)
            {
                e.Handled = true;
                if (m_resetsearch)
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

        private void GridLista_Limpiar()
        {
            grid_lista.DataSource = new DataTable();
        }


        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so with no data row selected it beeps and the form stays open.
            if (grid_lista.Row > 0) {
                DialogResult = DialogResult.OK;
                // The first two columns are read by index and the stock by column name.
                m_return_id = grid_lista[grid_lista.Row, 0].ToString();
                m_return_id2 = grid_lista[grid_lista.Row, 1].ToString();
                m_return_stock = Mycls.todec(grid_lista[grid_lista.Row, "stkserie_stock"]);
                this.Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }




        private void GridLista_Click(object sender, EventArgs e)
        {
        }

        private void GridLista_KeyDown(object sender, KeyEventArgs e)
        {
            //COPIAR CELDA
            if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Ctrl+Insert copies the current cell. Empty or null cells are skipped because
                // Clipboard.SetText rejects empty text.
                if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                {
                    Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }

        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // Any text editor the grid opens is made read-only, so cells can be selected but not
            // changed.
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Only row changes matter; moving between columns is ignored.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                //COLOCAR COLORES DE ACUERDO A STYLE DE FILA
                if (e.NewRange.r1 > 0)
                {
                    // A row change made by the user greys the search text and flags it stale, so
                    // the next key starts a new search. The check is skipped during a load, when
                    // rebinding moves the row.
                    if (m_resetsearch == false && m_cargando == false)
                    {
                        txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                        txt_buscar.DisabledForeColor = Color.Gray;
                        m_resetsearch = true;
                    }

                    // The focus and highlight styles take the row's own colours, so the selected
                    // row keeps its colouring and is marked only by its border.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;

                }
            }
        }






    }
}
