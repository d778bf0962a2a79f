/*
 * Browses stock by warehouse and lets the user drill into one product's kardex, which is its
 * movements over a date range, or into its serial numbers. Three panels share one form, and only
 * one of them is visible at a time. GridLista_Cargar reloads the product list from a debounce
 * timer fed by keys typed on the grid, from the Ver/Listar button or when the warehouse combo is
 * left, and m_cargando keeps those loads from overlapping. The kardex and series panels take their
 * product from the selected list row and their warehouse from combo_bodegas, and they open the
 * incoming or outgoing transaction viewers for a chosen movement.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using tormerix;
using brilevia;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public class inv_cons_kardexstock : Form
    {
        public inv_cons_kardexstock()
        {
            InitializeComponent();
        }

                
        public string m_permisos = "";

        /// <summary>
        /// True means the next key typed on the product grid starts a new search text instead of
        /// extending the current one. It starts true, so the first key replaces whatever is shown.
        /// </summary>
        bool m_resetsearch = true;

        /// <summary>
        /// Set only by GridLista_Cargar for the length of a load. The timer and the row-change
        /// handler read it.
        /// </summary>
        bool m_cargando;

        /// <summary>
        /// The search text of the last load started. The timer reloads only when txt_buscar differs
        /// from it.
        /// </summary>
        string m_lastsearch_string = "";

        /// <summary>
        /// A Windows Forms timer, so each tick runs on the UI thread and shares these fields with
        /// the event handlers without locking.
        /// </summary>
        private Timer m_timer_search = new Timer();

        /// <summary>
        /// The time of the last key that changed the search. It starts at DateTime.MinValue, so
        /// before any typing the pause test always passes and only the text comparison decides.
        /// </summary>
        DateTime m_lastseach_time;

        sam3_apiclass clscom = new sam3_apiclass();

        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Panel panel_lista;
        internal tormerix.sam_button cmd_series;
        internal tormerix.sam_button cmd_movimientos;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_button cmd_listar;
        internal C1.Win.C1Input.C1Label label_registros;
        internal tormerix.sam_button cmd_close;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1List.C1Combo combo_bodegas;
        internal tormerix.sam_button cmd_consultar;
        internal System.Windows.Forms.Panel panel_kardex;
        internal C1.Win.C1Input.C1Label C1Label1;
        internal tormerix.sam_spinner loadcircle_movs;
        internal C1.Win.C1Input.C1Label label_registros_movs;
        internal C1.Win.C1Input.C1NumericEdit txt_ingresos;
        internal C1.Win.C1Input.C1NumericEdit txt_egresos;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1NumericEdit txt_saldofinal;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_button cmd_regresar;
        internal tormerix.sam_button cmd_transacciones;
        internal tormerix.sam_button cmd_cons_mov;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_movimientos;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1NumericEdit txt_saldoanterior;
        internal tormerix.sam_button cmd_vermovs;
        internal System.Windows.Forms.Label label_total_unidades;
        internal C1.Win.C1Input.C1NumericEdit txt_cierre_stock;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_cierrefecha;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal System.Windows.Forms.Panel panel_series;
        internal C1.Win.C1Input.C1Label label_series;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_series_movs;
        internal C1.Win.C1Input.C1TextBox txt_serie_id;
        internal C1.Win.C1Input.C1TextBox txt_buscarseries;
        internal System.Windows.Forms.Label Label10;
        internal C1.Win.C1Input.C1TextBox txt_serie_id2;
        internal C1.Win.C1List.C1Combo combo_serieestado;
        internal tormerix.sam_spinner loadcircle_series;
        internal System.Windows.Forms.Label Label9;
        internal tormerix.sam_button cmd_series_regresar;
        internal tormerix.sam_button cmd_cons_series_mov;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_series_lista;
        internal tormerix.sam_button cmd_verseries_lista;
        internal C1.Win.C1Input.C1TextBox txt_articulo_serie;
        internal C1.Win.C1Input.C1TextBox txt_descripcion_serie;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label15;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros_series;
        internal C1.Win.C1Input.C1TextBox txt_buscar;

        private void inv_cons_kardexstock_Load(object sender, EventArgs e)
        {
            // The three spinners stay stopped until a request starts one.
            loadcircle.Stop();
            loadcircle_movs.Stop();
            loadcircle_series.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            sam3_core.GridSeteaColumnas(0, grid_lista);
            // The stock column is tinted so it stands out in the product list, and the balance
            // column of the movements grid gets its own tint below.
            grid_lista.Cols["stock"].Style.BackColor = sam3_styles.ColorBackInventarios1;
            sam3_core.GridSeteaColumnas(grid_movimientos.Cols["tmpkard_concepto"].Index, grid_movimientos);
            grid_movimientos.Cols["tmpkard_stocksald"].Style.BackColor = sam3_styles.ColorBackInventarios2;
            
            // These sizes override the designer layout. All three panels get the same height
            // because only one of them is visible at a time.
            Height = 530;

            grid_series_movs.Top = 55;
            grid_series_lista.Height = 120;
            grid_series_movs.Height = 120;

            panel_lista.Height = 490;
            panel_kardex.Height = 490;
            panel_series.Height = 490;

            // The tick handler is attached here, but the timer is enabled only at the end of the
            // Shown handler.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
        }
        
        /// <summary>
        /// Loads the warehouse list first so the combo holds a selection before the product list is
        /// requested. The product list is loaded even if the warehouse call fails, and the search
        /// timer starts only at the end, once the controls are filled.
        /// </summary>
        private async void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_cons_general_init", "", true, e_servidor.central);
                if (x.valido)
                {
                    JObject erow = JsonConvert.DeserializeObject<JObject>(x.content);
                    // The JSON must carry an "inv_bodegas" array. Any failure is reported and the
                    // form stays open.
                    CargarBodegas((JArray)erow["inv_bodegas"]);
                }
            }

            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            GridLista_Cargar();
            loadcircle.Stop();
            //Series.........
            combo_serieestado.ClearItems();
            // The item order matters: CargarStockSeries sends activos=1 for index 0 (ACTIVAS) and
            // activos=0 for any other index.
            combo_serieestado.AddItem("ACTIVAS");
            combo_serieestado.AddItem("INACTIVAS");
            // Column 0 holds the state text and is narrowed to fit it.
            combo_serieestado.Splits[0].DisplayColumns[0].Width = 50;
            combo_serieestado.SelectedIndex = 0;
            // The timer starts last so its first tick never runs before the warehouse combo and
            // the grid are filled.
            if (!IsDisposed)
            {
                // If the form was closed while the requests were awaited, the timer is left off.
                m_timer_search.Enabled = true;
            }
        }

        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped and disposed first, so no tick can start a load once the form
            // is going away.
            m_timer_search.Stop();
            m_timer_search.Dispose();
            // The position is not saved while minimized, because Left and Top then hold off-screen
            // coordinates that would restore the form out of view.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }
        
        /// <summary>
        /// Form-level keys work because KeyPreview is on. Each branch acts only on the panel that
        /// is visible, so the same key can mean different things on the list, kardex and series
        /// panels.
        /// </summary>
        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                if (panel_lista.Visible == true)
                {
                    // Escape is left alone while a grid editor is open, so the editor can cancel
                    // its own edit first.
                    if (grid_lista.Editor == null && grid_series_lista.Editor == null && grid_series_movs.Editor == null)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;

                        // With the warehouse drop-down open, Escape is swallowed here and the form
                        // does not close.
                        if (combo_bodegas.DroppedDown == false)
                        {
                            // The first Escape leaves the grid for the warehouse combo, and a
                            // second Escape closes the form.
                            if (grid_lista.Focused == true)
                            {
                                combo_bodegas.Focus();
                            }
                            else
                            {
                                cmd_close.PerformClick();
                            }
                        }
                    }
                }
                else if (panel_kardex.Visible == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // On the kardex panel, the first Escape leaves the movements grid for the
                    // start date, and a second one returns to the product list.
                    if (grid_movimientos.Focused == true)
                    {
                        txt_fecha1.Focus();
                    }
                    else
                    {
                        cmd_regresar.PerformClick();
                    }
                }
                else if (panel_series.Visible == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // On the series panel, Escape from the series grid moves to the state combo.
                    // Otherwise cmd_series_regresar goes back one level.
                    if (grid_series_lista.Focused == true)
                    {
                        combo_serieestado.Focus();
                    }
                    else
                    {
                        cmd_series_regresar.PerformClick();
                    }
                }
            }

            else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // F6 opens the kardex only from the product list.
                if (panel_lista.Visible == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_movimientos.PerformClick();
                }
            }

            else if (e.KeyCode == Keys.F7 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                if (panel_lista.Visible == true)
                {
                    // F7 only fires when the selected product has series. cmd_series.Enabled is
                    // set from art_series in grid_Lista_AfterRowColChange.
                    if (cmd_series.Enabled == true)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_series.PerformClick();
                    }
                }
            }

            else if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false)
            {
                // Ctrl+P prints only while the kardex panel is visible.
                if( panel_kardex.Visible == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_imprimir.PerformClick();
                }
            }
        }
        
        /// <summary>
        /// Debounced search. The list reloads only when no load is running, the user has stopped
        /// typing for longer than m_searchloadtime ms, and the text differs from the last one sent.
        /// Example: with 500 ms, typing "AB" quickly gives one reload about 500 ms after the "B".
        /// </summary>
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (m_cargando == false)
            {
                if((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                {
                    // m_lastsearch_string is set when a load starts, so the same text never
                    // triggers a second reload.
                    if (txt_buscar.Text != m_lastsearch_string)
                    {
                        // GridLista_Cargar is not awaited. Later ticks see m_cargando set and do
                        // nothing until the load ends.
                        GridLista_Cargar();
                    }
                }
            }
        }

        
        /// <summary>
        /// Each combo item is "label;number", which C1Combo splits into two columns. Column 1
        /// (hidden) holds the warehouse number that is sent to the API. Example: warehouse 3 named
        /// CENTRO gives "03 - CENTRO;3".
        /// </summary>
        private void CargarBodegas(JArray bodegas)
        {
            try
            {
                // Clearing first means a second call does not duplicate the entries.
                combo_bodegas.ClearItems();
                // Warehouse 0 is the global stock across all warehouses. cmd_imprimir_Click relies
                // on 0 to skip the warehouse report parameter.
                combo_bodegas.AddItem("00 - STOCK GLOBAL;0");
                // A null array makes the foreach throw after the global entry was added. The catch
                // reports it, and no selection is made.
                foreach (JToken row_bod in bodegas)
                {
                    // The number is zero-padded to two digits for display only. Numbers above 99
                    // keep all their digits, and the hidden column keeps the number as received.
                    combo_bodegas.AddItem(Mycls.toint(row_bod["bod_numero"]).ToString("00") + " - " + row_bod["bod_nombre"].ToString() + ";" + row_bod["bod_numero"].ToString());
                }
                
                combo_bodegas.Splits[0].DisplayColumns[1].Visible = false;
                // The global entry is selected, so the first product list covers all warehouses.
                combo_bodegas.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando bodegas");
            }
        }

        private void combo_bodegas_RowChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// m_cargando blocks overlapping loads from the timer, the button, and combo validation. A
        /// request made while a load is running is dropped rather than queued. If the text changed
        /// meanwhile, the timer picks it up on a later tick.
        /// </summary>
        private async void GridLista_Cargar()
        {
            if (m_cargando == false)
            {
                try
                {
                    m_cargando = true;
                    loadcircle.Start();
                    // Reads the warehouse number from the hidden second column of the selected
                    // combo row.
                    int bodega = Mycls.toint(combo_bodegas.Columns[1].CellValue(combo_bodegas.SelectedIndex));
                    // The text is recorded before the await, so timer ticks during the request do
                    // not see a change and do not reload again.
                    m_lastsearch_string = txt_buscar.Text;
                    // For example, warehouse 3 and search text AB send bod=3, buscar built from AB
                    // by apiparamsendclean, and impcosto=1. The printed kardex sends impcosto=0
                    // instead.
                    mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_cons_kardex_lista", "bod=" + bodega.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text) + "&impcosto=1", true, e_servidor.central);

                    if (x.valido)
                    {
                        // Each top-level property of the JSON object becomes a DataTable of the
                        // same name, so the response must name its tables config and
                        // inv_articulos.
                        DataSet er = (DataSet)JsonConvert.DeserializeObject(x.content, typeof(DataSet));
                        // The "config" table's first row carries the record count shown in the
                        // label. A response without it raises an exception, which the catch
                        // reports.
                        label_registros.Text = er.Tables["config"].Rows[0]["registros"].ToString();
                        // Only the columns defined on the grid are shown, since
                        // AutoGenerateColumns is off.
                        grid_lista.DataSource = er.Tables["inv_articulos"];
                        // Row 0 is the header, so more than one row means at least one product was
                        // returned.
                        if (grid_lista.Rows.Count > 1)
                        {
                            // The cursor is placed in the first column only when at least one
                            // product came back.
                            grid_lista.Col = 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "Cargando data");
                }
                // Both lines run after success and after failure, so the guard and the spinner are
                // always released.
                loadcircle.Stop();
                m_cargando = false;
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        private void grid_lista_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Keys typed on the product grid build the search text in the disabled txt_buscar box.
        /// Each key stamps m_lastseach_time, which the timer uses to wait for a pause in typing.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character code is compared with Keys values. For Backspace, Escape and Enter the
            // Keys value equals the character code: 8, 27 and 13.
            int tecla = e.KeyChar;
            
            if (tecla == (int)Keys.Back)
            {
                e.Handled = true;
                // m_resetsearch means the next key starts a new search. On Backspace, it clears
                // the whole text instead of removing one character.
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    // A near-white background marks the box as holding a live search.
                    // AfterRowColChange greys it once the user moves to a row.
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                else
                {
                    if (txt_buscar.Text.Length > 1)
                    {
                        // Removes the last character. Text of length 1 becomes empty, and empty
                        // text stays as it is.
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    }
                    else if (txt_buscar.Text.Length == 1)
                    {
                        txt_buscar.Text = "";
                    }
                }
                // Backspace also counts as typing, so the reload waits for the pause that follows
                // it.
                m_lastseach_time = DateTime.Now;
            }
            else if (tecla == (int)Keys.Escape)
            {
                // The timer is stopped before closing so it cannot reload the list during
                // teardown.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_close.PerformClick();
            }
            else if (tecla == (int)Keys.Enter)
            {
            }
            else
            {
                // Every other character is marked handled, so it feeds the search and the grid
                // does not act on it.
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    // For example, after moving to a row, typing A then B gives "AB", not the old
                    // text followed by "AB".
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                // Typed characters are upper-cased to match the box's CharacterCasing.Upper.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                // Each character restarts the wait, so a steady stream of keys produces no reload
                // until it stops.
                m_lastseach_time = DateTime.Now;
            }
        }
        
        private void grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F5 on the product grid opens the price and stock viewer for the selected
                // product.
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Row 0 is the header, so Ctrl+Insert only copies when a data row is selected.
                if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                {
                    // The emptiness check matters because Clipboard.SetText throws on a null or
                    // empty string.
                    Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }
        }

        /// <summary>
        /// This handler acts only when the row changes, not on column moves within the same row.
        /// </summary>
        private void grid_Lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // Once the user moves to a row after typing, the search box is greyed and
                    // re-armed: the next keystroke starts a fresh search. This is skipped during a
                    // load, so rebinding the grid does not reset the search.
                    if (m_resetsearch == false && m_cargando == false)
                    {
                        txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                        txt_buscar.DisabledForeColor = Color.Gray;
                        m_resetsearch = true;
                    }
                    
                    // art_series = 1 marks a serialised product, and only those enable the series
                    // panel and F7.
                    if (Mycls.toint(grid_lista[e.NewRange.r1, "art_series"]) == 1)
                    {
                        cmd_series.Enabled = true;
                    }
                    else
                    {
                        cmd_series.Enabled = false;
                    }                    
                }               
            }
        }
        
        /// <summary>
        /// Focus goes to the grid first, so that Esc and the grid's keys work after returning from
        /// the opened form.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            try
            {
                grid_lista.Focus();
                if (grid_lista.Row >= 1)
                {

                    // A new viewer is created on every call, under the same MDI parent as this
                    // form.
                    fact_cons_preciosexist_ver frm = new fact_cons_preciosexist_ver();
                    frm.MdiParent = this.MdiParent;
                    frm.CargarData(grid_lista[grid_lista.Row, "art_codigo"].ToString(), "");
                    frm.Show();
                    frm.Focus();
                }
                else
                {
                    // With no data row selected, the call only beeps.
                    sam3_styles.Beep();
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        
        private void EnableControls(Control container, bool enabled)
        {
            foreach (Control c in container.Controls)
            {
                c.Enabled = enabled;
            }
        }

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            // A click while a load is running is dropped by GridLista_Cargar's guard. Focus
            // returns to the grid so that typed keys search again.
            GridLista_Cargar();
            grid_lista.Focus();
        }
        
        /// <summary>
        /// Switches to the kardex panel for the selected product. All totals are reset and the grid
        /// is emptied, so figures from a previous product are never shown under the new one.
        /// </summary>
        private void cmd_movimientos_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid_lista.Row >= 1)
                {
                    //PANTALLA DE KARDEX.............
                    txt_articulo.Text = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                    txt_descripcion.Text = grid_lista[grid_lista.Row, "art_descripcion"].ToString();
                    // The default range runs from the first day of the current month to today.
                    // Example: on the 17th, it covers the 1st to the 17th.
                    txt_fecha2.Value = DateTime.Now.Date;
                    txt_fecha1.Value = Mycls.datebeginofmonth(DateTime.Now.Date);

                    // An empty table replaces the previous product's movements, and nothing is
                    // queried until the user presses Ver/Listar.
                    grid_movimientos.DataSource = new DataTable();
                    txt_cierrefecha.Value = null;
                    txt_cierre_stock.Value = 0;
                    txt_saldoanterior.Value = 0;
                    txt_ingresos.Value = 0;
                    txt_egresos.Value = 0;
                    txt_saldofinal.Value = 0;

                    // Only one panel is visible at a time, and the key handler relies on that to
                    // decide which panel a key acts on.
                    panel_lista.Visible = false;
                    panel_kardex.Visible = true;
                    txt_fecha1.Focus();
                }
                else
                {
                    clscom.msgerror("Debe seleccionar un producto");
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void cmd_regresar_Click(object sender, EventArgs e)
        {
            // The kardex figures stay in the controls but are reset the next time the panel is
            // opened.
            panel_kardex.Visible = false;
            panel_lista.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Queries the movements of the product in txt_articulo, using the warehouse from the list
        /// panel's combo and the date range. isrep=0 asks for screen data, not the report.
        /// </summary>
        private async void cmd_vermovs_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle_movs.Start();
                label_registros_movs.Text = "";
                // The warehouse is the one selected on the list panel, including 0 for global
                // stock.
                int bodega = Mycls.toint(combo_bodegas.Columns[1].CellValue(combo_bodegas.SelectedIndex));
                

                string m_params = "isrep=0" + "&linea=0" + "&art=" + txt_articulo.Text + "&bod=" + bodega.ToString();
                // Dates are sent as yyyy-MM-dd, which does not depend on the display format
                // dd/MM/yyyy.
                m_params = m_params + "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");

                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_cons_kardexdet_movs", m_params, true, e_servidor.central);

                if (x.valido)
                {
                    DataSet ds = (DataSet)JsonConvert.DeserializeObject(x.content, typeof(DataSet));
                    // Row 0 of tmp_inv_kardex carries the summary: the reference text, the last
                    // closing date and stock, and the previous, incoming, outgoing and final
                    // balances. A response with no row raises an exception, which is reported.
                    label_registros_movs.Text = ds.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_referencia"].ToString();
                    
                    txt_cierrefecha.Value = Mycls.todate(ds.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_fecha1"]);
                    txt_cierre_stock.Value = Mycls.todec(ds.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_stk_eg_otros"]);
                    txt_saldoanterior.Value = Mycls.todec(ds.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_stockant"]);
                    txt_ingresos.Value = Mycls.todec(ds.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_stocking"]);
                    txt_egresos.Value = Mycls.todec(ds.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_stockegr"]);
                    txt_saldofinal.Value = Mycls.todec(ds.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_stockact"]);

                    // The grid binds the detail table, while the summary fields above come from
                    // the header table.
                    grid_movimientos.DataSource = ds.Tables["tmp_inv_kardexdet"];
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // The row colouring runs after success and after failure. It only colours rows that
            // are on screen, so it must run again after every load.
            AfterScrollMovs();
            // Focus goes to the grid so F5 and Ctrl+Insert act on the movements straight away,
            // even after a failed query.
            grid_movimientos.Col = 0;
            grid_movimientos.Focus();
            loadcircle_movs.Stop();
        }

        private void grid_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F5 opens the source transaction of the selected movement.
                cmd_cons_mov.PerformClick();
            }
            else if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (grid_movimientos.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_movimientos[grid_movimientos.Row, grid_movimientos.Col])))
                {
                    // This copies the current cell. As in the product grid, empty cells are
                    // skipped before Clipboard.SetText.
                    Clipboard.SetText(grid_movimientos[grid_movimientos.Row, grid_movimientos.Col].ToString());
                }
            }
        }
        
        private void grid_movimientos_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScrollMovs();
        }

        /// <summary>
        /// Colours only the visible rows (TopRow to BottomRow) to keep each scroll cheap. Rows with
        /// tmpkard_modificando = 1 are shown light green and all others white. The AfterScroll
        /// event re-applies this as new rows come into view.
        /// </summary>
        private void AfterScrollMovs()
        {
            // Skipped unless a row below the header is in view.
            if (grid_movimientos.TopRow >= 0 && grid_movimientos.BottomRow > 0)
            {
                for (int n = grid_movimientos.TopRow; n <= grid_movimientos.BottomRow; n++)
                {
                    if (Mycls.toint(grid_movimientos[n, "tmpkard_modificando"]) == 1)
                    {
                        // StyleNew gives the row a style of its own, so the colour does not spread
                        // to other rows.
                        grid_movimientos.Rows[n].StyleNew.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        grid_movimientos.Rows[n].StyleNew.BackColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the source transaction of the selected movement. tmpkard_ie "E" opens the outgoing
        /// viewer, and any other value opens the incoming viewer.
        /// </summary>
        private void cmd_cons_mov_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so only a data row opens a viewer.
            int xrow = grid_movimientos.Row;
            if (xrow > 0)
            {
                string m_ie = grid_movimientos[xrow, "tmpkard_ie"].ToString();
                int m_bod = Mycls.toint(grid_movimientos[xrow, "tmpkard_bodega"]);
                long m_numero = Mycls.tolng(grid_movimientos[xrow, "tmpkard_numero"]);

                if (m_ie == "E")
                {
                    // An open viewer is reused if FormaGetObj finds one, so only one instance of
                    // each viewer exists under the main form.
                    inv_trans_egresos_ver frm = (inv_trans_egresos_ver)sam3_core.FormaGetObj("inv_trans_egresos_ver");
                    if (frm == null)
                    {
                        frm = new inv_trans_egresos_ver();
                        frm.MdiParent = sam3_core.m_mainform;
                    }

                    // The reused outgoing viewer is reloaded with the movement's type, warehouse
                    // and number.
                    frm.Transacc_Consultar(m_ie, m_bod, m_numero, false);
                    frm.Show();
                    frm.Focus();
                }
                else
                {
                    inv_trans_ingresos_ver frm = (inv_trans_ingresos_ver)sam3_core.FormaGetObj("inv_trans_ingresos_ver");
                    if (frm != null)
                    {
                        // Any open incoming viewer is closed first, so only the new one remains.
                        frm.Close();
                    }
                    // The incoming viewer only receives the transaction data through its
                    // constructor, when a new instance is created.
                    frm = new inv_trans_ingresos_ver(m_ie, m_bod, m_numero, false);
                    frm.MdiParent = sam3_core.m_mainform;
                    frm.Show();
                    frm.Focus();
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Prints the same query with isrep=1 and impcosto=0. The server fills tmp_inv_kardex and
        /// tmp_inv_kardexdet for the report.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle_movs.Start();
                label_registros_movs.Text = "";
                // The dates are read once and used both for the query and for the printed period.
                DateTime d1 = Mycls.todate(txt_fecha1.Value);
                DateTime d2 = Mycls.todate(txt_fecha2.Value);
                int bodega = Mycls.toint(combo_bodegas.Columns[1].CellValue(combo_bodegas.SelectedIndex));

                string m_params = "isrep=1" + "&linea=0" + "&art=" + txt_articulo.Text + "&bod=" + bodega.ToString() + "&impcosto=0";
                m_params = m_params + "&fecha1=" + d1.ToString("yyyy-MM-dd") + "&fecha2=" + d2.ToString("yyyy-MM-dd");

                clscom.Report_Init("srv_inv", "inv_cons_kardexdet_movs", m_params,"tmp_inv_kardex", "tmp_inv_kardexdet","","");
                // The warehouse name is added only for a specific warehouse. Warehouse 0 (global)
                // prints without it.
                if (bodega > 0)
                {
                    clscom.Report_Addparam("bodega", combo_bodegas.Text);
                }
                // The period is printed as dd/MM/yyyy, while the query uses yyyy-MM-dd.
                clscom.Report_Addparam("periodo", d1.ToString("dd/MM/yyyy") + " AL " + d2.ToString("dd/MM/yyyy"));
                clscom.Report_PrintExt2("", "", true,true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            grid_movimientos.Focus();
            loadcircle_movs.Stop();
        }

        /// <summary>
        /// Opens the series panel for the selected product. The filter is reset to active series
        /// with an empty search, and the list is loaded before the panel is shown.
        /// </summary>
        private void cmd_series_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (grid_lista.Row >= 1)
                {
                    txt_articulo_serie.Text = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                    txt_descripcion_serie.Text = grid_lista[grid_lista.Row, "art_descripcion"].ToString();

                    // Index 0 (ACTIVAS) makes the load ask for active series.
                    combo_serieestado.SelectedIndex = 0;

                    txt_buscarseries.Text = "";
                    grid_series_lista.DataSource = new DataTable();
                    // Leaves only the header row, so the previous product's series are not visible
                    // while the load runs.
                    grid_series_lista.Rows.Count = 1;
                    
                    // CargarStockSeries is not awaited. The panel switches at once, and the grid
                    // fills when the response arrives.
                    CargarStockSeries();
                    
                    panel_lista.Visible = false;
                    panel_series.Visible = true;
                    grid_series_lista.Focus();
                }
                else
                {
                    clscom.msgerror("Debe seleccionar un producto");
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void cmd_verseries_lista_Click(object sender, EventArgs e)
        {
            // Reloads with the current state and search text.
            CargarStockSeries();
        }

        /// <summary>
        /// Esc on the series panel goes back one level. From a serial's movements it returns to the
        /// series list, and from the list it returns to the product list.
        /// </summary>
        private void cmd_series_regresar_Click(object sender, EventArgs e)
        {
            if(grid_series_movs.Visible == true)
            {
                // The serial's ids are cleared on the way back, so the header no longer names a
                // serial.
                txt_serie_id.Text = "";
                txt_serie_id2.Text = "";
                label_series.Text = "** Lista de series **";
                grid_series_movs.Visible = false;
                grid_series_lista.Visible = true;
                txt_concepto.Visible = false;
                label_registros_series.Visible = true;

                grid_series_lista.Focus();

            }
            else
            {
                panel_series.Visible = false;
                panel_lista.Visible = true;
                grid_lista.Focus();
            }
        }
        
        /// <summary>
        /// The warehouse comes from the list panel's combo, so the series shown match the stock
        /// that was being viewed. After each load the panel always returns to list mode, even if a
        /// serial's movements were being shown.
        /// </summary>
        private async void CargarStockSeries()
        {
            try
            {
                loadcircle_series.Start();
                int bodega = Mycls.toint(combo_bodegas.Columns[1].CellValue(combo_bodegas.SelectedIndex));
                // activos is 1 for the first state item and 0 for the second. The search text
                // passes through apiparamsendclean, as in the product list.
                string m_params = "prod=" + txt_articulo_serie.Text + "&bod=" + bodega.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscarseries.Text) + "&activos=" + (combo_serieestado.SelectedIndex == 0 ? "1" : "0");
                
                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_series_stock_list", m_params, true, e_servidor.central);
                if (x.valido)
                {
                    DataSet ds = (DataSet)JsonConvert.DeserializeObject(x.content, typeof(DataSet));
                    grid_series_lista.DataSource = ds.Tables["inv_stock_series"];
                    // The record count comes from the config table's first row, as in
                    // GridLista_Cargar.
                    label_registros_series.Text = ds.Tables["config"].Rows[0]["registros"].ToString();
                }
                txt_serie_id.Text = "";
                txt_serie_id2.Text = "";
                label_series.Text = "** Lista de series **";
                // Colouring runs right after binding, since only rows in view are coloured.
                AfterScrollSeries();
                grid_series_movs.Visible = false;
                txt_concepto.Visible = false;
                label_registros_series.Visible = true;
                grid_series_lista.Visible = true;
                // Focus goes to the list so F5 opens the selected serial's movements.
                grid_series_lista.Col = 0;
                grid_series_lista.Focus();
            }
           
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle_series.Stop();
        }

        private void AfterScrollSeries()
        {
            if (grid_series_lista.TopRow >= 0 && grid_series_lista.BottomRow > 0)
            {
                for (int n = grid_series_lista.TopRow; n <= grid_series_lista.BottomRow; n++)
                {
                    // stkserie_posb_error = 1 marks the row light pink. As with the movements
                    // grid, only visible rows are coloured.
                    if (Mycls.toint(grid_series_lista[n, "stkserie_posb_error"]) == 1)
                    {
                        grid_series_lista.Rows[n].StyleNew.BackColor = Color.LightPink;
                    }
                    else
                    {
                        grid_series_lista.Rows[n].StyleNew.BackColor = Color.White;
                    }
                }
            }
        }

        private void grid_series_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScrollSeries();
        }
        
        private void grid_series_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F5 on the series list loads the movements of the selected serial.
                cmd_cons_series_mov.PerformClick();
            }
            else if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (grid_series_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_series_lista[grid_series_lista.Row, grid_series_lista.Col])))
                {
                    Clipboard.SetText(grid_series_lista[grid_series_lista.Row, grid_series_lista.Col].ToString());
                }
            }
        }

        /// <summary>
        /// F5 and the Consultar button have two roles. In list mode they load the selected serial's
        /// movements. In movements mode they open the transaction of the selected movement.
        /// </summary>
        private async void cmd_cons_series_mov_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle_series.Start();
                // The visible grid tells the two modes apart.
                if (grid_series_lista.Visible == true)
                {
                    if (grid_series_lista.Row >= 1)
                    {
                        int bodega = Mycls.toint(combo_bodegas.Columns[1].CellValue(combo_bodegas.SelectedIndex));
                        // A serial is identified by both stkserie_id and stkserie_id2. Both are
                        // sent, together with the product and the warehouse.
                        string m_params = "art=" + txt_articulo_serie.Text + "&id=" + grid_series_lista[grid_series_lista.Row, "stkserie_id"].ToString();
                        m_params = m_params + "&id2=" + grid_series_lista[grid_series_lista.Row, "stkserie_id2"].ToString();
                        m_params = m_params + "&bod=" + bodega.ToString();

                        mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_series_movs", m_params, true, e_servidor.central);
                        if (x.valido)
                        {
                            DataSet ds = (DataSet)JsonConvert.DeserializeObject(x.content, typeof(DataSet));
                            grid_series_movs.DataSource = ds.Tables["inv_trnd_series"];
                            // Movement rows are coloured as soon as they are bound.
                            AfterScrollSeriesMovs();
                            txt_serie_id.Text = grid_series_lista[grid_series_lista.Row, "stkserie_id"].ToString(); ;
                            txt_serie_id2.Text = grid_series_lista[grid_series_lista.Row, "stkserie_id2"].ToString();
                            label_series.Text = "** Movimientos de la serie **";
                            grid_series_lista.Visible = false;
                            grid_series_movs.Visible = true;
                            txt_concepto.Visible = true;
                            // The record count label is hidden in movements mode, and the concept
                            // box shows in its place.
                            label_registros_series.Visible = false;
                            
                            grid_series_movs.Col = 0;
                            grid_series_movs.Focus();
                        }
                        else
                        {
                            // When the request fails, the panel stays in list mode.
                            txt_serie_id.Text = "";
                            txt_serie_id2.Text = "";
                            label_series.Text = "** Lista de series **";
                            grid_series_movs.Visible = false;
                            grid_series_lista.Visible = true;
                            txt_concepto.Visible = false;
                            label_registros_series.Visible = true;
                            grid_series_lista.Focus();
                        }
                        
                    }
                    else
                    {
                        // Nothing is requested when no serial row is selected.
                        clscom.msgerror("Debe seleccionar una serie");
                    }
                }
                else
                {
                    int n_row = grid_series_movs.Row;
                    if (n_row > 0)
                    {
                        string m_ie = grid_series_movs[n_row, "dtrnser_ie"].ToString();
                        int m_bod = Mycls.toint(grid_series_movs[n_row, "dtrnser_bodega"]);
                        long m_numero = Mycls.tolng(grid_series_movs[n_row, "dtrnser_numero"]);

                        // "E" opens the outgoing viewer, and any other value opens the incoming
                        // viewer, as in cmd_cons_mov_Click.
                        if (grid_series_movs[n_row, "dtrnser_ie"].ToString() == "E")
                        {
                            inv_trans_egresos_ver frm = (inv_trans_egresos_ver)sam3_core.FormaGetObj("inv_trans_egresos_ver");
                            if (frm == null)
                            {
                                frm = new inv_trans_egresos_ver();
                                frm.MdiParent = sam3_core.m_mainform;
                            }
                            // As in the kardex, the outgoing viewer is reused and reloaded.
                            frm.Transacc_Consultar(m_ie, m_bod, m_numero, false);
                            frm.Show();
                            frm.Focus();
                        }
                        else
                        {
                            inv_trans_ingresos_ver frm = (inv_trans_ingresos_ver)sam3_core.FormaGetObj("inv_trans_ingresos_ver");
                            if (frm != null)
                            {
                                frm.Close();
                            }
                            frm = new inv_trans_ingresos_ver(m_ie, m_bod, m_numero, false);
                            frm.MdiParent = sam3_core.m_mainform;
                            frm.Show();
                            frm.Focus();
                        }
                    }
                    else
                    {
                        // With no movement row selected, the call only beeps.
                        sam3_styles.Beep();
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle_series.Stop();
        }

        /// <summary>
        /// Shows the concept of the selected movement below the grid. It acts only on row changes
        /// and skips the header row. Errors are swallowed, so a missing htrn_concepto column or a
        /// null cell leaves the text unchanged.
        /// </summary>
        private void grid_series_movs_AfterRowColChange(object sender, RangeEventArgs e)
        {
            try
            {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    txt_concepto.Text = grid_series_movs[e.NewRange.r1, "htrn_concepto"].ToString();
                        }
                }
            }
            catch
            {
            }
        }

        private void grid_series_movs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F5 here opens the transaction of the selected movement through the same button.
                cmd_cons_series_mov.PerformClick();
            }
            else if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (grid_series_movs.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_series_movs[grid_series_movs.Row, grid_series_movs.Col])))
                {
                    Clipboard.SetText(grid_series_movs[grid_series_movs.Row, grid_series_movs.Col].ToString());
                }
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared key handler for the dates, both combos, the series search and the concept
            // box. The processing itself is done by sam3_core.KeysProcessEvent.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Colours the visible movements of a serial: rows with dtrnser_modificando = 1 are light
        /// pink and all others white. Like the other colouring methods, it touches only the rows in
        /// view and runs again on every scroll.
        /// </summary>
        private void AfterScrollSeriesMovs()
        {
            if (grid_series_movs.TopRow >= 0 && grid_series_movs.BottomRow > 0)
            {
                for (int n = grid_series_movs.TopRow; n <= grid_series_movs.BottomRow; n++)
                {
                    if (Mycls.toint(grid_series_movs[n, "dtrnser_modificando"]) == 1)
                    {
                        grid_series_movs.Rows[n].StyleNew.BackColor = Color.LightPink;
                    }
                    else
                    {
                        grid_series_movs.Rows[n].StyleNew.BackColor = Color.White;
                    }  
                }
            }
        }

        private void grid_series_movs_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScrollSeriesMovs();
        }

        /// <summary>
        /// Entering the warehouse combo empties the product grid. Leaving the combo (Validated)
        /// reloads the grid for the chosen warehouse.
        /// </summary>
        private void combo_bodegas_Enter(object sender, EventArgs e)
        {
            // The grid stays empty while a warehouse is being chosen, so no list from another
            // warehouse is left on screen.
            grid_lista.DataSource = new DataTable();
        }
        private void grid_series_movs_Click(object sender, EventArgs e)
        {

        }



        #region Evita la edicion en los Grids.......................
        
        /// <summary>
        /// The grid is read-only: any text editor that opens gets ReadOnly, so cells can be
        /// selected and copied but not changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        private void combo_bodegas_Validated(object sender, EventArgs e)
        {
            // Validated fires whenever the combo loses focus, whether or not it changed, so
            // entering and leaving it always reloads. A load already running drops the request.
            GridLista_Cargar();
        }

        private void grid_movimientos_Click(object sender, EventArgs e)
        {

        }

        private void grid_series_movs_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_series_movs.Editor is TextBox)
            {
                (grid_series_movs.Editor as TextBox).ReadOnly = true;
            }
        }

        private void grid_series_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_series_lista.Editor is TextBox)
            {
                (grid_series_lista.Editor as TextBox).ReadOnly = true;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three panels docked to the top, with kardex and series hidden, so only the
        /// product list shows on open, and wires every handler. The grids take their columns from
        /// the resources, with AutoGenerateColumns off. txt_buscar is disabled, so only keys typed
        /// on the grid change it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_cons_kardexstock));
            this.panel_lista = new System.Windows.Forms.Panel();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_series = new tormerix.sam_button();
            this.cmd_movimientos = new tormerix.sam_button();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_listar = new tormerix.sam_button();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.cmd_close = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.combo_bodegas = new C1.Win.C1List.C1Combo();
            this.cmd_consultar = new tormerix.sam_button();
            this.panel_kardex = new System.Windows.Forms.Panel();
            this.C1Label1 = new C1.Win.C1Input.C1Label();
            this.loadcircle_movs = new tormerix.sam_spinner();
            this.label_registros_movs = new C1.Win.C1Input.C1Label();
            this.txt_ingresos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_egresos = new C1.Win.C1Input.C1NumericEdit();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_saldofinal = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_regresar = new tormerix.sam_button();
            this.cmd_transacciones = new tormerix.sam_button();
            this.cmd_cons_mov = new tormerix.sam_button();
            this.grid_movimientos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.Label7 = new System.Windows.Forms.Label();
            this.txt_saldoanterior = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_vermovs = new tormerix.sam_button();
            this.label_total_unidades = new System.Windows.Forms.Label();
            this.txt_cierre_stock = new C1.Win.C1Input.C1NumericEdit();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_cierrefecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.panel_series = new System.Windows.Forms.Panel();
            this.label_registros_series = new C1.Win.C1Input.C1Label();
            this.label_series = new C1.Win.C1Input.C1Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.grid_series_movs = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_serie_id = new C1.Win.C1Input.C1TextBox();
            this.txt_buscarseries = new C1.Win.C1Input.C1TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.txt_serie_id2 = new C1.Win.C1Input.C1TextBox();
            this.combo_serieestado = new C1.Win.C1List.C1Combo();
            this.loadcircle_series = new tormerix.sam_spinner();
            this.Label9 = new System.Windows.Forms.Label();
            this.cmd_series_regresar = new tormerix.sam_button();
            this.cmd_cons_series_mov = new tormerix.sam_button();
            this.grid_series_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_verseries_lista = new tormerix.sam_button();
            this.txt_articulo_serie = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion_serie = new C1.Win.C1Input.C1TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodegas)).BeginInit();
            this.panel_kardex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros_movs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ingresos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egresos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldofinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_movimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoanterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierre_stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierrefecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            this.panel_series.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros_series)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_series)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_series_movs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_serie_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscarseries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_serie_id2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_serieestado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_series_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_serie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion_serie)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.cmd_series);
            this.panel_lista.Controls.Add(this.cmd_movimientos);
            this.panel_lista.Controls.Add(this.Label1);
            this.panel_lista.Controls.Add(this.cmd_listar);
            this.panel_lista.Controls.Add(this.label_registros);
            this.panel_lista.Controls.Add(this.cmd_close);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Controls.Add(this.combo_bodegas);
            this.panel_lista.Controls.Add(this.cmd_consultar);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(927, 132);
            this.panel_lista.TabIndex = 319;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(426, 5);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(219, 22);
            this.txt_buscar.TabIndex = 324;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(863, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(64, 60);
            this.loadcircle.TabIndex = 322;
            this.loadcircle.TabStop = false;
            // 
            // cmd_series
            // 
            this.cmd_series.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_series.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_series.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_series.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_series.Image = null;
            this.cmd_series.ImageIcon = tormerix.SamIcon.barcode;
            this.cmd_series.Location = new System.Drawing.Point(198, 94);
            this.cmd_series.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_series.Name = "cmd_series";
            this.cmd_series.ShortCut = "F7";
            this.cmd_series.Size = new System.Drawing.Size(92, 32);
            this.cmd_series.TabIndex = 319;
            this.cmd_series.TabStop = false;
            this.cmd_series.Text = "Ver series";
            this.cmd_series.Click += new System.EventHandler(this.cmd_series_Click);
            // 
            // cmd_movimientos
            // 
            this.cmd_movimientos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_movimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_movimientos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_movimientos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_movimientos.Image = null;
            this.cmd_movimientos.ImageIcon = tormerix.SamIcon.gridmoves;
            this.cmd_movimientos.Location = new System.Drawing.Point(102, 94);
            this.cmd_movimientos.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_movimientos.Name = "cmd_movimientos";
            this.cmd_movimientos.ShortCut = "F6";
            this.cmd_movimientos.Size = new System.Drawing.Size(92, 32);
            this.cmd_movimientos.TabIndex = 318;
            this.cmd_movimientos.TabStop = false;
            this.cmd_movimientos.Text = "Movimientos";
            this.cmd_movimientos.Click += new System.EventHandler(this.cmd_movimientos_Click);
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(5, 6);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(54, 20);
            this.Label1.TabIndex = 316;
            this.Label1.Text = "Bodega:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_listar
            // 
            this.cmd_listar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_listar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_listar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_listar.Image = null;
            this.cmd_listar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_listar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_listar.Location = new System.Drawing.Point(311, 5);
            this.cmd_listar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_listar.Name = "cmd_listar";
            this.cmd_listar.Size = new System.Drawing.Size(92, 22);
            this.cmd_listar.TabIndex = 3;
            this.cmd_listar.TabStop = false;
            this.cmd_listar.Text = "Ver/Listar";
            this.cmd_listar.Click += new System.EventHandler(this.cmd_listar_Click);
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(648, 5);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(276, 21);
            this.label_registros.TabIndex = 186;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Location = new System.Drawing.Point(831, 94);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 6;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 31);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(919, 60);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_Lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_Lista_KeyDown);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // combo_bodegas
            // 
            this.combo_bodegas.AllowColMove = false;
            this.combo_bodegas.AllowSort = false;
            this.combo_bodegas.AutoCompletion = true;
            this.combo_bodegas.AutoDropDown = true;
            this.combo_bodegas.AutoSize = false;
            this.combo_bodegas.Caption = "";
            this.combo_bodegas.CaptionHeight = 17;
            this.combo_bodegas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_bodegas.ColumnCaptionHeight = 17;
            this.combo_bodegas.ColumnFooterHeight = 17;
            this.combo_bodegas.ColumnHeaders = false;
            this.combo_bodegas.ContentHeight = 14;
            this.combo_bodegas.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_bodegas.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_bodegas.ExtendRightColumn = true;
            this.combo_bodegas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_bodegas.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_bodegas.Images"))));
            this.combo_bodegas.LimitToList = true;
            this.combo_bodegas.Location = new System.Drawing.Point(63, 6);
            this.combo_bodegas.MatchEntryTimeout = ((long)(2000));
            this.combo_bodegas.MaxDropDownItems = ((short)(10));
            this.combo_bodegas.MaxLength = 32767;
            this.combo_bodegas.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_bodegas.Name = "combo_bodegas";
            this.combo_bodegas.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_bodegas.Size = new System.Drawing.Size(242, 20);
            this.combo_bodegas.SuperBack = true;
            this.combo_bodegas.TabIndex = 1;
            this.combo_bodegas.RowChange += new System.EventHandler(this.combo_bodegas_RowChange);
            this.combo_bodegas.Enter += new System.EventHandler(this.combo_bodegas_Enter);
            this.combo_bodegas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_bodegas.Validated += new System.EventHandler(this.combo_bodegas_Validated);
            this.combo_bodegas.PropBag = resources.GetString("combo_bodegas.PropBag");
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(6, 94);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 1;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // panel_kardex
            // 
            this.panel_kardex.Controls.Add(this.C1Label1);
            this.panel_kardex.Controls.Add(this.loadcircle_movs);
            this.panel_kardex.Controls.Add(this.label_registros_movs);
            this.panel_kardex.Controls.Add(this.txt_ingresos);
            this.panel_kardex.Controls.Add(this.txt_egresos);
            this.panel_kardex.Controls.Add(this.Label8);
            this.panel_kardex.Controls.Add(this.txt_saldofinal);
            this.panel_kardex.Controls.Add(this.cmd_imprimir);
            this.panel_kardex.Controls.Add(this.cmd_regresar);
            this.panel_kardex.Controls.Add(this.cmd_transacciones);
            this.panel_kardex.Controls.Add(this.cmd_cons_mov);
            this.panel_kardex.Controls.Add(this.grid_movimientos);
            this.panel_kardex.Controls.Add(this.Label7);
            this.panel_kardex.Controls.Add(this.txt_saldoanterior);
            this.panel_kardex.Controls.Add(this.cmd_vermovs);
            this.panel_kardex.Controls.Add(this.label_total_unidades);
            this.panel_kardex.Controls.Add(this.txt_cierre_stock);
            this.panel_kardex.Controls.Add(this.Label6);
            this.panel_kardex.Controls.Add(this.txt_cierrefecha);
            this.panel_kardex.Controls.Add(this.txt_articulo);
            this.panel_kardex.Controls.Add(this.txt_descripcion);
            this.panel_kardex.Controls.Add(this.Label4);
            this.panel_kardex.Controls.Add(this.Label5);
            this.panel_kardex.Controls.Add(this.Label3);
            this.panel_kardex.Controls.Add(this.txt_fecha2);
            this.panel_kardex.Controls.Add(this.txt_fecha1);
            this.panel_kardex.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_kardex.Location = new System.Drawing.Point(0, 132);
            this.panel_kardex.Name = "panel_kardex";
            this.panel_kardex.Size = new System.Drawing.Size(927, 182);
            this.panel_kardex.TabIndex = 320;
            this.panel_kardex.Visible = false;
            // 
            // C1Label1
            // 
            this.C1Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label1.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label1.Location = new System.Drawing.Point(583, 2);
            this.C1Label1.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label1.Name = "C1Label1";
            this.C1Label1.Size = new System.Drawing.Size(330, 24);
            this.C1Label1.TabIndex = 355;
            this.C1Label1.Tag = null;
            this.C1Label1.Text = "** Movimiento del producto **";
            this.C1Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.C1Label1.TextDetached = true;
            // 
            // loadcircle_movs
            // 
            this.loadcircle_movs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadcircle_movs.Location = new System.Drawing.Point(463, 132);
            this.loadcircle_movs.Name = "loadcircle_movs";
            this.loadcircle_movs.Size = new System.Drawing.Size(52, 49);
            this.loadcircle_movs.TabIndex = 348;
            this.loadcircle_movs.TabStop = false;
            // 
            // label_registros_movs
            // 
            this.label_registros_movs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_registros_movs.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros_movs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros_movs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros_movs.Location = new System.Drawing.Point(586, 160);
            this.label_registros_movs.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros_movs.Name = "label_registros_movs";
            this.label_registros_movs.Size = new System.Drawing.Size(303, 21);
            this.label_registros_movs.TabIndex = 347;
            this.label_registros_movs.Tag = null;
            this.label_registros_movs.Text = "-";
            this.label_registros_movs.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros_movs.TextDetached = true;
            // 
            // txt_ingresos
            // 
            this.txt_ingresos.AcceptsEscape = false;
            this.txt_ingresos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ingresos.AutoSize = false;
            this.txt_ingresos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_ingresos.CustomFormat = "0.00";
            this.txt_ingresos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ingresos.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_ingresos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ingresos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ingresos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ingresos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ingresos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ingresos.Enabled = false;
            this.txt_ingresos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ingresos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ingresos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ingresos.Location = new System.Drawing.Point(631, 138);
            this.txt_ingresos.Name = "txt_ingresos";
            this.txt_ingresos.NullText = "0";
            this.txt_ingresos.ReadOnly = true;
            this.txt_ingresos.Size = new System.Drawing.Size(84, 20);
            this.txt_ingresos.TabIndex = 344;
            this.txt_ingresos.TabStop = false;
            this.txt_ingresos.Tag = null;
            this.txt_ingresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ingresos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ingresos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ingresos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_egresos
            // 
            this.txt_egresos.AcceptsEscape = false;
            this.txt_egresos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_egresos.AutoSize = false;
            this.txt_egresos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_egresos.CustomFormat = "0.00";
            this.txt_egresos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_egresos.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_egresos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egresos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_egresos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_egresos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egresos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_egresos.Enabled = false;
            this.txt_egresos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_egresos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egresos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_egresos.Location = new System.Drawing.Point(720, 138);
            this.txt_egresos.Name = "txt_egresos";
            this.txt_egresos.NullText = "0";
            this.txt_egresos.ReadOnly = true;
            this.txt_egresos.Size = new System.Drawing.Size(84, 20);
            this.txt_egresos.TabIndex = 343;
            this.txt_egresos.TabStop = false;
            this.txt_egresos.Tag = null;
            this.txt_egresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_egresos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_egresos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_egresos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label8
            // 
            this.Label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(567, 138);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(59, 20);
            this.Label8.TabIndex = 342;
            this.Label8.Text = "Totales:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldofinal
            // 
            this.txt_saldofinal.AcceptsEscape = false;
            this.txt_saldofinal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_saldofinal.AutoSize = false;
            this.txt_saldofinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_saldofinal.CustomFormat = "0.00";
            this.txt_saldofinal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldofinal.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_saldofinal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldofinal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldofinal.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldofinal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldofinal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldofinal.Enabled = false;
            this.txt_saldofinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldofinal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldofinal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldofinal.Location = new System.Drawing.Point(808, 138);
            this.txt_saldofinal.Name = "txt_saldofinal";
            this.txt_saldofinal.NullText = "0";
            this.txt_saldofinal.ReadOnly = true;
            this.txt_saldofinal.Size = new System.Drawing.Size(94, 20);
            this.txt_saldofinal.TabIndex = 341;
            this.txt_saldofinal.TabStop = false;
            this.txt_saldofinal.Tag = null;
            this.txt_saldofinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldofinal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_saldofinal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldofinal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(214, 143);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 340;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_regresar
            // 
            this.cmd_regresar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_regresar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_regresar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_regresar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_regresar.Image = null;
            this.cmd_regresar.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_regresar.Location = new System.Drawing.Point(310, 143);
            this.cmd_regresar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_regresar.Name = "cmd_regresar";
            this.cmd_regresar.ShortCut = "Esc";
            this.cmd_regresar.Size = new System.Drawing.Size(92, 32);
            this.cmd_regresar.TabIndex = 339;
            this.cmd_regresar.TabStop = false;
            this.cmd_regresar.Text = "Regresar";
            this.cmd_regresar.Click += new System.EventHandler(this.cmd_regresar_Click);
            // 
            // cmd_transacciones
            // 
            this.cmd_transacciones.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_transacciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_transacciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_transacciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_transacciones.Image = null;
            this.cmd_transacciones.ImageIcon = tormerix.SamIcon.gridmoves;
            this.cmd_transacciones.Location = new System.Drawing.Point(101, 143);
            this.cmd_transacciones.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_transacciones.Name = "cmd_transacciones";
            this.cmd_transacciones.ShortCut = "F7";
            this.cmd_transacciones.Size = new System.Drawing.Size(109, 32);
            this.cmd_transacciones.TabIndex = 338;
            this.cmd_transacciones.TabStop = false;
            this.cmd_transacciones.Text = "Transacciones";
            // 
            // cmd_cons_mov
            // 
            this.cmd_cons_mov.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cons_mov.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cons_mov.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cons_mov.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cons_mov.Image = null;
            this.cmd_cons_mov.ImageIcon = tormerix.SamIcon.search;
            this.cmd_cons_mov.Location = new System.Drawing.Point(5, 143);
            this.cmd_cons_mov.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_cons_mov.Name = "cmd_cons_mov";
            this.cmd_cons_mov.ShortCut = "F5";
            this.cmd_cons_mov.Size = new System.Drawing.Size(92, 32);
            this.cmd_cons_mov.TabIndex = 337;
            this.cmd_cons_mov.TabStop = false;
            this.cmd_cons_mov.Text = "Consultar";
            this.cmd_cons_mov.Click += new System.EventHandler(this.cmd_cons_mov_Click);
            // 
            // grid_movimientos
            // 
            this.grid_movimientos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_movimientos.AllowEditing = false;
            this.grid_movimientos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_movimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_movimientos.AutoGenerateColumns = false;
            this.grid_movimientos.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_movimientos.BackColor = System.Drawing.Color.White;
            this.grid_movimientos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_movimientos.ColumnInfo = resources.GetString("grid_movimientos.ColumnInfo");
            this.grid_movimientos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_movimientos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_movimientos.ForeColor = System.Drawing.Color.Black;
            this.grid_movimientos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_movimientos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_movimientos.Location = new System.Drawing.Point(4, 56);
            this.grid_movimientos.Name = "grid_movimientos";
            this.grid_movimientos.Rows.Count = 1;
            this.grid_movimientos.Rows.DefaultSize = 19;
            this.grid_movimientos.Rows.MaxSize = 19;
            this.grid_movimientos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_movimientos.Size = new System.Drawing.Size(919, 79);
            this.grid_movimientos.StyleInfo = resources.GetString("grid_movimientos.StyleInfo");
            this.grid_movimientos.TabIndex = 3;
            this.grid_movimientos.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_movimientos_AfterScroll);
            this.grid_movimientos.Click += new System.EventHandler(this.grid_movimientos_Click);
            this.grid_movimientos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_movimientos_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(721, 30);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(78, 20);
            this.Label7.TabIndex = 335;
            this.Label7.Text = "Saldo anterior:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldoanterior
            // 
            this.txt_saldoanterior.AcceptsEscape = false;
            this.txt_saldoanterior.AutoSize = false;
            this.txt_saldoanterior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_saldoanterior.CustomFormat = "0.00";
            this.txt_saldoanterior.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldoanterior.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldoanterior.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoanterior.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoanterior.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldoanterior.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoanterior.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoanterior.Enabled = false;
            this.txt_saldoanterior.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldoanterior.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoanterior.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldoanterior.Location = new System.Drawing.Point(804, 30);
            this.txt_saldoanterior.Name = "txt_saldoanterior";
            this.txt_saldoanterior.NullText = "0";
            this.txt_saldoanterior.ReadOnly = true;
            this.txt_saldoanterior.Size = new System.Drawing.Size(94, 20);
            this.txt_saldoanterior.TabIndex = 334;
            this.txt_saldoanterior.TabStop = false;
            this.txt_saldoanterior.Tag = null;
            this.txt_saldoanterior.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldoanterior.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_saldoanterior.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldoanterior.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_vermovs
            // 
            this.cmd_vermovs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_vermovs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_vermovs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_vermovs.Image = null;
            this.cmd_vermovs.ImageIcon = tormerix.SamIcon.search;
            this.cmd_vermovs.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_vermovs.Location = new System.Drawing.Point(619, 29);
            this.cmd_vermovs.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_vermovs.Name = "cmd_vermovs";
            this.cmd_vermovs.Size = new System.Drawing.Size(92, 22);
            this.cmd_vermovs.TabIndex = 2;
            this.cmd_vermovs.Text = "Ver/Listar";
            this.cmd_vermovs.Click += new System.EventHandler(this.cmd_vermovs_Click);
            // 
            // label_total_unidades
            // 
            this.label_total_unidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_total_unidades.Location = new System.Drawing.Point(162, 30);
            this.label_total_unidades.Name = "label_total_unidades";
            this.label_total_unidades.Size = new System.Drawing.Size(65, 20);
            this.label_total_unidades.TabIndex = 332;
            this.label_total_unidades.Text = "Con stock:";
            this.label_total_unidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cierre_stock
            // 
            this.txt_cierre_stock.AcceptsEscape = false;
            this.txt_cierre_stock.AutoSize = false;
            this.txt_cierre_stock.BackColor = System.Drawing.SystemColors.Control;
            this.txt_cierre_stock.CustomFormat = "0.00";
            this.txt_cierre_stock.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cierre_stock.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_cierre_stock.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cierre_stock.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cierre_stock.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_cierre_stock.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cierre_stock.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cierre_stock.Enabled = false;
            this.txt_cierre_stock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cierre_stock.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cierre_stock.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cierre_stock.Location = new System.Drawing.Point(231, 30);
            this.txt_cierre_stock.Name = "txt_cierre_stock";
            this.txt_cierre_stock.NullText = "0";
            this.txt_cierre_stock.ReadOnly = true;
            this.txt_cierre_stock.Size = new System.Drawing.Size(94, 20);
            this.txt_cierre_stock.TabIndex = 331;
            this.txt_cierre_stock.TabStop = false;
            this.txt_cierre_stock.Tag = null;
            this.txt_cierre_stock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cierre_stock.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cierre_stock.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cierre_stock.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(5, 30);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(57, 20);
            this.Label6.TabIndex = 330;
            this.Label6.Text = "Ult.Cierre:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cierrefecha
            // 
            this.txt_cierrefecha.AutoSize = false;
            this.txt_cierrefecha.BackColor = System.Drawing.SystemColors.Control;
            this.txt_cierrefecha.Calendar.DayNameLength = 1;
            this.txt_cierrefecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cierrefecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_cierrefecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cierrefecha.EditMask = "##/##/####";
            this.txt_cierrefecha.Enabled = false;
            this.txt_cierrefecha.ExitOnLastChar = true;
            this.txt_cierrefecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cierrefecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_cierrefecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cierrefecha.Location = new System.Drawing.Point(65, 30);
            this.txt_cierrefecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_cierrefecha.Name = "txt_cierrefecha";
            this.txt_cierrefecha.Size = new System.Drawing.Size(88, 20);
            this.txt_cierrefecha.TabIndex = 329;
            this.txt_cierrefecha.Tag = null;
            this.txt_cierrefecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cierrefecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txt_articulo
            // 
            this.txt_articulo.AcceptsEscape = false;
            this.txt_articulo.AutoSize = false;
            this.txt_articulo.BackColor = System.Drawing.SystemColors.Control;
            this.txt_articulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo.DateTimeInput = false;
            this.txt_articulo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo.Location = new System.Drawing.Point(65, 6);
            this.txt_articulo.Margin = new System.Windows.Forms.Padding(1);
            this.txt_articulo.MaxLength = 240;
            this.txt_articulo.Name = "txt_articulo";
            this.txt_articulo.NumericInput = false;
            this.txt_articulo.ReadOnly = true;
            this.txt_articulo.Size = new System.Drawing.Size(138, 20);
            this.txt_articulo.TabIndex = 328;
            this.txt_articulo.TabStop = false;
            this.txt_articulo.Tag = null;
            this.txt_articulo.TextDetached = true;
            this.txt_articulo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo.WordWrap = false;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.SystemColors.Control;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(207, 6);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(1);
            this.txt_descripcion.MaxLength = 240;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.ReadOnly = true;
            this.txt_descripcion.Size = new System.Drawing.Size(343, 20);
            this.txt_descripcion.TabIndex = 327;
            this.txt_descripcion.TabStop = false;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(5, 6);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(57, 20);
            this.Label4.TabIndex = 326;
            this.Label4.Text = "Producto:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(500, 30);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 325;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(337, 30);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(57, 20);
            this.Label3.TabIndex = 324;
            this.Label3.Text = "Fecha:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(527, 30);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(88, 20);
            this.txt_fecha2.TabIndex = 1;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(397, 30);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(88, 20);
            this.txt_fecha1.TabIndex = 0;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // panel_series
            // 
            this.panel_series.Controls.Add(this.label_registros_series);
            this.panel_series.Controls.Add(this.label_series);
            this.panel_series.Controls.Add(this.txt_concepto);
            this.panel_series.Controls.Add(this.grid_series_movs);
            this.panel_series.Controls.Add(this.txt_serie_id);
            this.panel_series.Controls.Add(this.txt_buscarseries);
            this.panel_series.Controls.Add(this.Label10);
            this.panel_series.Controls.Add(this.txt_serie_id2);
            this.panel_series.Controls.Add(this.combo_serieestado);
            this.panel_series.Controls.Add(this.loadcircle_series);
            this.panel_series.Controls.Add(this.Label9);
            this.panel_series.Controls.Add(this.cmd_series_regresar);
            this.panel_series.Controls.Add(this.cmd_cons_series_mov);
            this.panel_series.Controls.Add(this.grid_series_lista);
            this.panel_series.Controls.Add(this.cmd_verseries_lista);
            this.panel_series.Controls.Add(this.txt_articulo_serie);
            this.panel_series.Controls.Add(this.txt_descripcion_serie);
            this.panel_series.Controls.Add(this.Label13);
            this.panel_series.Controls.Add(this.Label15);
            this.panel_series.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_series.Location = new System.Drawing.Point(0, 314);
            this.panel_series.Name = "panel_series";
            this.panel_series.Size = new System.Drawing.Size(927, 225);
            this.panel_series.TabIndex = 321;
            this.panel_series.Visible = false;
            // 
            // label_registros_series
            // 
            this.label_registros_series.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_registros_series.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros_series.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros_series.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros_series.Location = new System.Drawing.Point(619, 191);
            this.label_registros_series.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros_series.Name = "label_registros_series";
            this.label_registros_series.Size = new System.Drawing.Size(303, 19);
            this.label_registros_series.TabIndex = 355;
            this.label_registros_series.Tag = null;
            this.label_registros_series.Text = "-";
            this.label_registros_series.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros_series.TextDetached = true;
            // 
            // label_series
            // 
            this.label_series.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_series.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_series.Location = new System.Drawing.Point(586, 2);
            this.label_series.Margin = new System.Windows.Forms.Padding(1);
            this.label_series.Name = "label_series";
            this.label_series.Size = new System.Drawing.Size(330, 24);
            this.label_series.TabIndex = 354;
            this.label_series.Tag = null;
            this.label_series.Text = "** Lista de series **";
            this.label_series.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_series.TextDetached = true;
            // 
            // txt_concepto
            // 
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = System.Drawing.Color.White;
            this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_concepto.Location = new System.Drawing.Point(410, 191);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(1);
            this.txt_concepto.MaxLength = 240;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.ReadOnly = true;
            this.txt_concepto.Size = new System.Drawing.Size(513, 20);
            this.txt_concepto.TabIndex = 353;
            this.txt_concepto.TabStop = false;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_concepto.Visible = false;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // grid_series_movs
            // 
            this.grid_series_movs.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_series_movs.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_series_movs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_series_movs.AutoGenerateColumns = false;
            this.grid_series_movs.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_series_movs.BackColor = System.Drawing.Color.White;
            this.grid_series_movs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_series_movs.ColumnInfo = resources.GetString("grid_series_movs.ColumnInfo");
            this.grid_series_movs.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_series_movs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_series_movs.ForeColor = System.Drawing.Color.Black;
            this.grid_series_movs.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_series_movs.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_series_movs.Location = new System.Drawing.Point(4, 90);
            this.grid_series_movs.Name = "grid_series_movs";
            this.grid_series_movs.Rows.Count = 1;
            this.grid_series_movs.Rows.DefaultSize = 19;
            this.grid_series_movs.Rows.MaxSize = 19;
            this.grid_series_movs.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_series_movs.Size = new System.Drawing.Size(919, 81);
            this.grid_series_movs.StyleInfo = resources.GetString("grid_series_movs.StyleInfo");
            this.grid_series_movs.TabIndex = 352;
            this.grid_series_movs.Visible = false;
            this.grid_series_movs.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_series_movs_AfterScroll);
            this.grid_series_movs.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_series_movs_AfterRowColChange);
            this.grid_series_movs.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_series_movs_SetupEditor);
            this.grid_series_movs.Click += new System.EventHandler(this.grid_series_movs_Click);
            this.grid_series_movs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_series_movs_KeyDown);
            // 
            // txt_serie_id
            // 
            this.txt_serie_id.AcceptsEscape = false;
            this.txt_serie_id.AutoSize = false;
            this.txt_serie_id.BackColor = System.Drawing.SystemColors.Control;
            this.txt_serie_id.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_serie_id.DateTimeInput = false;
            this.txt_serie_id.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_serie_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_serie_id.Location = new System.Drawing.Point(65, 30);
            this.txt_serie_id.Margin = new System.Windows.Forms.Padding(1);
            this.txt_serie_id.MaxLength = 240;
            this.txt_serie_id.Name = "txt_serie_id";
            this.txt_serie_id.NumericInput = false;
            this.txt_serie_id.ReadOnly = true;
            this.txt_serie_id.Size = new System.Drawing.Size(223, 20);
            this.txt_serie_id.TabIndex = 331;
            this.txt_serie_id.TabStop = false;
            this.txt_serie_id.Tag = null;
            this.txt_serie_id.TextDetached = true;
            this.txt_serie_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_serie_id.WordWrap = false;
            // 
            // txt_buscarseries
            // 
            this.txt_buscarseries.AcceptsEscape = false;
            this.txt_buscarseries.AutoSize = false;
            this.txt_buscarseries.BackColor = System.Drawing.Color.White;
            this.txt_buscarseries.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscarseries.DateTimeInput = false;
            this.txt_buscarseries.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscarseries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscarseries.Location = new System.Drawing.Point(716, 29);
            this.txt_buscarseries.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscarseries.MaxLength = 240;
            this.txt_buscarseries.Name = "txt_buscarseries";
            this.txt_buscarseries.NumericInput = false;
            this.txt_buscarseries.Size = new System.Drawing.Size(96, 20);
            this.txt_buscarseries.TabIndex = 1;
            this.txt_buscarseries.Tag = null;
            this.txt_buscarseries.TextDetached = true;
            this.txt_buscarseries.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscarseries.WordWrap = false;
            this.txt_buscarseries.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.Location = new System.Drawing.Point(661, 29);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(51, 20);
            this.Label10.TabIndex = 351;
            this.Label10.Text = "Buscar:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_serie_id2
            // 
            this.txt_serie_id2.AcceptsEscape = false;
            this.txt_serie_id2.AutoSize = false;
            this.txt_serie_id2.BackColor = System.Drawing.SystemColors.Control;
            this.txt_serie_id2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_serie_id2.DateTimeInput = false;
            this.txt_serie_id2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_serie_id2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_serie_id2.Location = new System.Drawing.Point(290, 30);
            this.txt_serie_id2.Margin = new System.Windows.Forms.Padding(1);
            this.txt_serie_id2.MaxLength = 240;
            this.txt_serie_id2.Name = "txt_serie_id2";
            this.txt_serie_id2.NumericInput = false;
            this.txt_serie_id2.ReadOnly = true;
            this.txt_serie_id2.Size = new System.Drawing.Size(138, 20);
            this.txt_serie_id2.TabIndex = 330;
            this.txt_serie_id2.TabStop = false;
            this.txt_serie_id2.Tag = null;
            this.txt_serie_id2.TextDetached = true;
            this.txt_serie_id2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_serie_id2.WordWrap = false;
            // 
            // combo_serieestado
            // 
            this.combo_serieestado.AllowColMove = false;
            this.combo_serieestado.AllowSort = false;
            this.combo_serieestado.AutoCompletion = true;
            this.combo_serieestado.AutoDropDown = true;
            this.combo_serieestado.AutoSize = false;
            this.combo_serieestado.Caption = "";
            this.combo_serieestado.CaptionHeight = 17;
            this.combo_serieestado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_serieestado.ColumnCaptionHeight = 17;
            this.combo_serieestado.ColumnFooterHeight = 17;
            this.combo_serieestado.ColumnHeaders = false;
            this.combo_serieestado.ContentHeight = 14;
            this.combo_serieestado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_serieestado.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_serieestado.ExtendRightColumn = true;
            this.combo_serieestado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_serieestado.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_serieestado.Images"))));
            this.combo_serieestado.LimitToList = true;
            this.combo_serieestado.Location = new System.Drawing.Point(555, 29);
            this.combo_serieestado.MatchEntryTimeout = ((long)(2000));
            this.combo_serieestado.MaxDropDownItems = ((short)(10));
            this.combo_serieestado.MaxLength = 32767;
            this.combo_serieestado.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_serieestado.Name = "combo_serieestado";
            this.combo_serieestado.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_serieestado.Size = new System.Drawing.Size(94, 20);
            this.combo_serieestado.SuperBack = true;
            this.combo_serieestado.TabIndex = 0;
            this.combo_serieestado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_serieestado.PropBag = resources.GetString("combo_serieestado.PropBag");
            // 
            // loadcircle_series
            // 
            this.loadcircle_series.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadcircle_series.Location = new System.Drawing.Point(197, 173);
            this.loadcircle_series.Name = "loadcircle_series";
            this.loadcircle_series.Size = new System.Drawing.Size(52, 49);
            this.loadcircle_series.TabIndex = 348;
            this.loadcircle_series.TabStop = false;
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Location = new System.Drawing.Point(5, 30);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(57, 20);
            this.Label9.TabIndex = 329;
            this.Label9.Text = "Serie ID:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_series_regresar
            // 
            this.cmd_series_regresar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_series_regresar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_series_regresar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_series_regresar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_series_regresar.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_series_regresar.Text = "Regresar";
            this.cmd_series_regresar.ShortCut = "Esc";
            this.cmd_series_regresar.Location = new System.Drawing.Point(101, 186);
            this.cmd_series_regresar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_series_regresar.Name = "cmd_series_regresar";
            this.cmd_series_regresar.Size = new System.Drawing.Size(92, 32);
            this.cmd_series_regresar.TabIndex = 339;
            this.cmd_series_regresar.TabStop = false;
            this.cmd_series_regresar.Click += new System.EventHandler(this.cmd_series_regresar_Click);
            // 
            // cmd_cons_series_mov
            // 
            this.cmd_cons_series_mov.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cons_series_mov.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cons_series_mov.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cons_series_mov.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cons_series_mov.ImageIcon = tormerix.SamIcon.search;
            this.cmd_cons_series_mov.Text = "Consultar";
            this.cmd_cons_series_mov.ShortCut = "F5";
            this.cmd_cons_series_mov.Location = new System.Drawing.Point(5, 186);
            this.cmd_cons_series_mov.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_cons_series_mov.Name = "cmd_cons_series_mov";
            this.cmd_cons_series_mov.Size = new System.Drawing.Size(92, 32);
            this.cmd_cons_series_mov.TabIndex = 337;
            this.cmd_cons_series_mov.TabStop = false;
            this.cmd_cons_series_mov.Click += new System.EventHandler(this.cmd_cons_series_mov_Click);
            // 
            // grid_series_lista
            // 
            this.grid_series_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_series_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_series_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_series_lista.AutoGenerateColumns = false;
            this.grid_series_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_series_lista.BackColor = System.Drawing.Color.White;
            this.grid_series_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_series_lista.ColumnInfo = resources.GetString("grid_series_lista.ColumnInfo");
            this.grid_series_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_series_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_series_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_series_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_series_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_series_lista.Location = new System.Drawing.Point(4, 55);
            this.grid_series_lista.Name = "grid_series_lista";
            this.grid_series_lista.Rows.Count = 1;
            this.grid_series_lista.Rows.DefaultSize = 19;
            this.grid_series_lista.Rows.MaxSize = 19;
            this.grid_series_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_series_lista.Size = new System.Drawing.Size(919, 90);
            this.grid_series_lista.StyleInfo = resources.GetString("grid_series_lista.StyleInfo");
            this.grid_series_lista.TabIndex = 3;
            this.grid_series_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_series_lista_AfterScroll);
            this.grid_series_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_series_lista_SetupEditor);
            this.grid_series_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_series_lista_KeyDown);
            // 
            // cmd_verseries_lista
            // 
            this.cmd_verseries_lista.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_verseries_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_verseries_lista.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_verseries_lista.Image = null;
            this.cmd_verseries_lista.ImageIcon = tormerix.SamIcon.search;
            this.cmd_verseries_lista.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_verseries_lista.Location = new System.Drawing.Point(825, 28);
            this.cmd_verseries_lista.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_verseries_lista.Name = "cmd_verseries_lista";
            this.cmd_verseries_lista.Size = new System.Drawing.Size(92, 22);
            this.cmd_verseries_lista.TabIndex = 2;
            this.cmd_verseries_lista.Text = "Ver/Listar";
            this.cmd_verseries_lista.Click += new System.EventHandler(this.cmd_verseries_lista_Click);
            // 
            // txt_articulo_serie
            // 
            this.txt_articulo_serie.AcceptsEscape = false;
            this.txt_articulo_serie.AutoSize = false;
            this.txt_articulo_serie.BackColor = System.Drawing.SystemColors.Control;
            this.txt_articulo_serie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo_serie.DateTimeInput = false;
            this.txt_articulo_serie.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo_serie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo_serie.Location = new System.Drawing.Point(65, 6);
            this.txt_articulo_serie.Margin = new System.Windows.Forms.Padding(1);
            this.txt_articulo_serie.MaxLength = 240;
            this.txt_articulo_serie.Name = "txt_articulo_serie";
            this.txt_articulo_serie.NumericInput = false;
            this.txt_articulo_serie.ReadOnly = true;
            this.txt_articulo_serie.Size = new System.Drawing.Size(138, 20);
            this.txt_articulo_serie.TabIndex = 328;
            this.txt_articulo_serie.TabStop = false;
            this.txt_articulo_serie.Tag = null;
            this.txt_articulo_serie.TextDetached = true;
            this.txt_articulo_serie.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo_serie.WordWrap = false;
            // 
            // txt_descripcion_serie
            // 
            this.txt_descripcion_serie.AcceptsEscape = false;
            this.txt_descripcion_serie.AutoSize = false;
            this.txt_descripcion_serie.BackColor = System.Drawing.SystemColors.Control;
            this.txt_descripcion_serie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion_serie.DateTimeInput = false;
            this.txt_descripcion_serie.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion_serie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion_serie.Location = new System.Drawing.Point(207, 6);
            this.txt_descripcion_serie.Margin = new System.Windows.Forms.Padding(1);
            this.txt_descripcion_serie.MaxLength = 240;
            this.txt_descripcion_serie.Name = "txt_descripcion_serie";
            this.txt_descripcion_serie.NumericInput = false;
            this.txt_descripcion_serie.ReadOnly = true;
            this.txt_descripcion_serie.Size = new System.Drawing.Size(343, 20);
            this.txt_descripcion_serie.TabIndex = 327;
            this.txt_descripcion_serie.TabStop = false;
            this.txt_descripcion_serie.Tag = null;
            this.txt_descripcion_serie.TextDetached = true;
            this.txt_descripcion_serie.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion_serie.WordWrap = false;
            // 
            // Label13
            // 
            this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label13.Location = new System.Drawing.Point(5, 6);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(57, 20);
            this.Label13.TabIndex = 326;
            this.Label13.Text = "Producto:";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label15
            // 
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Location = new System.Drawing.Point(493, 29);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(57, 20);
            this.Label15.TabIndex = 324;
            this.Label15.Text = "Estado:";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inv_cons_kardexstock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 547);
            this.Controls.Add(this.panel_series);
            this.Controls.Add(this.panel_kardex);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_cons_kardexstock";
            this.Text = "Stock: Consulta de Kardex (Stock)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_cons_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_cons_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_cons_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_cons_kardexstock_KeyDown);
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodegas)).EndInit();
            this.panel_kardex.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros_movs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ingresos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egresos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldofinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_movimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoanterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierre_stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierrefecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            this.panel_series.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros_series)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_series)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_series_movs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_serie_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscarseries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_serie_id2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_serieestado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_series_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_serie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion_serie)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
