/*
 * Shows a modal list of invoices for one branch, loaded from the API and filtered by a search
 * string the user types. Keys typed in the grid or the search box build that string. A timer
 * reloads the list once typing pauses and the text has changed. Load restores the window position
 * and styles the grid. Shown does the first load and then starts the timer. Accept checks the
 * selected row and copies its type, branch and number into the public return fields before closing
 * with DialogResult.OK.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using tormerix;

namespace sam3_api
{
    public partial class cxc_lista_factsxtickets : Form
    {
        /// <summary>
        /// Branch sent as the "suc" query parameter on every load.
        /// </summary>
        private int param_suc;        
        /// <summary>
        /// The three return fields are filled only when Accept succeeds, so a caller should read
        /// them only after ShowDialog returns OK.
        /// </summary>
        public int return_suc;
        public long return_num;
        public string return_tipo = "";        
        /// <summary>
        /// When true, the next typed key or Backspace starts a new search string instead of editing
        /// the current one; it starts true.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Text used by the last load; the timer compares against it to decide whether a reload is
        /// needed.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread alongside the key handlers and the
        /// loads.
        /// </summary>
        private Timer m_timer_search = new Timer();
        
        /// <summary>
        /// True for the whole of GridLista_Cargar; it blocks re-entry, timer reloads and row-change
        /// resets during a load.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// Updated on each edit of the search text; the timer measures idle time from here.
        /// </summary>
        private DateTime m_lastseach_time;
        private sam3_apiclass clscom = new sam3_apiclass();
        public cxc_lista_factsxtickets(int suc)
        {
            InitializeComponent();
            param_suc = suc;
        }

        //
        // EVENTOS
        //

        private void cxc_lista_clientes_Load(object sender, System.EventArgs e)
        {
            //
            // setup formulario
            //
            loadcircle.Stop();
            // Restores the position saved in FormClosed, falling back to the designer position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            //
            // grilla lista
            //       
            grid_lista.SelectionMode = SelectionModeEnum.Row;

            // Highlight and focus back colours are made transparent below, so the selected row is
            // marked only by the gray borders.
            grid_lista.HighLight = HighLightEnum.Always;

            grid_lista.FocusRect = FocusRectEnum.Heavy;
            //Se quita el Highlight Permananete
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            //Se quita Highlight Permanente
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;

            //Agregar un borde a la celda seleccionada.
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;

            //Agregar Borde a Fila Resaltada
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;


           sam3_core.GridSeteaColumnas(grid_lista.Cols["facth_clientnombre"].Index, grid_lista);

            //
            // timmer busqueda
            // 
            m_timer_search.Interval = sam3_core.m_searchinterval;
            // Tick is wired here, but the timer is enabled only in Shown, after the first load has
            // started.
            m_timer_search.Tick += m_timer_search_Tick;
        }
        
        private void cxc_lista_clientes_pos_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Stops the timer so no tick starts a load while the form is closing.
            m_timer_search.Enabled = false;
        }
        private void cxc_lista_clientes_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }               
        private void cxc_lista_clientes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        private void cxc_lista_clientes_Shown(object sender, System.EventArgs e)
        {
            txt_buscar.Text = "";
            // First load uses an empty search string.
            GridLista_Cargar();
            m_timer_search.Enabled = true;
        }

        private void m_timer_search_Tick(object sender, System.EventArgs e)
        {
            if (m_cargando) return;
            // Both conditions must hold. For example, typing "AB" quickly gives no load while the
            // keys are close together; once the pause exceeds m_searchloadtime, one load runs for
            // "AB".
            if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime & txt_buscar.Text != m_lastsearch_string)
            {
                GridLista_Cargar();
            }
        }
        
        //
        // FUNCIONES
        //
        private async void GridLista_Cargar()
        {
            // The method is async void and can also be called by the timer, so this flag is the
            // only thing stopping two overlapping requests.
            if (m_cargando) return;
            
            m_cargando = true;
            loadcircle.Start();
            // Accept is disabled while the grid's data source may be replaced.
            cmd_ok.Enabled = false;
            
            try
            {
                // Recorded before the await, so any text typed during the request differs from it
                // and the timer reloads after this load ends.
                m_lastsearch_string = txt_buscar.Text;
                // The search text is concatenated into the query URL-encoded; txt_buscar limits it to 20
                // upper-case characters.
                string inp = "suc=" + param_suc + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                mod_apiresp _ApiResp = await clscom.Api_Get("srv_food", "food_list_facturas_printtickts", inp);

                // When the response is not valid, the grid and the count label keep their previous
                // contents.
                if (_ApiResp.valido)
                {
                    //
                    // obtiene objeto jsont (json string + config)
                    //
                    JObject jsonParsed = JsonConvert.DeserializeObject<JObject>(_ApiResp.content);
                    //
                    // processa registros
                    //
                    label_registros.Text = jsonParsed["config"].First["registros"].ToString();
                    // Replaces the whole data source. Row 0 is the header row, so a count above 1
                    // means at least one invoice was returned.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonParsed["fact_fact_head"].ToString());
                    if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Reached after both success and a caught exception, so the spinner, Accept and the
            // flag are always reset.
            loadcircle.Stop();
            cmd_ok.Enabled = true;
            m_cargando = false;
        }

        
        //
        // EVENTOS TXT BUSCAR
        //       
        private void GridLista_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Typing while the grid has focus edits txt_buscar directly. Backspace right after a
            // reset clears the text; otherwise it removes the last character.
            int keyasciicode = System.Convert.ToInt32(e.KeyChar);
            if (keyasciicode == (int)Keys.Back)
            {
                e.Handled = true;
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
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
                return;
            }
            if (keyasciicode == (int)Keys.Enter)
            {
                e.Handled = true;
                cmd_ok.PerformClick();
                return;
            }
            // The timer is stopped before cancelling so no reload starts during the close.
            if (keyasciicode == (int)Keys.Escape)
            {
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();
                return;
            }

            
            // 
            // ACUMULA DATOS
            if (keyasciicode == (int)Keys.Enter) return;
            // Any other key is consumed by the grid and appended in upper case to the search text,
            // which the timer then picks up.
            e.Handled = true;
            if (m_resetsearch)
            {
                txt_buscar.Text = "";
                m_resetsearch = false;
            }
            
            txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
            m_lastseach_time = DateTime.Now;

        }
        private void cmd_cancelar_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, System.EventArgs e)
        {
            // A row of 0 or less means the header row or no selection.
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            if (grid_lista[grid_lista.Row, "facth_numero"] == null)
            {
                sam3_styles.Beep();
                return;
            }
            // A row whose facth_numero converts to zero or less is rejected with a beep, like an
            // empty one.
            if (Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]) <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            
            DialogResult = DialogResult.OK;
            return_tipo = grid_lista[grid_lista.Row, "facth_tipo"].ToString();
            return_suc = Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]);
            return_num = Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]);
            Close();
        }
        /// <summary>
        /// Only a change to a different data row outside a load sets the reset. For example, type
        /// "AB", arrow down a row, then type "C", and the search becomes "C".
        /// </summary>
        private void Grid_Lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0 && !m_resetsearch && !m_cargando)
                {
                    m_resetsearch = true;
                }
            }   
        }

        //
        //  EVENTOS TXT_BUSCAR
        //
        private void txt_buscar_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyasciicode = System.Convert.ToInt32(e.KeyChar);
            if (keyasciicode == (int)Keys.Back)
            {
                e.Handled = true;

                // After a reset clears the text, the length checks below find it empty, so the
                // result matches the grid handler's Backspace.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    m_resetsearch = false;
                }

                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if(txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
                // Assigning Text does not keep the caret at the end, so it is moved back there
                // after each edit.
                txt_buscar.SelectionStart = txt_buscar.Text.Length;
                m_lastseach_time = DateTime.Now;
                return;
            }
            if (keyasciicode == (int)Keys.Enter)
            {
                e.Handled = true;
                cmd_ok.PerformClick();
                return;
            }
            if (keyasciicode == (int)Keys.Escape)
            {
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();
                return;
            }

            // 
            // ACUMULA DATOS 
            if (keyasciicode == (int)Keys.Enter) return;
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

        private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down send focus to the grid so the arrows move between rows. Later typing
            // then goes through GridLista_KeyPress.
            if (e.KeyCode == System.Windows.Forms.Keys.Down || e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                grid_lista.Focus();
            }
        }
    }
}
