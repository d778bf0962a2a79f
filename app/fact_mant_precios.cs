/*
 * Lists article prices filtered by a line number and by search text typed into the grid, and opens
 * dialogs to view history, view audit data, change an article's prices or change the precio #1
 * percentage. Load restores the window position and styles the grid. Shown then fetches
 * configuration from the server and only afterwards starts the search timer. Keystrokes in the
 * grid build the search text, and each tick reloads the list once typing has paused and the text
 * differs from the last search. GridLista_Cargar does every reload, and m_cargando keeps two loads
 * from overlapping.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
//SERVICIO DE DATOS
using brilevia;
using tormerix;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class fact_mant_precios : Form
    {
        public string m_permisos;
        /// <summary>
        /// When 0, the percentage field, label and F7 button are shown. The value is also handed to
        /// the modify dialog.
        /// </summary>
        private int m_config_precio_manual = 0;
        /// <summary>
        /// Percentage read from configuration. It is shown in txt_prcprecio1, which the user can
        /// change with cmd_prcprecio1.
        /// </summary>
        private decimal m_config_prcprecio_1 = 0.00M;
        /// <summary>
        /// Decimal places for the four price columns in the list. Also passed to the history and
        /// audit dialogs.
        /// </summary>
        private int m_config_decprecio_mlist = 0;
        /// <summary>
        /// Decimal places passed to the modify dialog.
        /// </summary>
        private int m_config_decprecio_mant = 0;
        /// <summary>
        /// When true, the next key typed in the grid clears the previous search text before adding
        /// itself. Row changes set it back to true, so moving around and typing again starts a
        /// fresh search.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Set for the whole of a GridLista_Cargar call, including its await. Timer ticks, new load
        /// requests and the search reset in AfterRowColChange are all skipped while it is set.
        /// </summary>
        private bool m_cargando = false;
        /// <summary>
        /// Search text of the last load or clear. The timer reloads only when txt_buscar differs
        /// from it.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// Time of the last search keystroke. It starts at DateTime.MinValue, so the first
        /// comparison in the tick always passes the pause check.
        /// </summary>
        private DateTime m_lastseach_time;
        /// <summary>
        /// A Windows Forms timer, so ticks run on the UI thread alongside the grid and text boxes.
        /// </summary>
        private Timer m_timer_search = new Timer();

        /// <summary>
        /// Makes the server calls and shows the error and lookup dialogs used below.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_mant_precios()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is shown: restores the saved position, prepares the timer without
        /// starting it, and replaces several grid settings from the designer.
        /// </summary>
        private void inv_mant_articulos_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            //recordar posicion
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            //
            txt_linea.Tag = 0;
            //
            m_timer_search.Interval = sam3_core.m_searchinterval;
            // The handler is attached only here, once. The timer stays off until Shown has loaded
            // the configuration.
            m_timer_search.Tick += new EventHandler(m_timer_search_Tick);
            //
            ///FlexGrid
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            // Whole-row selection with an always-visible highlight. The transparent backgrounds
            // let each row's own style show through; AfterRowColChange later copies the row
            // colours into these styles.
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;
            ///
            cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;
            ///
            grid_lista.Cols.Fixed = 0;
        }
        /// <summary>
        /// Loads configuration asynchronously once the form is visible. If the response is not
        /// valid, every setting keeps its default of 0, so the percentage controls are shown
        /// holding 0.
        /// </summary>
        private async void inv_mant_articulos_Shown(object sender, EventArgs e)
        {
            try
            {
                //mostramos progreso
                loadcircle.Start();
                //config
                mod_apiresp m_r = await clscom.Api_Get("srv_fact", "fact_mant_precios_init", "", true, e_servidor.central);
                if (m_r.valido)
                {
                    JObject jsonret = JsonConvert.DeserializeObject<JObject>(m_r.content);
                    //
                    m_config_precio_manual = Mycls.toint(jsonret["config"].First["PRECIO_MANUAL"]);
                    // Each setting is read from the first element of the "config" array in the
                    // response.
                    m_config_prcprecio_1 = Mycls.todec(jsonret["config"].First["PRECIO_PRC_1"]);
                    m_config_decprecio_mlist = Mycls.toint(jsonret["config"].First["DECIMAL_PRECIO_MLIST"]);
                    m_config_decprecio_mant = Mycls.toint(jsonret["config"].First["DECIMAL_PRECIO_MANT"]);

                }
                // Percentage-based pricing: fill in and show the percentage controls.
                if (m_config_precio_manual == 0)
                {
                    txt_prcprecio1.Value = m_config_prcprecio_1;
                    label_prcprecio1.Visible = true;
                    txt_prcprecio1.Visible = true;
                    cmd_prcprecio1.Visible = true;
                }
                //ocultamos progreso
                loadcircle.Stop();
                //activa timer
                m_timer_search.Enabled = true;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }
        /// <summary>
        /// Stops the timer so that no tick can start a load on a closing form.
        /// </summary>
        private void fact_mant_precios_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_timer_search.Enabled = false;
        }
        private void inv_mant_articulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized form reports off-screen coordinates, so in that state the previous
            // position is kept.
            if (this.WindowState != FormWindowState.Minimized)
            {
                //guardar posicion
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// Form-level shortcuts. KeyPreview lets the form see keys before the focused control does.
        /// Escape does nothing while a grid editor is open. From the grid it returns focus to the
        /// line field; anywhere else it closes the form. F6 and F7 act only when their buttons are
        /// enabled. F11 reloads without keeping the row position.
        /// </summary>
        private void inv_mant_articulos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                if (grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    if (grid_lista.Focused)
                    {
                        txt_linea.Focus();
                    }
                    else
                    {
                        cmd_close.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Alt && !e.Shift && cmd_prcprecio1.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_prcprecio1.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                GridLista_Cargar(false);
            }
        }

        /// <summary>
        /// Debounced search. Example: with m_searchloadtime at 500, a key typed 300 ms ago waits
        /// for a later tick, and any new key resets the wait.
        /// </summary>
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!m_cargando)
            {
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar(false);
                }
            }
        }
        /// <summary>
        /// Reloads the list from the line number and the search text. With both empty it clears the
        /// grid without calling the server. When recordarrow is true, the scroll position and
        /// selected row are restored if they still fit the new row count. Because the method is
        /// async void, callers continue at the first await while m_cargando stays set.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            if (!m_cargando)
            {
                m_cargando = true;

                try
                {
                    //mostramos progreso
                    loadcircle.Start();
                    //lista
                    int lastrow = grid_lista.Row;
                    // Both positions are read before DataSource is replaced, since rebinding
                    // resets them.
                    int lasttoprow = grid_lista.TopRow;
                    //
                    int linea = Mycls.toint(txt_linea.Value);
                    //
                    if (linea > 0 || txt_buscar.Text != "")
                    {
                        //String posteado
                        string parametros = "linea=" + linea.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                        // Recorded before the request, so a failed request is not retried by the
                        // timer for the same text.
                        m_lastsearch_string = txt_buscar.Text;
                        //fin string posteado
                        mod_apiresp api = await clscom.Api_Get("srv_fact", "fact_mant_precios_lista", parametros, true, e_servidor.central);
                        if (api.valido)
                        {
                            JObject jsonret = JsonConvert.DeserializeObject<JObject>(api.content);
                            // The rows come from the "inv_articulos" array. The grid columns named
                            // below must exist in the result.
                            DataTable dt = JsonConvert.DeserializeObject<DataTable>(jsonret["inv_articulos"].ToString());
                            label_registros.Text = jsonret["config"].First["registros"].ToString();
                            grid_lista.DataSource = dt;

                            // Rows.Count includes the header row, so the styling runs only when at
                            // least one article came back.
                            if (grid_lista.Rows.Count > 1)
                            {
                                if (recordarrow == true)
                                {
                                    // Positions of 1 or less, or at or beyond the new row count,
                                    // are left at the grid's default.
                                    if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) grid_lista.TopRow = lasttoprow;
                                    if (lastrow > 1 && lastrow < grid_lista.Rows.Count) grid_lista.Row = lastrow;
                                }
                                //bg y color de letra inicio
                                grid_lista.Cols["art_precio1"].Style.BackColor = sam3_styles.ColorBackInventarios2;
                                grid_lista.Cols["art_precio2"].Style.BackColor = sam3_styles.ColorBackInventarios1;
                                grid_lista.Cols["art_precio3"].Style.BackColor = sam3_styles.ColorBackInventarios1;
                                grid_lista.Cols["art_precio4"].Style.BackColor = sam3_styles.ColorBackInventarios1;

                                // Example: with 2 decimals the format is "#,##0.00;-#,##0.00; ".
                                // The third section is a space, so zero prices show blank.
                                grid_lista.Cols["art_precio1"].Format = "#,##0." + new string('0', m_config_decprecio_mlist) + ";-#,##0." + new string('0', m_config_decprecio_mlist) + "; ";
                                grid_lista.Cols["art_precio2"].Format = "#,##0." + new string('0', m_config_decprecio_mlist) + ";-#,##0." + new string('0', m_config_decprecio_mlist) + "; ";
                                grid_lista.Cols["art_precio3"].Format = "#,##0." + new string('0', m_config_decprecio_mlist) + ";-#,##0." + new string('0', m_config_decprecio_mlist) + "; ";
                                grid_lista.Cols["art_precio4"].Format = "#,##0." + new string('0', m_config_decprecio_mlist) + ";-#,##0." + new string('0', m_config_decprecio_mlist) + "; ";
                                //bg y color de letra final
                                AfterScroll();
                            }
                        }
                    }
                    else
                    {
                        // No filter. The text is recorded so the timer stops firing for it.
                        m_lastsearch_string = txt_buscar.Text;
                        grid_lista.DataSource = new DataTable();
                        label_registros.Text = "";
                    }

                    //
                    grid_lista.Focus();
                }
                catch (Exception ex)
                {
                    // After an error, the spinner is still stopped and the flag cleared, because
                    // those lines run after the catch.
                    clscom.msgerror_ex(ex, "", "");
                }

                //ocultamos progreso
                loadcircle.Stop();
                //
                m_cargando = false;
            }
        }
        private void cmd_ver_Click(object sender, EventArgs e)
        {
            GridLista_Cargar(false);
        }
        private void Grid_Lista_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Any text editor the grid opens is made read-only, so a cell's text can be seen but not
        /// changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }
        /// <summary>
        /// Grid shortcuts for history (F5), modify (F6) and audit (F10). Each acts only when its
        /// button is enabled.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && cmd_consultar.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift && cmd_auditoria.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_auditoria.PerformClick();
            }
        }
        /// <summary>
        /// Only the visible rows are coloured, so rows are recoloured each time they scroll into
        /// view.
        /// </summary>
        private void Grid_Lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }
        /// <summary>
        /// Type-to-search. txt_buscar is disabled, so text reaches it only through this handler.
        /// Backspace drops the last character, Escape closes the form, and Enter is left to the
        /// grid. Any other key is upper-cased and appended. Each key stamps m_lastseach_time and
        /// leaves the reload to the timer. Example: typing "a" then "b" quickly gives "AB" and a
        /// single load.
        /// </summary>
        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int k = (int)e.KeyChar;
            if (k == (int)Keys.Back) //svm_retroceso
            {
                e.Handled = true;
                //
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    // The near-white background marks the search text as active. AfterRowColChange
                    // turns it grey again.
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }
                //retroceso
                if (txt_buscar.Text.Length > 1) txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                else if (txt_buscar.Text.Length == 1) txt_buscar.Text = "";
                //validamos tiempo entre buscar
                m_lastseach_time = DateTime.Now;
            }
            else if (k == (int)Keys.Escape)
            {
                e.Handled = true;
                cmd_close.PerformClick();
            }
            else if (k != (int)Keys.Enter)
            {
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                //validamos tiempo entre buscar
                m_lastseach_time = DateTime.Now;
            }
        }
        /// <summary>
        /// Sets the text colour by the art_inactivo value: gray when it is nonzero, black
        /// otherwise. With row 0 it covers the visible range TopRow..BottomRow. Any other value
        /// covers only that row; for example, AfterScroll(15) recolours row 15 alone.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int i = (row == 0 ? grid_lista.TopRow : row); i <= (row == 0 ? grid_lista.BottomRow : row); i++)
                {
                    if (Mycls.toint(grid_lista[i, "art_inactivo"]) == 0)
                    {
                        grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Gray;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the price history of the selected article. A Row of 0 or less has no article
        /// selected, so it beeps instead.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                string articulo = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                //
                fact_mant_precios_hist frm = new fact_mant_precios_hist();
                frm.CargarLista(articulo, m_config_decprecio_mlist);
                frm.ShowDialog();
                frm.Dispose();

            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Opens the modify dialog for the selected article with the current percentage and
        /// configuration. When the percentage controls are hidden, txt_prcprecio1 still holds its
        /// initial 0. On OK the list reloads and keeps its position.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                string articulo = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                fact_mant_precios_data frm = new fact_mant_precios_data();
                frm.Transacc_Modificar(articulo, Mycls.todec(txt_prcprecio1.Value), m_config_precio_manual, m_config_decprecio_mant);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GridLista_Cargar(true);
                }
                frm.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }


        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// F5 opens the line list. Tag is set before Value, so the Validated handler sees them
        /// equal and does not look the line up again. The Tab then moves focus on. Other keys go to
        /// the shared Enter handling.
        /// </summary>
        private void txt_linea_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_linea.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_inv_lineas_mini m_lin = clscom.Lista_Lineas();
                if (m_lin.encontrado == 1)
                {
                    txt_linea.Tag = m_lin.linea_num;
                    txt_linea.Value = m_lin.linea_num;
                    txt_linea_desc.Text = m_lin.linea_nombre;
                    GridLista_Cargar(false);
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void txt_linea_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_linea.Tag) != Mycls.toint(txt_linea.Value))
            {
                if (Mycls.toint(txt_linea.Value) > 0)
                {
                    SamServer.mod_inv_lineas_mini m_lin = await clscom.Search_Linea(txt_linea.Value, false);
                    if (m_lin.encontrado == 1)
                    {
                        txt_linea.Tag = Mycls.toint(txt_linea.Value);
                        txt_linea_desc.Text = m_lin.linea_nombre;
                    }
                    else
                    {
                        txt_linea.Tag = 0;
                        txt_linea.Value = 0;
                        txt_linea_desc.Text = "";
                    }
                }
                else
                {
                    txt_linea_desc.Text = "";
                }
                GridLista_Cargar(false);
            }
        }

        /// <summary>
        /// Opens the audit data of the selected article. The button is visible only to
        /// administrator users.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                string articulo = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                //
                fact_mant_precios_audit frm = new fact_mant_precios_audit();
                frm.CargarLista(articulo, m_config_decprecio_mlist);
                frm.ShowDialog();
                frm.Dispose();

            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Edits the precio #1 percentage. On OK only the local field changes; it is used by later
        /// modify dialogs, and the list is not reloaded.
        /// </summary>
        private void cmd_prcprecio1_Click(object sender, EventArgs e)
        {
            fact_mant_precios_conf frm = new fact_mant_precios_conf();
            frm.CargarLista(Mycls.todec(txt_prcprecio1.Value));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txt_prcprecio1.Value = frm.m_return_prc;
            }
            frm.Dispose();
            grid_lista.Focus();
        }

        /// <summary>
        /// Runs only when the row itself changes to a data row. A row at the visible edge may not
        /// be coloured yet, so it is coloured first. Its colours are then copied into the focus and
        /// highlight styles, so an inactive row stays gray while selected. Outside a load, the next
        /// typed key is set to start a new search and the search box is greyed out.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    //
                    if (m_resetsearch == false && m_cargando == false)
                    {
                        txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                        txt_buscar.DisabledForeColor = System.Drawing.Color.Gray;
                        m_resetsearch = true;
                    }
                }
            }
        }
    }
}
