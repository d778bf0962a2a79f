/*
 * Shows the caller's list of branches in a grid and lets the user narrow it by typing while the
 * grid has focus. Keys pressed in the grid build the search text in a disabled text box. A timer
 * then rebinds the grid once typing has paused and the text has changed. The `m_cargando` flag
 * keeps reloads from overlapping. On accept, the chosen row is looked up in the full list and
 * returned through `m_return` with `encontrado` set to 1. The window position is restored on load
 * and saved on close, per user.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using tormerix;
using SamServer;

namespace sam3_api
{
    public partial class mant_lista_sucursalescls : System.Windows.Forms.Form
    {

        /// <summary>
        /// The full list from the caller; searches bind new lists from `FindAll`, and this one is
        /// rebound whenever the search text is emptied.
        /// </summary>
        private List<mod_mant_sucursales_mini> m_param_sucs;

        /// <summary>
        /// True while `GridLista_Cargar` rebinds the grid, so timer ticks skip and row changes
        /// caused by rebinding do not arm a search reset.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// Time of the last key that changed the search text; the timer waits
        /// `sam3_core.m_searchloadtime` ms past it.
        /// </summary>
        private DateTime m_lastseach_time;

        /// <summary>
        /// Stays null unless a row is accepted with OK.
        /// </summary>
        public mod_mant_sucursales_mini m_return { get; set; }

        //BUSCAR  
        private bool m_resetsearch = true;
        /// <summary>
        /// Text of the last applied filter, so an unchanged search is not reloaded.
        /// </summary>
        private string m_lastsearch_string = "";
        private Timer m_timer_search = new Timer();

        public mant_lista_sucursalescls(List<mod_mant_sucursales_mini> sucs)
        {
            m_param_sucs = sucs;
            InitializeComponent();
        }

        private void rol_lista_empleados_Load(object sender, EventArgs e)
        {
            // Falls back to the current position when no setting was saved under this form's
            // `Name`.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            m_timer_search.Interval = sam3_core.m_searchinterval;
            // The handler is attached here, but the timer is enabled only in `Shown`, after the
            // grid is bound.
            m_timer_search.Tick += m_timer_search_Tick;

        }

        private void rol_lista_empleados_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void rol_lista_empleados_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            grid_lista.DataSource = m_param_sucs;
            // Shows column 0 with two digits, so 7 appears as "07".
            grid_lista.Cols[0].Format = "00";
            m_timer_search.Enabled = true;
        }

        private void mant_lista_sucursalesclsperm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops polling so a tick cannot reload the grid while the form closes.
            m_timer_search.Enabled = false;
        }

        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!m_cargando)
            {
                // For example, the user types "CE" and pauses. Once the pause exceeds the load
                // time and "CE" differs from the last filter, the grid reloads once.
                if (((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime) && (txt_buscar.Text != m_lastsearch_string))
                {
                    GridLista_Cargar();
                }
            }
        }

        private void GridLista_Cargar()
        {
            if (!m_cargando)
            {
                m_cargando = true;
                m_lastsearch_string = txt_buscar.Text;
                if (txt_buscar.Text != "")
                {


                    // Typed keys are upper-cased, so descriptions are upper-cased before the
                    // match.
                    List<mod_mant_sucursales_mini> filterlista = m_param_sucs.FindAll(x => x.suc_descripcion.ToUpper().Contains(txt_buscar.Text));

                    grid_lista.DataSource = filterlista;
                }
                else
                {
                    grid_lista.DataSource = m_param_sucs;
                    grid_lista.Cols[0].Format = "00";
                }
                m_cargando = false;
            }
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyChar = (int)e.KeyChar;

            if (keyChar == (int)Keys.Back)
            {
                e.Handled = true;
                // The first edit after a row change clears the old text and restores the active
                // colours, starting a fresh search.
                if (m_resetsearch) { txt_buscar.Text = ""; txt_buscar.BackColor = Color.FromArgb(255, 255, 254); txt_buscar.DisabledForeColor = Color.FromArgb(0, 0, 0); m_resetsearch = false; }
                else if (txt_buscar.Text.Length > 1) { txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1); }
                else if (txt_buscar.Text.Length == 1) { txt_buscar.Text = ""; }
                m_lastseach_time = DateTime.Now;
            }
            else if (keyChar == (int)Keys.Enter)
            {
                e.Handled = true;
                cmd_ok.PerformClick();
            }
            else if (keyChar == (int)Keys.Escape)
            {
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();
            }
            else if (keyChar != (int)Keys.Enter)
            {
                e.Handled = true;
                if (m_resetsearch) { txt_buscar.Text = ""; txt_buscar.BackColor = Color.FromArgb(255, 255, 254); txt_buscar.DisabledForeColor = Color.FromArgb(0, 0, 0); m_resetsearch = false; }
                // Appends the key upper-cased, so typing "a" after "C" gives "CA".
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row, so a data row must be selected.
            if (grid_lista.Row > 0)
            {
                if (Mycls.tolng(grid_lista[grid_lista.Row, 0]) > 0)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;

                    // Matches on `suc_numero` against the full list because the grid may show a
                    // filtered list. The first match is taken.
                    List<mod_mant_sucursales_mini> order = m_param_sucs.FindAll(x => x.suc_numero == Mycls.toint(grid_lista[grid_lista.Row, "suc_numero"]));
                    m_return = order[0];
                    m_return.encontrado = 1;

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

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // Moving to a data row greys the search box and arms the reset, so the next key
                // starts a new search.
                if (e.NewRange.r1 > 0 && !m_resetsearch && !m_cargando)
                {
                    txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                    txt_buscar.DisabledForeColor = Color.Gray;
                    m_resetsearch = true;
                }
            }
        }
    }
}
