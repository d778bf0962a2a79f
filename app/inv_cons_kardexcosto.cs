/*
 * Lists the products of a chosen warehouse with stock and cost totals, and for one product shows
 * its kardex movements and quantity and cost totals over a date range. On Shown it loads the
 * warehouses and the cost permission, then the product list. Keys typed on the list grid build the
 * search text, and a timer reloads the list once typing pauses. F6 or Movimientos swaps to the
 * kardex panel, where Ver/Listar fetches movements, Consultar opens the selected transaction, and
 * Imprimir sends the same query as a report. m_cargando and m_resetsearch are shared between the
 * key handlers, the timer and the loader.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class inv_cons_kardexcosto : Form
    {
        public string m_permisos;
        /// <summary>
        /// Used for every API call, error message and report on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// True while GridLista_Cargar awaits the server. It blocks a second concurrent load and
        /// makes grid_lista_AfterRowColChange ignore the row moves caused by rebinding.
        /// </summary>
        private bool m_cargando = false;
        /// <summary>
        /// When true, the next typed key or Backspace first clears the search text. It is set again
        /// when the user moves to another data row, so typing after browsing starts a new search.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Stamped on every search edit. The timer waits sam3_core.m_searchloadtime ms past it
        /// before reloading. Its default value is DateTime.MinValue, so before any edit only the
        /// text comparison decides.
        /// </summary>
        private DateTime m_lastseach_time;
        /// <summary>
        /// The text last sent to the server. It stops the timer from repeating an identical search.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// Its interval and handler are set in Load. It is enabled only after Shown finishes and is
        /// stopped and disposed in FormClosed.
        /// </summary>
        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();

        public inv_cons_kardexcosto()
        {
            InitializeComponent();
        }

        private void inv_cons_kardexstock_Load(object sender, EventArgs e)
        {
            // Spinners stay idle until a request starts them.
            loadcircle.Stop();
            loadcircle_movs.Stop();

            //cargando posicion, configuracion
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            //estilos de grid
            sam3_core.GridSeteaColumnas(0, grid_lista);
            // These column keys must match the column layout loaded from the form resources.
            grid_lista.Cols["stock"].Style.BackColor = sam3_styles.ColorBackInventarios1;
            grid_lista.Cols["total"].Style.BackColor = sam3_styles.ColorBackInventarios2;

            //estilos de grid
            grid_movimientos.Cols["tmpkard_stocksald"].Style.BackColor = sam3_styles.ColorBackInventarios2;
            grid_movimientos.Cols["tmpkard_costo"].Style.BackColor = sam3_styles.ColorBackCompras1;
            grid_movimientos.Cols["tmpkard_saldo"].Style.BackColor = sam3_styles.ColorBackCompras2;
            grid_movimientos.Cols["tmpkard_promedio"].Style.BackColor = sam3_styles.ColorBackCompras1;

            //txts
            txt_stocksaldo.BackColor = sam3_styles.ColorBackInventarios2;
            txt_costoanterior.BackColor = sam3_styles.ColorBackCompras1;
            txt_costosaldo.BackColor = sam3_styles.ColorBackCompras2;
            txt_costopromedio.BackColor = sam3_styles.ColorBackCompras1;

            //size
            this.Height = 530;
            // Both panels are docked to the top with the same height. Only one is visible at a
            // time, so each fills the form in turn.
            panel_lista.Height = 490;
            panel_kardex.Height = 490;

            // The handler is attached once here, but ticks only start when Shown enables the
            // timer.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += new EventHandler(m_timer_search_Tick);
        }

        /// <summary>
        /// Async handler: it fetches the init data, checks the cost permission and loads the list.
        /// It then posts a second request and finally starts the search timer.
        /// </summary>
        private async void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_cons_general_init", "", true);
                if (x.valido)
                {
                    JObject jlist = JsonConvert.DeserializeObject<JObject>(x.content);
                    CargarBodegas((JArray)jlist["inv_bodegas"]);
                    // Reads the permission code from the first config entry. Without consult
                    // access to it the form reports the error and closes instead of loading the
                    // list.
                    if (!sam3_core.PermisoLeerEspecifico(jlist["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_cons, false))
                    {
                        clscom.msgerror("Se necesita accesos a costo para ejecutar esta consulta.", "");
                        this.Close();
                    }
                    else
                    {
                        // Not awaited, so the list request runs while the following post is sent.
                        GridLista_Cargar();
                    }
                }

                // The response is assigned but not inspected. A failure in either request lands in
                // the catch below.
                x = await clscom.Api_Post(null, "srv_inv", "inv_proc_preliminar_parcial", "", true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();

            // Close() above, or the user closing during the awaits, can leave the form disposed.
            // This check keeps the timer from starting then.
            if (!this.IsDisposed)
            {
                m_timer_search.Enabled = true;
            }
        }

        /// <summary>
        /// Stopping the timer first keeps ticks from reaching disposed controls. The position is
        /// saved only when not minimized, because minimized coordinates would be restored as an
        /// off-screen location.
        /// </summary>
        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_timer_search.Stop();
            m_timer_search.Dispose();
            //guardando posicion y configuracion
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the focused control. Escape steps out one
        /// level: in the list it goes from grid to combo, then closes. In the kardex it goes from
        /// grid to the first date, then back to the list. F6 acts only on the list panel, Ctrl+P
        /// only on the kardex.
        /// </summary>
        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            //captura de teclas F (tiempo de reaccion)
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false && panel_lista.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // Escape is already marked handled, so with the combo list open it does nothing
                // further here.
                if (combo_bodegas.DroppedDown)
                {
                    return;
                }

                if (grid_lista.Focused)
                {
                    combo_bodegas.Focus();
                    return;
                }

                cmd_close.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false && panel_kardex.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (grid_movimientos.Focused)
                {
                    txt_fecha1.Focus();
                    return;
                }

                cmd_regresar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false && panel_lista.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_movimientos.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.P && e.Control && e.Alt == false && e.Shift == false && panel_kardex.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Reloads once typing has paused. For example, with a load time of 500 ms, a last key 600
        /// ms ago and text "AB" differing from the last sent search, it loads "AB". The next tick
        /// then finds the texts equal and does nothing.
        /// </summary>
        void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (m_cargando == false)
            {
                double mismilisegundos = (DateTime.Now - m_lastseach_time).TotalMilliseconds;
                if (mismilisegundos > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar();
                }
            }
        }

        /// <summary>
        /// Fills the two-column combo from "label;number" strings. Warehouse 3 named CENTRAL
        /// becomes "03 - CENTRAL;3". The first entry, number 0, is the global stock.
        /// </summary>
        void CargarBodegas(JArray bodegas)
        {
            try
            {
                combo_bodegas.ClearItems();
                combo_bodegas.AddItem("00 - STOCK GLOBAL;0");
                foreach (JToken row in bodegas)
                {
                    combo_bodegas.AddItem(Mycls.toint(row["bod_numero"]).ToString("00") + " - " + row["bod_nombre"].ToString() + ";" + row["bod_numero"].ToString());
                }
                // Column 1 holds the warehouse number. It is hidden from view but read by every
                // request builder.
                combo_bodegas.Splits[0].DisplayColumns[1].Visible = false;
                // Starts on the global-stock entry.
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
        /// Loads the product list for the selected warehouse and search text. The m_cargando guard
        /// makes calls from the timer, validation or the button a no-op while a load is running.
        /// </summary>
        async void GridLista_Cargar()
        {
            if (m_cargando == false)
            {
                m_cargando = true;
                loadcircle.Start();

                try
                {
                    // The warehouse number comes from the hidden column 1 of the selected combo
                    // row.
                    Int32 m_bodega = Mycls.toint(combo_bodegas.Columns[1].CellValue(combo_bodegas.SelectedIndex));

                    // Recorded before the await, so ticks during the request see this text as
                    // already searched.
                    m_lastsearch_string = txt_buscar.Text;
                    mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_cons_kardex_lista", "bod=" + m_bodega.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text) + "&impcosto=1", true);

                    if (x.valido)
                    {
                        var jResponse = JsonConvert.DeserializeObject<DataSet>(x.content);
                        label_registros.Text = jResponse.Tables["config"].Rows[0]["registros"].ToString();
                        grid_lista.DataSource = jResponse.Tables["inv_articulos"];
                        // Rows.Count includes the fixed header row, so more than 1 means at least
                        // one product.
                        if (grid_lista.Rows.Count > 1)
                        {
                            grid_lista.Col = 0;
                        }
                    }
                    // Focus returns to the grid even when the response was not valid, so typing
                    // keeps feeding the search.
                    grid_lista.Focus();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "Cargando data");
                }

                // Reset after the try/catch, so a failed load does not lock out later loads.
                loadcircle.Stop();
                m_cargando = false;
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The grid is not editable, so its keystrokes are redirected into the disabled txt_buscar
        /// as search text. Backspace on "ABC" gives "AB", on "A" gives "", and on "" leaves it
        /// empty. Every edit restamps the time the timer waits on.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            var keyCode = (int)e.KeyChar;
            if (keyCode == (int)Keys.Back)
            {
                // When a reset is pending, Backspace only clears the old search and returns, so it
                // does not also delete a character.
                e.Handled = true;
                //tiene que limpiar primero, el return es para que no siga avanzando
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }
                else if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = (txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1));
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
                m_lastseach_time = DateTime.Now;
                return;
            }
            if (keyCode == (int)Keys.Escape)
            {
                // The timer is stopped before closing so no tick runs during the close.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_close.PerformClick();
            }
            else if (keyCode != (int)Keys.Enter)
            {
                // Any key other than Enter is appended in upper case. Enter keeps its grid
                // behaviour of moving across.
                e.Handled = true;
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }

        /// <summary>
        /// F5 opens the price and stock view. Ctrl+Insert copies the current cell of a data row,
        /// skipping empty text because Clipboard.SetText rejects empty strings.
        /// </summary>
        private void grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.Insert && e.Control && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_lista.Row > 0)
                {
                    string m_texto = Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col]);
                    if (!string.IsNullOrEmpty(m_texto))
                    {
                        Clipboard.SetText(m_texto);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Runs only when the selected row changes to a data row. It fills the detail boxes at the
        /// bottom from that movement.
        /// </summary>
        private void grid_movimientos_AfterSelChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A reference number of 0 means no linked document. Otherwise it is shown as
                    // type-branch-number, e.g. "FAC ", 1 and 125 give "FAC-01-125".
                    if (Mycls.tolng(grid_movimientos[e.NewRange.r1, "tmpkard_ref_num"]) != 0)
                    {
                        txt_referencia.Text = grid_movimientos[e.NewRange.r1, "tmpkard_ref_tipo"].ToString().Trim() + "-" + Mycls.tolng(grid_movimientos[e.NewRange.r1, "tmpkard_ref_suc"]).ToString("00") + "-" + grid_movimientos[e.NewRange.r1, "tmpkard_ref_num"].ToString();
                    }
                    else
                    {
                        txt_referencia.Text = "";
                    }
                    txt_cliente.Text = grid_movimientos[e.NewRange.r1, "tmpkard_nombre"].ToString();
                    txt_concepto.Text = grid_movimientos[e.NewRange.r1, "tmpkard_concepto"].ToString();
                }
            }


        }

        /// <summary>
        /// Opens the price and stock view for the selected product as another child of this form's
        /// MDI parent. With only the header row selected it beeps instead.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            try
            {
                grid_lista.Focus();
                if (grid_lista.Row >= 1)
                {
                    fact_cons_preciosexist_ver f = new fact_cons_preciosexist_ver();
                    f.MdiParent = this.MdiParent;
                    f.CargarData(grid_lista[grid_lista.Row, "art_codigo"].ToString(), "");
                    f.Show();
                    f.Focus();
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Changes only the direct children of the container. Nested controls follow their parent's
        /// Enabled state in WinForms.
        /// </summary>
        private void EnableControls(Control container, bool enabled)
        {
            foreach (Control ctrl in container.Controls)
            {
                ctrl.Enabled = enabled;
            }
        }

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            // Not awaited, so the focus below happens right after the request starts.
            // GridLista_Cargar refocuses the grid when it completes.
            GridLista_Cargar();
            grid_lista.Focus();
        }

        /// <summary>
        /// Carries the selected product into the kardex panel. It defaults the range to the start
        /// of this month through today and clears the old movements and quantity totals before
        /// swapping panels.
        /// </summary>
        private void cmd_movimientos_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid_lista.Row >= 1)
                {
                    txt_articulo.Text = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                    txt_descripcion.Text = grid_lista[grid_lista.Row, "art_descripcion"].ToString();

                    txt_fecha2.Value = DateTime.Now.Date;
                    txt_fecha1.Value = Mycls.datebeginofmonth(DateTime.Now.Date);

                    grid_movimientos.DataSource = new DataTable();

                    txt_cierrefecha.Value = null;
                    txt_cierre_stock.Value = 0;
                    txt_stockanterior.Value = 0;
                    txt_stockingresos.Value = 0;
                    txt_stockegresos.Value = 0;
                    txt_stocksaldo.Value = 0;

                    panel_lista.Visible = false;
                    panel_kardex.Visible = true;

                    txt_fecha1.Focus();
                }
                else
                {
                    clscom.msgerror("Debe seleccionar un producto", "");
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// The list grid keeps its data, so returning shows the previous list without a reload.
        /// </summary>
        private void cmd_regresar_Click(object sender, EventArgs e)
        {
            panel_kardex.Visible = false;
            panel_lista.Visible = true;

            grid_lista.Focus();
        }

        /// <summary>
        /// Fetches the kardex for the product, warehouse and range with dates in yyyy-MM-dd. The
        /// first row of tmp_inv_kardex carries the summary values and tmp_inv_kardexdet the
        /// movement rows.
        /// </summary>
        private async void cmd_vermovs_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle_movs.Start();
                label_registros_movs.Text = "";

                Int32 m_bodega = Mycls.toint(combo_bodegas.Columns[1].CellValue(combo_bodegas.SelectedIndex));

                string hr_get = "isrep=0&linea=0&art=" + txt_articulo.Text + "&bod=" + m_bodega.ToString() + "&impcosto=1";
                hr_get += "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");

                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_cons_kardexdet_movs", hr_get, true);
                if (x.valido)
                {
                    var jResponse = JsonConvert.DeserializeObject<DataSet>(x.content);
                    label_registros_movs.Text = jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_referencia"].ToString();

                    txt_cierrefecha.Value = Mycls.todate(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_fecha1"]);
                    // The last close's stock and cost come from the columns tmpkard_stk_eg_otros
                    // and tmpkard_stk_in_otros of the summary row.
                    txt_cierre_stock.Value = Mycls.todec(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_stk_eg_otros"]);
                    txt_cierre_costo.Value = Mycls.todec(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_stk_in_otros"]);
                    txt_stockanterior.Value = Mycls.todec(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_stockant"]);
                    txt_stockingresos.Value = Mycls.todec(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_stocking"]);
                    txt_stockegresos.Value = Mycls.todec(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_stockegr"]);
                    txt_stocksaldo.Value = Mycls.todec(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_stockact"]);

                    txt_costoanterior.Value = Mycls.todec(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_saldoant"]);
                    txt_costoingresos.Value = Mycls.todec(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_debe"]);
                    txt_costoegresos.Value = Mycls.todec(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_haber"]);
                    txt_costosaldo.Value = Mycls.todec(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_saldo"]);

                    // Average cost is cost balance over stock balance, only for positive stock.
                    // For example, 250.00 over 20 units shows 12.50000. Zero or negative stock
                    // shows 0, avoiding a division by zero.
                    if (Mycls.todec(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_stockact"]) > 0)
                    {
                        txt_costopromedio.Value = Mycls.todec(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_saldo"]) / Mycls.todec(jResponse.Tables["tmp_inv_kardex"].Rows[0]["tmpkard_stockact"]);
                    }
                    else
                    {
                        txt_costopromedio.Value = 0;
                    }

                    grid_movimientos.DataSource = jResponse.Tables["tmp_inv_kardexdet"];
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Runs after the try/catch, so row colouring, focus and stopping the spinner happen
            // even when the request failed.
            AfterScrollMovs();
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
                cmd_cons_mov.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.Insert && e.Control && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_movimientos.Row > 0)
                {
                    string m_texto = Convert.ToString(grid_movimientos[grid_movimientos.Row, grid_movimientos.Col]);
                    if (!string.IsNullOrEmpty(m_texto))
                    {
                        Clipboard.SetText(m_texto);
                    }
                }
                return;
            }
        }

        private void grid_movimientos_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScrollMovs();
        }

        /// <summary>
        /// Colours only the rows currently on screen, from TopRow to BottomRow. It must therefore
        /// run after each load and each scroll. Rows with tmpkard_modificando = 1 turn pink, all
        /// others white.
        /// </summary>
        private void AfterScrollMovs()
        {
            if (grid_movimientos.TopRow >= 0 && grid_movimientos.BottomRow > 0)
            {
                for (int i = grid_movimientos.TopRow; i <= grid_movimientos.BottomRow; i += 1)
                {
                    if (Mycls.toint(grid_movimientos[i, "tmpkard_modificando"]) == 1)
                    {
                        grid_movimientos.Rows[i].StyleNew.BackColor = System.Drawing.Color.LightPink;
                    }
                    else
                    {
                        grid_movimientos.Rows[i].StyleNew.BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the document behind the selected movement using its type, warehouse and number.
        /// With only the header row selected it beeps.
        /// </summary>
        private void cmd_cons_mov_Click(object sender, EventArgs e)
        {
            Int32 m_row = grid_movimientos.Row;
            if (m_row > 0)
            {
                string m_ingegr = grid_movimientos[m_row, "tmpkard_ie"].ToString();
                int m_bod = Mycls.toint(grid_movimientos[m_row, "tmpkard_bodega"]);
                Int64 m_num = Mycls.tolng(grid_movimientos[m_row, "tmpkard_numero"]);

                // Only "E" goes to the outgoing viewer. Any other value, including an empty one,
                // goes to the incoming viewer.
                if (m_ingegr == "E")
                {
                    // An open outgoing viewer is reused and reloaded through Transacc_Consultar.
                    // The MDI parent is set only on a new instance.
                    inv_trans_egresos_ver f = (inv_trans_egresos_ver)sam3_core.FormaGetObj("inv_trans_egresos_ver");
                    if (f == null)
                    {
                        f = new inv_trans_egresos_ver();
                        f.MdiParent = sam3_core.m_mainform;
                    }

                    f.Transacc_Consultar(m_ingegr, m_bod, m_num, true);
                    f.Show();
                    f.Focus();
                }
                else
                {
                    inv_trans_ingresos_ver f = (inv_trans_ingresos_ver)sam3_core.FormaGetObj("inv_trans_ingresos_ver");
                    // A new incoming viewer takes the document in its constructor, so one
                    // already open is closed and a new one is made for this row's document.
                    if (f != null)
                    {
                        f.Close();
                    }
                    f = new inv_trans_ingresos_ver(m_ingegr, m_bod, m_num, true);
                    f.MdiParent = sam3_core.m_mainform;

                    f.Show();
                    f.Focus();
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Sends the same query as Ver/Listar but with isrep=1, naming the summary and detail
        /// tables for the report. It runs synchronously, with the spinner started and stopped
        /// around it.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle_movs.Start();
                label_registros_movs.Text = "";

                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

                Int32 m_bodega = Mycls.toint(combo_bodegas.Columns[1].CellValue(combo_bodegas.SelectedIndex));

                string hr_get = "isrep=1&linea=0&art=" + txt_articulo.Text + "&bod=" + m_bodega.ToString() + "&impcosto=1";
                hr_get += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_inv", "inv_cons_kardexdet_movs", hr_get, "tmp_inv_kardex", "tmp_inv_kardexdet");
                // The warehouse name is added only for a specific warehouse. Global stock, number
                // 0, prints no warehouse parameter.
                if (m_bodega > 0)
                {
                    clscom.Report_Addparam("bodega", combo_bodegas.Text);
                }
                // The period reads as the two dates in dd/MM/yyyy joined by " AL ".
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));

                clscom.Report_PrintExt2();


            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            grid_movimientos.Focus();

            loadcircle_movs.Stop();
        }

        /// <summary>
        /// Shared by the warehouse combo and both date fields. Key handling is delegated to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Entering the combo empties the list, so the grid does not show rows of a warehouse other
        /// than the one about to be picked. Validated then reloads it.
        /// </summary>
        private void combo_bodegas_Enter(object sender, EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }

        private void panel_kardex_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Reloads the list for the chosen warehouse when the combo is left. Behind the m_cargando
        /// guard, this is skipped if a load is running.
        /// </summary>
        private void combo_bodegas_Validated(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        /// <summary>
        /// Moving to a different data row, outside a load, greys the search box and arms
        /// m_resetsearch. The next keystroke then starts a fresh search instead of extending the
        /// old one.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (m_resetsearch == false && m_cargando == false)
                    {
                        txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
                        txt_buscar.DisabledForeColor = System.Drawing.Color.Gray;
                        m_resetsearch = true;
                    }
                }
            }
        }
    }
}
