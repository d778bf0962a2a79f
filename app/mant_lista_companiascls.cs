/*
 * Shows the companies passed to the constructor in a grid, lets the user narrow them by typing
 * while the grid has focus, and returns the chosen company's number and name. Keystrokes build the
 * search text in the disabled box, and a timer started on Shown refilters once typing pauses.
 * Moving to another row after a search greys the box and arms a reset, so the next key starts a
 * fresh search. Enter or OK close with DialogResult.OK and fill m_return_id and m_return_desc.
 * Escape or Cancel close with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace sam3_api
{
    public partial class mant_lista_companiascls : Form
    {
       
        /// <summary>
        /// Filtering builds new lists from this one, so an empty search can rebind the full list
        /// unchanged.
        /// </summary>
        List<SamServer.mod_mant_companias_mini> m_param_cias;

        public mant_lista_companiascls(List<SamServer.mod_mant_companias_mini> cias)
        {
            m_param_cias = cias;
            InitializeComponent();
        }
        private void rol_lista_empleados_Load(object sender, EventArgs e)
        {  // recuperar datos de la ventana

            // The current position is the default when no saved value exists for this form name.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // buscador inteligente
            m_timer_search.Interval = sam3_core.m_searchinterval;
            // The timer is enabled only in Shown, so no tick runs before the grid is bound.
            m_timer_search.Tick += m_timer_search_Tick;


        }
        private void rol_lista_empleados_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region datos de la ventana
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            #endregion
        }
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the handler can read and rebind
        /// controls directly.
        /// </summary>
        System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
        int m_return_id_;
        string m_return_desc_;

        /// <summary>
        /// Set only on the OK path; after Cancel it stays 0.
        /// </summary>
        public int m_return_id
        {
            get
            {
                return m_return_id_;
            }
            set
            {
                m_return_id_ = value;

            }
        }
        public string m_return_desc
        {
            get
            {
                 
                return m_return_desc_;  
            }
            set
            {
                m_return_desc_ = value;

            }
        }
        private void rol_lista_empleados_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            grid_lista.DataSource = m_param_cias;
            grid_lista.Cols[0].Format = "0";
            m_timer_search.Enabled = true;

        }

        private void mant_lista_sucursalesclsperm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer here keeps ticks from refiltering the grid while the form closes.
            m_timer_search.Enabled = false;
    
        }
        DateTime m_lastseach_time;
        bool m_cargando = false;
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (m_cargando == false)
            {
                // Example: if m_searchloadtime is 500 and the last key was 300 ms ago, nothing
                // happens; a later tick past 500 ms reloads only if the text differs from the last
                // applied search.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                {
                    if (txt_buscar.Text != m_lastsearch_string)
                        GridLista_Cargar();
                }
            }
        }
      
        private void GridLista_Cargar()
        {

            if (m_cargando == false)
            {
                // The flag blocks re-entry and tells the row-change handler that a row move comes
                // from rebinding, not from the user.
                m_cargando = true;
                // Recorded before filtering so the timer does not reload the same text again.
                m_lastsearch_string = txt_buscar.Text;
                if (txt_buscar.Text != "")
                {
                    // Typed keys are upper-cased, so names are upper-cased before the match.
                    // FindAll builds a new list and leaves
                    // m_param_cias unchanged.
                    List<SamServer.mod_mant_companias_mini> cuerpo = m_param_cias.FindAll(x => x.cia_nombre.ToUpper().Contains(txt_buscar.Text));
                     
                    grid_lista.DataSource = cuerpo;
                }
                else
                {
                    grid_lista.DataSource = m_param_cias;
                    grid_lista.Cols[0].Format = "0";
                }

                m_cargando = false;
            }
         
        }

        bool m_resetsearch = true;
        string m_lastsearch_string = "";
        #region buscadores y Keypress
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Every key is marked handled, so the grid never acts on typed characters itself.
            int key = e.KeyChar;
            if (key == (int)Keys.Back) //// back
            {

                e.Handled = true;
                // After a reset is armed, Backspace clears the whole old search instead of
                // removing one character.
                if (m_resetsearch == true)
                { txt_buscar.Text = ""; txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254); txt_buscar.DisabledForeColor = System.Drawing.Color.Black; m_resetsearch = false; }
                else
                {
                    if (txt_buscar.Text.Length > 1)
                    {
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    }
                    else if (txt_buscar.Text.Length == 1) { txt_buscar.Text = ""; }
                }
                // Each edit restarts the pause that the timer waits for before filtering.
                m_lastseach_time = System.DateTime.Now;
                return;
            }
            else if (key == (int)Keys.Enter) //// intro
            {
                e.Handled = true; cmd_ok.PerformClick(); return;
            }
            else if (key == (int)Keys.Escape)  ////esc
            {
                // The timer is stopped before closing so no tick runs during cancellation.
                m_timer_search.Enabled = false;
                e.Handled = true; cmd_cancelar.PerformClick(); return;
            }


            ////// resto letras ///// buscador inteligente
            e.Handled = true;
            if (m_resetsearch == true) { txt_buscar.Text = ""; txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254); txt_buscar.DisabledForeColor = System.Drawing.Color.Black; m_resetsearch = false; }
            // Upper-cased to match the upper-cased names in the filter.
            txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
            m_lastseach_time = System.DateTime.Now;


        }
        #endregion



        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so a data row must be selected and its first column must be
            // positive; otherwise the user hears a beep.
            if (grid_lista.Row > 0)
            {
                if (Mycls.tolng(grid_lista[grid_lista.Row, 0]) > 0)
                {
                    this.DialogResult = DialogResult.OK;
                    m_return_id = Mycls.toint(grid_lista[grid_lista.Row, "cia_numero"]);
                    m_return_desc = grid_lista[grid_lista.Row, "cia_nombre"].ToString();
                    this.Close();
                }
                else sam3_styles.Beep();
            }
            else sam3_styles.Beep();
        }

        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // Only a user move to a data row while a search is shown, and not during a reload,
                // greys the box and arms the reset.
                if (e.NewRange.r1 > 0 && m_resetsearch == false && m_cargando == false)
                {

                    txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Gray;
                    m_resetsearch = true;
                }
            }
        }

       
    }
}
