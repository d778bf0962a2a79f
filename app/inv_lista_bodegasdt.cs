/*
 * Lets the user pick one warehouse row from the DataTable passed to the constructor. The grid
 * shows the whole table until the user types while it has focus. Keystrokes go into the disabled
 * search box, and a timer started in Shown reloads the grid with a filtered copy once typing
 * pauses. Enter or the OK button copies the current row into m_return and closes with OK; Escape
 * or Cancel closes with Cancel. The window position is restored from user settings on Load and
 * saved on close.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class inv_lista_bodegasdt : Form
    {
        /// <summary>
        /// Source table; filtering reads it through Select and binds copies, so it is not changed
        /// here.
        /// </summary>
        private DataTable dt_data;

        /// <summary>
        /// Callers read this after the dialog closes; encontrado stays 0 and the strings stay empty
        /// unless OK picks a row.
        /// </summary>
        public SamServer.mod_inv_bodegas m_return = new SamServer.mod_inv_bodegas { bod_numero = 0, bod_abrv = "", bod_nombre = "", bod_ctainv = "", bod_tipo = "", encontrado = 0 };
        /// <summary>
        /// Blocks re-entry into GridLista_Cargar and makes the timer skip its check while a load is
        /// running.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// True until the first Back or typed character, which clears the search box once and
        /// resets its colors; after that it stays false.
        /// </summary>
        private bool m_resetsearch = true;
        private DateTime m_lastseach_time;
        /// <summary>
        /// The text the grid was last filtered with; the timer reloads only when the box differs
        /// from it.
        /// </summary>
        private string m_lastsearch_string = "";
        private Timer m_timer_search = new Timer();
        sam3_apiclass clscom = new sam3_apiclass();
        public inv_lista_bodegasdt(System.Data.DataTable data)
        {
            dt_data = data;
            InitializeComponent();
        }

        private void cxc_lista_codfinan_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            m_timer_search.Interval = sam3_core.m_searchinterval;
            // The handler is attached here, but the timer is only enabled in Form_Shown, so no
            // tick runs before the first load.
            m_timer_search.Tick += new EventHandler(m_timer_search_Tick);

            // preparar grid
            grid_lista.Rows.MaxSize = 21;
            // Row height 21 replaces the designer's 19 for default and maximum size.
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            // Transparent backgrounds let the row's own color show; grid_lista_AfterRowColChange
            // then copies that row's colors into these styles.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }

        /// <summary>
        /// The timer is stopped and disposed first, so no tick can reload the grid during closing.
        /// </summary>
        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_timer_search.Enabled = false;
            m_timer_search.Dispose();
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// After this load m_lastsearch_string equals the empty box, so the timer does nothing
        /// until a key changes the text.
        /// </summary>
        private void Form_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            GridLista_Cargar();
            m_timer_search.Enabled = true;
        }

        /// <summary>
        /// Debounce: reload only when no load is running, more than m_searchloadtime ms have passed
        /// since the last keystroke, and the text changed. With keys at 0 and 100 ms and a 300 ms
        /// wait, the reload comes at the first tick after 400 ms.
        /// </summary>
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (m_cargando == false)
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

        /// <summary>
        /// Prepares text for a DataTable.Select LIKE pattern: *, %, [ and ] are wrapped in brackets
        /// to match literally, and quotes are doubled. Example: A*B' becomes A[*]B''.
        /// </summary>
        private static string EscapeFilterLike(string valor)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in valor)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// For text 12 the filter is bod_nombre LIKE '%12%' OR bod_abrv LIKE '%12%' OR
        /// bod_numero=12. The numeric clause is only added when Mycls.isnumeric accepts the text.
        /// </summary>
        public void GridLista_Cargar()
        {
            if (m_cargando == false)
            {
                try
                {
                    m_cargando = true;
                    string ls_where = "";
                    // Recorded before filtering, so a filter that throws is not retried on every
                    // tick until the text changes again.
                    m_lastsearch_string = txt_buscar.Text;
                    DataRow[] foundRows = new DataRow[0];
                    if (txt_buscar.Text != "")
                    {
                        string ls_buscar = EscapeFilterLike(txt_buscar.Text);
                        ls_where = " bod_nombre LIKE '%" + ls_buscar + "%'" +
                                        " OR bod_abrv LIKE '%" + ls_buscar + "%'";

                        if (Mycls.isnumeric(txt_buscar.Text) == true)
                        {
                            ls_where = ls_where + " OR bod_numero=" + txt_buscar.Text + " ";
                        }

                        foundRows = dt_data.Select(ls_where);
                    }
                    // Empty search binds dt_data itself. With no matches a new empty table is
                    // bound, because CopyToDataTable throws on an empty sequence.
                    grid_lista.DataSource = txt_buscar.Text != "" ? foundRows.Count() > 0 ? foundRows.CopyToDataTable() : new DataTable() : dt_data;
                    // Row 0 is the header, so this selects the first data row when one exists.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Row = 1;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
                // Runs after the catch, so a failed load still unlocks later loads.
                m_cargando = false;
            }

        }
        /// <summary>
        /// Typing in the grid edits the search box instead: Back removes a character, Enter
        /// accepts, Escape cancels, and any other character is appended in upper case. Each edit
        /// restamps m_lastseach_time.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int tecla = (int)e.KeyChar;
            if (tecla == (int)Keys.Back)
            {
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                // Longer text loses its last character, a single character clears the box, and an
                // empty box is left unchanged.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
                m_lastseach_time = DateTime.Now;
                return;
            }
            if (tecla == (int)Keys.Enter)
            {
                e.Handled = true;
                cmd_ok.PerformClick();
                return;
            }
            if (tecla == (int)Keys.Escape)
            {
                // The timer is stopped before cancelling, so no reload runs while the form closes.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();
                return;
            }
            // Always true here, since Enter already returned; every other character, control
            // characters included, lands in this branch.
            if (tecla != (int)Keys.Enter)
            {
                e.Handled = true;
                if (m_resetsearch == true)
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
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header or the grid is empty; then it only beeps and the dialog stays
            // open.
            if (grid_lista.Row > 0)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                m_return.bod_numero = Mycls.toint(grid_lista[grid_lista.Row, "bod_numero"]);
                m_return.bod_nombre = grid_lista[grid_lista.Row, "bod_nombre"].ToString();
                // Optional columns are copied only when non-null; otherwise the empty defaults
                // remain.
                if (grid_lista[grid_lista.Row, "bod_abrv"] != null)
                {
                    m_return.bod_abrv = grid_lista[grid_lista.Row, "bod_abrv"].ToString();
                }
                if (grid_lista[grid_lista.Row, "bod_ctainv"] != null)
                {
                    m_return.bod_ctainv = grid_lista[grid_lista.Row, "bod_ctainv"].ToString();
                }
                if (grid_lista[grid_lista.Row, "bod_tipo"] != null)
                {
                    m_return.bod_tipo = grid_lista[grid_lista.Row, "bod_tipo"].ToString();
                }
                m_return.encontrado = 1;
                this.Close();
            }
            else sam3_styles.Beep();
        }

        /// <summary>
        /// When the row changes, the new row's own colors become the focus and highlight colors.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
    }
}
