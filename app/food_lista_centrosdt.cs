/*
 * Shows the rows of the DataTable passed to the constructor in a read-only grid, filters them as
 * the user types, and hands back the chosen row's id and description through m_return. Typing goes
 * to the grid, which appends each character to a disabled search box and records the time. A timer
 * polls and calls GridLista_Cargar once the text differs from the last loaded search and enough
 * quiet time has passed. m_cargando keeps loads from overlapping. Enter accepts, Escape cancels,
 * and the window position is restored on load and saved on close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data; 

using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using SamServer;

namespace sam3_api
{
    public partial class food_lista_centrosdt : System.Windows.Forms.Form
    {
        /// <summary>
        /// encontrado stays 0 unless OK is accepted on a data row, so callers can read this after
        /// the form closes to see whether anything was picked.
        /// </summary>
        public mod_food_centros m_return = new mod_food_centros() { cent_id = 0, cent_descripcion = "", encontrado = 0 };
        DataTable dt_data;
        bool m_cargando = false;
        DateTime m_lastseach_time;
        bool m_resetsearch = true;
        string m_lastsearch_string = "";
        System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// The table is kept as given, and with an empty search the grid binds straight to it.
        /// </summary>
        public food_lista_centrosdt(DataTable data)
        {
            dt_data = data;
            InitializeComponent();
        }

        void cxc_lista_codfinan_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            // The tick interval only sets how often the search is checked; m_searchloadtime sets
            // how long after the last key a reload may happen.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;

            // Replaces the designer's 19-pixel rows, while the designer's MinSize of 19 still
            // applies.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;


            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent fills are replaced per row in grid_lista_AfterRowColChange, so the
            // selected row keeps its own colours under a gray double border.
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

        void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_timer_search.Enabled = false;
            m_timer_search.Dispose();
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
        void Form_Shown(object sender, EventArgs e)
        {
            // Loads the full list before the timer starts, and leaves m_lastsearch_string empty so
            // the timer has nothing to reload until the user types.
            txt_buscar.Text = "";
            GridLista_Cargar();
            m_timer_search.Enabled = true;
        }


        void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!m_cargando)
            {
                // Both tests must pass: for example, with m_searchloadtime at 500, typing "AB"
                // quickly and pausing reloads once, 500 ms after the B.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar();
                }
            }
        }

        public void GridLista_Cargar()
        {
            if (!m_cargando)
            {
                try
                {
                    m_cargando = true;
                    string xfilter = "";
                    // Recorded before filtering, so a load that throws is not retried on every
                    // tick with the same text.
                    m_lastsearch_string = txt_buscar.Text;
                    if (txt_buscar.Text != "")
                    {
                        // Doubling quotes keeps the DataTable.Select expression valid, e.g. O'R
                        // becomes 'O''R'.
                        xfilter = " cent_descripcion LIKE '%" + txt_buscar.Text.Replace("'", "''") + "%'";
                        if (Mycls.isnumeric(txt_buscar.Text))
                        {
                            // Numeric text also matches the id, e.g. 12 gives "cent_descripcion
                            // LIKE '%12%' OR cent_id=12".
                            xfilter = xfilter + " OR cent_id=" + txt_buscar.Text + " ";
                        }

                    }
                    

                    if (txt_buscar.Text != "")
                    {
                        DataRow[] xrows = dt_data.Select(xfilter);
                        // CopyToDataTable throws on an empty array, so an empty clone is bound
                        // instead to keep the columns with no rows.
                        grid_lista.DataSource = (xrows.Length > 0) ? xrows.CopyToDataTable() : dt_data.Clone();
                    }
                    else
                    {
                        grid_lista.DataSource = dt_data;
                    }
                    
                     
                    // Row 0 is the header, so a count above 1 means at least one match, and the
                    // first match is selected.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Row = 1;
                    }
                }
                catch (Exception xerr_2)
                {
                    clscom.msgerror_ex(xerr_2, "", "");
                }
                // Cleared outside the try so an error cannot leave loading blocked for good.
                m_cargando = false;
            }
        }


        void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key_keyascii = e.KeyChar;
            //borrar letra de la busqueda usando el boton retroceso del control
            if (key_keyascii == (int)Keys.Back)
            {
                e.Handled = true;
                // m_resetsearch is true only until the first key, which clears whatever the box
                // held.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }

                // Drops the last character; an empty box stays empty.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
                // Each key pushes back the timer's reload, so fast typing costs one load.
                m_lastseach_time = DateTime.Now;
                return;
            }
            //si seleciona el registro en la grilla
            if (key_keyascii == (int)Keys.Enter)
            {
                e.Handled = true;
                cmd_ok.PerformClick();
                return;
            }
            //si presiona la tecla escape sale del form
            if (key_keyascii == (int)Keys.Escape)
            {
                // Stops the timer so no reload runs while the form is closing.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();
                return;
            }
            // Enter has already returned, so every other key reaching here is added to the search
            // in upper case.
            if (key_keyascii != (int)Keys.Enter)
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

        void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header; with no data row selected the form only beeps and stays open.
            if (grid_lista.Row > 0)
            {
                DialogResult = DialogResult.OK;
                // Reads by column name, so the bound table needs cent_id and cent_descripcion
                // columns.
                m_return.cent_id = Mycls.toint(grid_lista[grid_lista.Row, "cent_id"]);
                m_return.cent_descripcion = grid_lista[grid_lista.Row, "cent_descripcion"].ToString();
                m_return.encontrado = 1;
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Acts only when the row changes, copying that row's own colours into the focus and
            // highlight styles.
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
