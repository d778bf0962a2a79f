/*
 * Lists clients returned by an API call in a grid, with a type-ahead search and buttons that open
 * other forms for the selected client. Keys typed into the grid build the search text in the
 * disabled txt_buscar box. A WinForms timer then reloads the list once typing has paused and the
 * text differs from the last search sent. The m_cargando flag keeps loads from overlapping. Rows
 * flagged inactive are recoloured only as they scroll into view, and the selection styles copy the
 * current row's colours.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;
using tormerix;

namespace sam3_api {
    public partial class cxc_cons_clientes : Form {
        /// <summary>
        /// When true, the next typed key or backspace first clears the search text.
        /// AfterRowColChange sets it back to true once the user moves to another row, so typing
        /// after navigating starts a fresh search.
        /// </summary>
        bool m_resetsearch = true;
        /// <summary>
        /// Text sent by the last load. The timer compares the box against it to decide whether a
        /// reload is due.
        /// </summary>
        string m_lastsearch_string = "";
        /// <summary>
        /// Time of the last search edit. Until the first key it is DateTime's default, so only the
        /// text comparison holds the timer back.
        /// </summary>
        DateTime m_lastseach_time;
        /// <summary>
        /// A WinForms timer raises Tick on the UI thread, so the tick handler can touch controls
        /// directly.
        /// </summary>
        System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();

        /// <summary>
        /// True while GridLista_Cargar awaits the API. It blocks re-entry and timer reloads, and
        /// stops row changes caused by a reload from greying the search box.
        /// </summary>
        bool m_cargando;
        public string m_permisos;

        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// These compose endpoint and table names. For example, "cxc" + "_cons_" + "clientes" +
        /// "_lista" gives the list endpoint, and the data table is "cxc_clientes". Derived classes
        /// can reassign them because they are protected.
        /// </summary>
        protected string m_srv = "srv_cxc", m_modulo = "cxc", m_tabla = "clientes", m_coldoc = "cliente_doc", m_colinactivo = "cliente_inactivo";
        public cxc_cons_clientes() {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the form position saved under this form's Name, falling back to the current
        /// values, and styles the grid.
        /// </summary>
        private void inv_cons_kardexstock_Load(object sender, EventArgs e) {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            grid_lista.Cols[m_coldoc].Style.BackColor = sam3_styles.ColorBackClientes1;
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;

            // Transparent highlight and focus backgrounds let per-row colours, such as the
            // inactive grey, show through. The borders alone mark the selection.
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
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            // The Tick handler is attached here, but the timer is only enabled in the Shown
            // handler after the first load.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;

        }

        private async void inv_cons_kardexstock_Shown(object sender, EventArgs e) {
            try {
                loadcircle.Start();

                // Any failure of the init call is reported and the list load still proceeds.
                mod_apiresp respuesta = await clscom.Api_Get(m_srv, m_modulo + "_cons_general_init", "", true);
                if (respuesta.valido) {
                    JObject param = JsonConvert.DeserializeObject<JObject>(respuesta.content);
                }

            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
            }

            // Not awaited. It returns at its own first await, and its m_cargando flag keeps the
            // timer from reloading until it finishes.
            GridLista_Cargar();

            loadcircle.Stop();
            // The form can close during the await. The FormClosed handler disposes the timer, so
            // it is only enabled while the form still exists.
            if (!this.IsDisposed) {
                m_timer_search.Enabled = true;
            }
        }

        private void m_timer_search_Tick(object sender, EventArgs e) {
            if (!m_cargando) {
                // Reloads only after more than m_searchloadtime ms without an edit and only when
                // the text changed. With 500, typing at t skips a tick at t+300 and loads at
                // t+600.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string) {
                    GridLista_Cargar();
                }
            }
        }

        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e) {
            m_timer_search.Enabled = false;
            m_timer_search.Dispose();
            // A minimized window's coordinates are not stored.
            if (this.WindowState != FormWindowState.Minimized) {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e) {
            // Escape closes the form only when no cell editor is open. F5 is handled separately in
            // the grid's KeyDown, so it only acts while the grid has focus.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false) {
                if (grid_lista.Editor == null) {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_cerrar.PerformClick();
                }
            } else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false) {
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_movimientos.PerformClick();
                }
            } else if (e.KeyCode == Keys.F9 && e.Control == false && e.Alt == false && e.Shift == false) {
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_verdatos.PerformClick();
                }
            }

        }

        async void GridLista_Cargar() {
            if (!m_cargando) {
                m_cargando = true;
                loadcircle.Start();

                try {
                    // Recorded before the request so that keys typed during the await make the
                    // text differ and trigger another load.
                    m_lastsearch_string = txt_buscar.Text;
                    mod_apiresp respuesta = await clscom.Api_Get(m_srv, m_modulo + "_cons_" + m_tabla + "_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text));
                    if (respuesta.valido) {
                        // The response is expected to hold a "config" table, whose first row
                        // carries the record count, and the data table.
                        DataSet param = JsonConvert.DeserializeObject<DataSet>(respuesta.content);

                        label_registros.Text = param.Tables["config"].Rows[0]["registros"].ToString();

                        grid_lista.DataSource = param.Tables[m_modulo + "_" + m_tabla];
                    }

                    // New rows come in with default styles, so the visible inactive rows are
                    // coloured right away.
                    AfterScroll();
                    if (grid_lista.Rows.Count > 1) { //si hay registros seleccione el primero
                        grid_lista.Col = 0;
                    }

                } catch (Exception ex) {
                    clscom.msgerror_ex(ex, "Cargando data");
                }



                loadcircle.Stop();
                // Reset even after an exception, because the catch block does not rethrow.
                m_cargando = false;
            }

        }

        private void cmd_close_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void grid_lista_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Enter is not consumed, so the grid's own Enter handling still runs.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e) {
            int keyCode = e.KeyChar;
            if (keyCode == (int)Keys.Back) {
                e.Handled = true;
                // For example, with "AB" shown and the reset flag set, backspace clears the text
                // to "" and leaves it empty. Without the flag, "AB" becomes "A".
                if (m_resetsearch) {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                if (txt_buscar.Text.Length > 1) {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                } else if (txt_buscar.Text.Length == 1) {
                    txt_buscar.Text = "";
                }
                m_lastseach_time = DateTime.Now;
            } else if (keyCode == (int)Keys.Escape) {
                // Stopped first so no tick starts a load while the form closes.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cerrar.PerformClick();
            } else if (keyCode != (int)Keys.Enter) {
                e.Handled = true;
                // With the flag set, typing 'c' over "AB" gives "C". Without it, the result is
                // "ABC".
                if (m_resetsearch) {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                txt_buscar.Text += e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }

        private void grid_Lista_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            } else if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                //copi contenido grid
                if (grid_lista.Row > 0) {
                    string celda = Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col]);
                    if (!string.IsNullOrEmpty(celda)) {
                        Clipboard.SetText(celda);
                    }
                }
            }
        }

        private void grid_Lista_AfterRowColChange(object sender, RangeEventArgs e) {
            if (e.OldRange.r1 != e.NewRange.r1) { //si cambia el row solo
                if (e.NewRange.r1 > 0) { //omitir fila fija

                    // Rows reached by keyboard at or beyond the visible edge may not have been
                    // coloured by the scroll handler yet.
                    if (e.NewRange.r1 <= (grid_lista.TopRow) || e.NewRange.r1 >= grid_lista.BottomRow) { //si esta fuera de lo visualizado
                        AfterScroll(e.NewRange.r1);
                    }

                    // Copying the row's colours into the focus and highlight styles keeps an
                    // inactive row grey while it is selected.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;

                    // Greys the search box to show that the next key will start a new search.
                    if (m_resetsearch == false && m_cargando == false) {
                        txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                        txt_buscar.DisabledForeColor = Color.Gray;
                        m_resetsearch = true;
                    }
                }
            }
        }

        protected virtual void cmd_consultar_Click(object sender, EventArgs e) {
            // With no data row selected, only a beep is given. An already open balance form is
            // reused; otherwise a new one is created as a child of the main form.
            if (grid_lista.Row > 0) {
                Int64 cliente_num = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);

                cxc_cons_clientes_saldos frm = (cxc_cons_clientes_saldos)sam3_core.FormaGetObj("cxc_cons_clientes_saldos");
                if (frm == null) {
                    frm = new cxc_cons_clientes_saldos();
                    frm.MdiParent = sam3_core.m_mainform;
                }

                // The client number is read from the selected row's cliente_num cell.
                frm.CargarSaldos(cliente_num, 1, DateTime.MinValue);
                frm.Show();
                frm.Focus();
            } else {
                sam3_styles.Beep();
            }

        }

        private void cmd_listar_Click(object sender, EventArgs e) {
            GridLista_Cargar();
            grid_lista.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e) {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void combo_bodegas_Enter(object sender, EventArgs e) {
            grid_lista.DataSource = new DataTable();
        }

        private void grid_series_movs_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Cells can still open an editor, but a TextBox editor is made read-only so grid data
        /// cannot be changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e) {
            if (grid_lista.Editor is System.Windows.Forms.TextBox) {
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }

        protected virtual void cmd_movimientos_Click(object sender, EventArgs e) {
            // Same reuse-or-create pattern as the balance button, loading movements for the
            // selected client.
            if (grid_lista.Row > 0) {

                Int64 cliente_num = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);

                cxc_cons_clientes_estadocta frm = (cxc_cons_clientes_estadocta)sam3_core.FormaGetObj("cxc_cons_clientes_estadocta");
                if (frm == null) {
                    frm = new cxc_cons_clientes_estadocta();
                    frm.MdiParent = sam3_core.m_mainform;
                }
                frm.CargarMovimientos(cliente_num, 1);
                frm.Show();
                frm.Focus();
            } else {
                sam3_styles.Beep();
            }
        }

        protected virtual void cmd_verdatos_Click(object sender, EventArgs e) {
            if (grid_lista.Row > 0) {
                grid_lista.Focus();

                Int64 f0cliente = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);

                // Unlike the other buttons, a new form gets this form's MdiParent.
                cxc_cons_clientes_ver frm = (cxc_cons_clientes_ver)sam3_core.FormaGetObj("cxc_cons_clientes_ver");
                if (frm == null) {
                    frm = new cxc_cons_clientes_ver();
                    frm.MdiParent = this.MdiParent; //mainform
                }

                frm.Transacc_Consultar(f0cliente);
                frm.Show();
                frm.Focus();
            } else {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// With row 0 (the header, never a real target), colours every visible row from TopRow to
        /// BottomRow, for example 1 to 20. Otherwise it colours only the given row. The guard skips
        /// the loop when no data rows are visible.
        /// </summary>
        private void AfterScroll(Int32 row = 0) {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0) {
                Int32 f0 = (row == 0 ? grid_lista.TopRow : row);
                while (f0 <= (row == 0 ? grid_lista.BottomRow : row)) {
                    // Only a flag value of 1 changes the colours. Other rows keep their current
                    // style.
                    if (Mycls.toint(grid_lista[f0, m_colinactivo]) == 1) {
                        grid_lista.Rows[f0].StyleNew.BackColor = sam3_styles.GridRowDisabledBackColor;
                        grid_lista.Rows[f0].StyleNew.ForeColor = sam3_styles.GridRowDisabledTextColor;
                    }
                    f0 += 1;
                }

            }
        }

        /// <summary>
        /// Colouring happens as rows scroll into view rather than for the whole table at load.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, RangeEventArgs e) {
            AfterScroll();
        }
    }
}
