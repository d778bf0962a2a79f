/*
 * A modal picker that loads a list of employees from the "srv_rol" service and, on Aceptar, copies
 * the selected row into m_return. Keys typed while the grid has focus build an uppercase search
 * string in the disabled search box. A timer, enabled in Shown after the first load starts,
 * reloads the list once the text has changed and enough time has passed since the last keystroke.
 * m_cargando stops loads from overlapping, and m_resetsearch decides whether the next keystroke
 * starts a new search or extends the current one. The window position is restored per user on Load
 * and saved on close.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public partial class rol_lista_empleados : Form
    {
        /// <summary>
        /// Filled only when Aceptar is pressed with a data row selected; otherwise it keeps the
        /// empty instance created here.
        /// </summary>
        public SamServer.mod_rol_empleados_mini m_return = new SamServer.mod_rol_empleados_mini();
        /// <summary>
        /// True means the next typed key or Backspace first clears the search box. It is set back
        /// to true when the user moves to another data row after typing.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Search text used by the latest load; the timer reloads only when the box differs from
        /// it.
        /// </summary>
        private string m_lastsearch_string = "";
        private bool m_param_solovendedores;
        private bool m_param_mostrarinactivos;
        private int m_param_sucursal;
        /// <summary>
        /// True while a load is in progress; it blocks new loads and timer reloads.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// Time of the last search edit; the timer waits more than sam3_core.m_searchloadtime
        /// milliseconds past it before reloading.
        /// </summary>
        private DateTime m_lastseach_time;
        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// sucursal defaults to 0 and is sent unchanged in the query.
        /// </summary>
        public rol_lista_empleados(bool solovendedores, bool mostrarinactivos, int sucursal = 0)
        {
            InitializeComponent();
            m_param_solovendedores = solovendedores;
            m_param_mostrarinactivos = mostrarinactivos;
            m_param_sucursal = sucursal;
        }

        private void rol_lista_empleados_Load(object sender, EventArgs e)
        {
            // The spinner runs only while GridLista_Cargar is loading.
            this.loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // The handler is attached here, but the timer is only enabled in Shown.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
        }

        private void rol_lista_empleados_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void rol_lista_empleados_Shown(object sender, EventArgs e)
        {
            this.txt_buscar.Text = "";
            if (m_param_solovendedores == true)
            {
                this.Text = "Lista de vendedores";
            }
            this.GridLista_Cargar();
            // The first load stores m_lastsearch_string before its await, so the first tick finds
            // the text unchanged.
            this.m_timer_search.Enabled = true;
        }

        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (m_cargando == false)
            {
                // Example: with a setting of 400 ms and the last key 300 ms ago, nothing happens;
                // a later tick past 400 ms reloads.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && this.txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar();
                }
            }
        }

        /// <summary>
        /// Because it is async void, all errors are caught inside, and the lines after the catch
        /// then reset the spinner, the button and m_cargando.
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
                    // Stored before the request, so a key typed during the load makes the text
                    // differ and the timer reloads again afterwards.
                    m_lastsearch_string = this.txt_buscar.Text;
                    // Example: search "ANA", inactive hidden, sellers only, branch 3 gives
                    // "buscar=ANA&mostrarinac=0&solovend=1&sucursal=3&id=0".
                    var resp = await clscom.Api_Get("srv_rol", "rol_list_empleados", "buscar=" + Uri.EscapeDataString(this.txt_buscar.Text) +
                    "&mostrarinac=" + (m_param_mostrarinactivos == true ? "1" : "0") +
                    "&solovend=" + (m_param_solovendedores == true ? "1" : "0") +
                    "&sucursal=" + m_param_sucursal.ToString() +
                    "&id=0", true, e_servidor.local);
                    // On an invalid response the grid and the counter keep their previous
                    // contents.
                    if (resp.valido == true)
                    {
                        var jsondatos = JsonConvert.DeserializeObject<JObject>(resp.content);

                        // The response must hold a "config" array whose first element has
                        // "registros", plus a "rol_empleados" row array.
                        this.label_registros.Text = jsondatos["config"].First["registros"].ToString();
                        grid_lista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(jsondatos["rol_empleados"].ToString());
                        // Row 0 is the header, so a count above 1 means at least one data row.
                        if (grid_lista.Rows.Count > 1)
                        {
                            grid_lista.Col = 0;
                        }
                    }
                    // Focus goes back to the grid so its KeyPress keeps receiving the user's
                    // typing.
                    grid_lista.Focus();
                }
                catch (Exception ex)
                {
                    clscom.msgerror("Error crítico cargando lista: " + ex.Message, "");
                }
                this.loadcircle.Stop();
                this.cmd_ok.Enabled = true;
                m_cargando = false;
            }
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;
            if (key == (int)Keys.Back)
            {
                e.Handled = true;
                // A pending reset makes Backspace clear the whole box instead of removing one
                // character.
                if (m_resetsearch == true)
                {
                    this.txt_buscar.Text = "";
                    this.txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    this.txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                else
                {
                    if (this.txt_buscar.Text.Length > 1)
                    {
                        this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                    }
                    else if (this.txt_buscar.Text.Length == 1)
                    {
                        this.txt_buscar.Text = "";
                    }
                }
                // Every Backspace refreshes the timestamp, which postpones the reload.
                m_lastseach_time = DateTime.Now;
            }
            else if (key == (int)Keys.Enter)
            {
                e.Handled = true;
                this.cmd_ok.PerformClick();
            }
            else if (key == (int)Keys.Escape)
            {
                // The timer is stopped first so that no reload starts while the form closes.
                m_timer_search.Enabled = false;
                e.Handled = true;
                this.cmd_cancelar.PerformClick();
            }
            else if (key != (int)Keys.Enter)
            {
                // Every other key is appended in uppercase and postpones the reload.
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    this.txt_buscar.Text = "";
                    this.txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    this.txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper(); ;
                m_lastseach_time = DateTime.Now;
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so only a data row is accepted; otherwise the form beeps and
            // stays open.
            if (grid_lista.Row > 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                // Cells are read by column name; the numeric fields go through the Mycls
                // conversions.
                this.m_return.empl_numero = Mycls.tolng(grid_lista[grid_lista.Row, "empl_numero"]);
                this.m_return.empl_nombre_comp = grid_lista[grid_lista.Row, "empl_nombre_comp"].ToString();
                this.m_return.empl_tdoc = grid_lista[grid_lista.Row, "empl_tdoc"].ToString();
                this.m_return.empl_doc = grid_lista[grid_lista.Row, "empl_doc"].ToString();
                this.m_return.empl_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "empl_sucursal"]);
                this.m_return.empl_dpto = Mycls.toint(grid_lista[grid_lista.Row, "empl_dpto"]);
                this.m_return.empl_es_vendedor = Mycls.toint(grid_lista[grid_lista.Row, "empl_es_vendedor"]);
                this.m_return.empl_grupoventa = Mycls.toint(grid_lista[grid_lista.Row, "empl_grupoventa"]);
                this.m_return.empl_inactivo = Mycls.toint(grid_lista[grid_lista.Row, "empl_inactivo"]);
                this.Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void rol_lista_empleados_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops reloads once closing begins, whichever way the form is closed.
            m_timer_search.Enabled = false;
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Only a change of row counts; moving between columns is ignored.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // Moving to a data row after typing greys the box so the next key starts a new
                // search. This is skipped during a load, when replacing the DataSource moves the
                // row.
                if (e.NewRange.r1 > 0 && m_resetsearch == false && m_cargando == false)
                {
                    this.txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                    this.txt_buscar.DisabledForeColor = Color.Gray;
                    m_resetsearch = true;
                }
            }
        }
    }
}
