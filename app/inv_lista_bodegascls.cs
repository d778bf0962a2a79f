/*
 * Shows a dialog that lists warehouses for one branch and lets the user pick one by keyboard or
 * mouse. Keys pressed in the grid build the search text in the disabled txt_buscar box. A timer
 * then reloads the grid once typing pauses and the text differs from what was last loaded. Aceptar
 * looks up the chosen row by bod_numero in the full list, stores it in m_return, sets encontrado
 * to 1 and closes with DialogResult.OK. The form's position is saved per user on close and
 * restored on load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using C1.Win.C1FlexGrid;
using System.Drawing;
using System.ComponentModel;


namespace sam3_api
{
    public partial class inv_lista_bodegascls : System.Windows.Forms.Form
    {
        /// <summary>
        /// Branch number used to filter the list; with the constructor's default of 0, only entries
        /// whose bod_sucursal is 0 are listed.
        /// </summary>
        int m_param_suc;
        /// <summary>
        /// Assigned only when Aceptar succeeds, so it stays null after a cancel.
        /// </summary>
        public SamServer.mod_inv_bodegas m_return { get; set; }
        private List<SamServer.mod_inv_bodegas> m_param_bods;
        /// <summary>
        /// While true, the next typed key or backspace first clears the search text instead of
        /// editing it; it is set back to true when the user moves to another data row.
        /// </summary>
        private bool m_resetsearch = true;//Bandera indica si realiza reinicio de busqueda
        private bool m_cargando = false;//Bandera indica si esta cargando la busqueda
        /// <summary>
        /// Time of the last keystroke; the timer waits sam3_core.m_searchloadtime milliseconds
        /// after it before reloading, so fast typing causes a single load.
        /// </summary>
        private DateTime m_lastseach_time;//Ultimo tiempo de busqueda
        private string m_lastsearch_string = "";//Ultimo texto de la busqueda
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so its Tick never runs at the same time as
        /// the key handlers.
        /// </summary>
        private Timer m_timer_search = new Timer();//Control del timer de busqueda interna

        //Constructor del formulario
        public inv_lista_bodegascls(List<SamServer.mod_inv_bodegas> bods, int suc = 0)
        {
            m_param_suc = suc;
            m_param_bods = bods;
            InitializeComponent();
        }
        //To recover the location the form
        private void rol_lista_empleados_Load(object sender, EventArgs e)
        {
            //To recover the location the form
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            // The stored values are keyed by the form's Name, and the current position is used
            // when nothing was saved.
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            //Configura grid
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
            //Configura timer busqueda
            m_timer_search.Interval = sam3_core.m_searchinterval;
            // The handler is attached here, but the timer is only enabled in Shown, after the
            // first load.
            m_timer_search.Tick += m_timer_search_Tick;
        }

        //To save the location the form
        private void rol_lista_empleados_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void rol_lista_empleados_Shown(object sender, EventArgs e)
        {
            //Para mostrar de una los datos
            txt_buscar.Text = "";
            // The empty text lists every entry for the branch and records "" as the last search,
            // so the timer stays idle until a key changes the text.
            GridLista_Cargar();
            m_timer_search.Enabled = true;
        }

        private void mant_lista_sucursalesclsperm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops ticks from reloading the grid while the form closes.
            m_timer_search.Enabled = false;
        }

        private void m_timer_search_Tick(object sender, System.EventArgs e)
        {
            if (!m_cargando)
            {//Controla si esta cargando la busqueda
                // Example with a load time of 500: keys at 0 ms and 300 ms push the stamp to 300,
                // so the reload happens on the first tick after 800 ms.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar();
                }
            }
        }

        //Carga la lista
        private void GridLista_Cargar()
        {
            if (!m_cargando)
            {
                m_cargando = true;
                // Recorded before filtering so the timer compares against the text that was
                // actually loaded.
                m_lastsearch_string = txt_buscar.Text;
                if (txt_buscar.Text != "")
                {
                    // Shared warehouses have bod_sucursal 0 and are listed for every branch.
                    // The search text is always upper case, so names are upper-cased before the
                    // match.
                    List<SamServer.mod_inv_bodegas> _lst = m_param_bods.FindAll(x => x.bod_nombre.ToUpper().Contains(txt_buscar.Text) && (x.bod_sucursal == 0 || x.bod_sucursal == m_param_suc));
                    grid_lista.DataSource = _lst;
                }
                else
                {
                    List<SamServer.mod_inv_bodegas> _lst = m_param_bods.FindAll(x => x.bod_sucursal == 0 || x.bod_sucursal == m_param_suc);
                    grid_lista.DataSource = _lst;
                }
                // Shows first-column values below 10 with a leading zero, e.g. 5 as 05.
                grid_lista.Cols[0].Format = "00";
                m_cargando = false;
            }
        }

        //Administra las teclas presionadas
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is compared as an int with Keys values; Back, Enter and Escape share their
            // character codes.
            int tecla = e.KeyChar;
            //Backspace
            if (tecla == (int)Keys.Back)
            {
                //Lo marca como controlda
                e.Handled = true;
                //Si es true es la primera vez
                if (m_resetsearch)
                {
                    // The first backspace after a reset clears the whole text rather than one
                    // character and restores the normal box colours.
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }
                else
                {
                    //Si queda mas de una letra
                    if (txt_buscar.Text.Length > 1)
                    {
                        //le resta la ultima
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    }
                    else if (txt_buscar.Text.Length == 1)
                    {
                        //Si busqueda nula todo
                        txt_buscar.Text = "";
                    }
                }
                // The stamp is renewed even when the text did not change, which delays any pending
                // reload.
                m_lastseach_time = DateTime.Now;
            }
            //13 enter
            else if (tecla == (int)Keys.Enter)
            {
                e.Handled = true;
                // Enter only confirms when no cell editor is open.
                if (grid_lista.Editor == null)
                {
                    cmd_ok.PerformClick();
                }
            }
            //Escape
            else if (tecla == (int)Keys.Escape)
            {
                e.Handled = true;
                if (grid_lista.Editor == null)
                {
                    // The timer is stopped before cancelling so no reload runs during the close.
                    m_timer_search.Enabled = false;
                    cmd_cancelar.PerformClick();
                }
            }
            else if (tecla != (int)Keys.Enter)
            {//Cualquier otra tecla
                //Lo marca como controlda
                e.Handled = true;
                //Si es true es la primera vez
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                // Upper-cased so it matches the upper-cased names compared in GridLista_Cargar.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }

        private void cmd_cancelar_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, System.EventArgs e)
        {
            // Row 0 is the header; with no data row selected the form only beeps.
            if (grid_lista.Row > 0)
            {
                // The first column of the row must also be a positive number.
                if (Mycls.tolng(grid_lista[grid_lista.Row, 0]) > 0)
                {
                    DialogResult = DialogResult.OK;
                    // Searches the full list passed to the constructor, not the filtered grid
                    // source, and takes the first match.
                    List<SamServer.mod_inv_bodegas> _lst = m_param_bods.FindAll(x => x.bod_numero == Mycls.toint(grid_lista[grid_lista.Row, "bod_numero"]));
                    m_return = _lst[0];
                    m_return.encontrado = 1;
                    this.Close();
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

        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Only row changes matter; moving between columns is ignored.
            if (e.OldRange.r1 != e.NewRange.r1)
            {//Si cambio
                if (e.NewRange.r1 > 0)
                {//Si mayor que la cabecera
                    // Greying the box and setting m_resetsearch makes the next key start a new
                    // search; this is skipped while loading because rebinding the data source also
                    // moves the row.
                    if (!m_resetsearch && !m_cargando) //Si ya puede buscar porque ya cero
                    {//Obliga el ingreso de la busqueda
                        txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                        txt_buscar.DisabledForeColor = Color.Gray;
                        m_resetsearch = true;
                    }
                }
            }
        }

        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Any text editor the grid opens is made read-only, so cell values cannot be changed.
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                ((System.Windows.Forms.TextBox)grid_lista.Editor).ReadOnly = true;
            }
        }

        private void grid_lista_Click(object sender, System.EventArgs e)
        {

        }

        private void grid_lista_DoubleClick(object sender, System.EventArgs e)
        {
            // Double-click runs the same checks as Aceptar.
            cmd_ok.PerformClick();
        }
    }
}
