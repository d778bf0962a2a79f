/*
 * A modal picker that lists brand records in a grid and hands the chosen record back to the caller
 * through m_return. Keystrokes sent to the grid are copied into the disabled txt_buscar box to
 * build a search string. A timer polls that string and, once typing has paused and the text has
 * changed, filters the list by description. Moving to another row after a search greys the box and
 * arms a reset, so the next keystroke starts a new search. The window position is restored on load
 * and saved on close.
 */
using sam3_api;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SamServer;
using tormerix;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public partial class inv_lista_marcascls : Form
    {
        /// <summary>
        /// Set while GridLista_Cargar swaps the data source; the timer tick and the row-change
        /// handler both skip their work while it is set.
        /// </summary>
        private Boolean m_cargando = false;
        /// <summary>
        /// Time of the last edit to the search text; the tick waits until
        /// sam3_core.m_searchloadtime milliseconds have passed since then.
        /// </summary>
        private DateTime m_lastseach_time;

        /// <summary>
        /// When true, the next typed key or Backspace clears the whole search text and restores its
        /// white look. It starts true, so the first key begins a fresh search.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// The text last applied as a filter, so a tick with unchanged text does not reload.
        /// </summary>
        private string m_lastsearch_string = "";
        private Timer m_timer_search = new Timer();


        #region "Eventos del formulario"
        private void rol_lista_empleados_Load(object sender, System.EventArgs e)
        {
            // The current designer position is the fallback when no user setting is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.Rows.DefaultSize = 21;

            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.HighLight = HighLightEnum.Always;
            this.grid_lista.FocusRect = FocusRectEnum.Heavy;

            // With transparent highlight and focus backgrounds, the selected row keeps its colours
            // and is marked only by gray borders.
            this.grid_lista.Styles.Highlight.BackColor = Color.Transparent;

            this.grid_lista.Styles.Focus.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            this.grid_lista.Styles.Focus.Border.Width = 1;
            this.grid_lista.Styles.Focus.Border.Color = Color.Gray;

            this.grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            this.grid_lista.Styles.Highlight.Border.Width = 2;
            this.grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            this.grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            // The tick handler is attached here, but the timer runs only once Shown enables it.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
        }

        private void rol_lista_empleados_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void rol_lista_empleados_Shown(object sender, System.EventArgs e)
        {
            this.txt_buscar.Text = "";

            grid_lista.DataSource = m_param_marcas;
            grid_lista.Cols[0].Format = "0";

            m_timer_search.Enabled = true;
        }

        private void mant_lista_sucursalesclsperm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped first so that no tick reloads the grid while the form is
            // closing.
            m_timer_search.Enabled = false;
        }

        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!m_cargando)
            {
                // For example, if m_searchloadtime is 300 and a key was typed at time t, a tick at
                // t+200 does nothing. The first tick after t+300 reloads, but only if the text
                // differs from the last search.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && this.txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar();
                }
            }
        }
        #endregion

        private void GridLista_Cargar()
        {
            if (!m_cargando)
            {
                m_cargando = true;

                m_lastsearch_string = this.txt_buscar.Text;

                // Empty text rebinds the full list instead of filtering it.
                if (this.txt_buscar.Text != "")
                {
                    // The typed text is always uppercase, so descriptions are upper-cased before
                    // the match.
                    var emp = m_param_marcas.FindAll(x => x.marca_desc.ToUpper().Contains(this.txt_buscar.Text));

                    grid_lista.DataSource = emp;
                }
                else
                {
                    grid_lista.DataSource = m_param_marcas;
                    grid_lista.Cols[0].Format = "0";
                }


                m_cargando = false;
            }
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is marked handled, so the grid itself never acts on typed characters;
            // their effect is redirected into txt_buscar.
            int key = e.KeyChar;

            if (key == (int)Keys.Back)
            {
                e.Handled = true;

                // If a reset is pending, Backspace clears the old search instead of removing one
                // character. With empty text and no reset pending, it changes nothing.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;

                    m_resetsearch = false;
                }
                else if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }

                m_lastseach_time = DateTime.Now;
            }
            else if (key == (int)Keys.Enter)
            {
                e.Handled = true;

                // Enter and Escape act only when no cell editor is open.
                if (grid_lista.Editor == null)
                {
                    cmd_ok.PerformClick();
                }
            }
            else if (key == (int)Keys.Escape)
            {
                e.Handled = true;

                if (grid_lista.Editor == null)
                {
                    m_timer_search.Enabled = false;
                    cmd_cancelar.PerformClick();
                }
            }
            else if (key != (int)Keys.Enter)
            {
                e.Handled = true;

                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;

                    m_resetsearch = false;
                }

                // Upper-casing matches the box's Upper casing and the ToUpper used by the filter.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so a real choice needs Row above 0 and a positive value in
            // column 0; anything else only beeps.
            if (grid_lista.Row > 0)
            {
                if (grid_lista[grid_lista.Row, 0].tolng() > 0)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    // The lookup uses the selected row's marca_num against the unfiltered list, so
                    // it finds the record whether or not a filter is bound.
                    var rptest = this.m_param_marcas.FindAll(x => x.marca_num == grid_lista[grid_lista.Row, "marca_num"].toint());
                    this.m_return = rptest[0];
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
            // Column moves are ignored. A row change the user makes while a search is active,
            // rather than one caused by a reload, greys the box and arms the reset.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0 && !m_resetsearch && !m_cargando)
                {
                    txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                    txt_buscar.DisabledForeColor = Color.Gray;
                    m_resetsearch = true;
                }
            }
        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // Any text editor the grid opens is made read-only, so cell values cannot be changed
            // here.
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }
    }
}
