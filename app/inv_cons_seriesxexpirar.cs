/*
 * Lists series and lots with their expiry dates and lets the user open the movements of one of
 * them. The list and movements views are two top-docked panels of which only one is visible at a
 * time, so Escape either closes the form or returns to the list. GridLista_Cargar fills grid_lista
 * from the inv_series_cons_seriesxexpirar endpoint using the search text that grid_lista_KeyPress
 * builds in txt_buscar. cmd_consultar_Click loads the selected row's movements through
 * CargarMovimientoSerie and swaps panels. cmd_procesar_Click posts a verification process and then
 * reloads the list. cmd_imprimir_Click sends a report.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using tormerix;
using sam3_resources;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api {
    public partial class inv_cons_seriesxexpirar : Form {
        /// <summary>
        /// Client for API calls, reports and message boxes, shared by every handler in the form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// True once keys typed into grid_lista have changed txt_buscar and cleared the grid but no
        /// reload has run yet; Enter reloads only while it is set.
        /// </summary>
        private bool pendiente = false;
        /// <summary>
        /// Guards cmd_procesar_Click so a second click while the post is awaited only beeps instead
        /// of starting another run.
        /// </summary>
        private bool m_procesando = false;

        public inv_cons_seriesxexpirar()
        {
            InitializeComponent();
        }

        private void inv_cons_kardexstock_Load(object sender, EventArgs e)
        {
            // The designer leaves both spinners visible and running, so they are stopped until a
            // load starts.
            loadcircle.Stop();
            loadcircle_series.Stop();

            // Restores the position saved by the FormClosed handler, falling back to the designer
            // position when no setting exists.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            sam3_core.GridSeteaColumnas(grid_lista.Cols["art_descripcion"].Index, grid_lista);
            grid_lista.Cols["stkserie_id"].Style.BackColor = sam3_styles.ColorBackInventarios1;

            // alto
            this.Height = 530;
            // These heights override the designer sizes; both panels get the same height because
            // only one is visible at a time.
            panel_lista.Height = 490;
            panel_series.Height = 490;
        }

        private void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {
            // Loading in Shown rather than Load lets the form appear first, so the spinner is
            // visible during the request.
            GridLista_Cargar();
        }

        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so saving them would restore the
            // form out of view.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape means close on the list view and go back on the movements view, chosen by
            // which panel is visible.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift && panel_lista.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_salir.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift && panel_series.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_series_regresar.PerformClick();
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift && panel_lista.Visible && cmd_procesar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_procesar.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && panel_lista.Visible && cmd_imprimir.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// Clears the grid, requests the list filtered by txt_buscar, fills the record label from
        /// the first row of the config table and binds the inv_stock_series table. On an invalid
        /// response the grid stays empty; the spinner is stopped after the catch so it also stops
        /// when an exception is shown.
        /// </summary>
        private async void GridLista_Cargar()
        {
            try {
                // limpieza
                grid_lista.DataSource = new DataTable();

                loadcircle.Start();

                // The search text is URL-escaped because it is typed freely, one key at a time, in
                // grid_lista_KeyPress.
                var q = await clscom.Api_Get("srv_inv", "inv_series_cons_seriesxexpirar", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true);
                if (q.valido) {
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(q.content);

                    label_registros.Text = ds.Tables["config"].Rows[0]["registros"].ToString();

                    grid_lista.DataSource = ds.Tables["inv_stock_series"];

                    // Row 0 is the header, so a count above 1 means at least one data row exists
                    // to colour.
                    if (grid_lista.Rows.Count > 1) {
                        grid_lista.Col = 0;
                        AfterScroll();
                    }
                }
                grid_lista.Focus();

            }
            catch (Exception ex) {
                clscom.msgerror_ex(ex, "Cargando data", "");
            }

            loadcircle.Stop();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {
        }

        private void grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the movements of the current row through the Consultar button; Ctrl+Insert
            // copies the current cell.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && panel_lista.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Skips the header row and empty cells, so the clipboard is not overwritten with
                // an empty string.
                if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                {
                    Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing into the read-only grid edits txt_buscar instead of searching the grid, since
            // e.Handled is set at the end for every key.
            int xKey = (int)(e.KeyChar);
            if (xKey == (int)Keys.Back)
            {
                // Only the first edit after a load clears the grid, so the stale list disappears
                // as soon as the search text diverges from it.
                if (!pendiente)
                {
                    grid_lista.DataSource = new DataTable();
                }
                pendiente = true;

                // Removes the last character, e.g. "ABC" becomes "AB"; with one character the box
                // is emptied and with none nothing changes.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (xKey == (int)Keys.Enter && pendiente)
            {
                // Enter reloads only if the text changed since the last load; a second Enter
                // without edits does nothing.
                GridLista_Cargar();
                pendiente = false;
            }
            else if (xKey == (int)Keys.Enter && !pendiente)
            {
            }
            else if (xKey == (int)Keys.Escape)
            {
                cmd_salir.PerformClick();
            }
            else
            {
                if (!pendiente)
                {
                    grid_lista.DataSource = new DataTable();
                }
                // Other characters are appended uppercased, e.g. "AB" plus c gives "ABC", matching
                // the uppercase casing of txt_buscar.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            e.Handled = true;
        }

        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Styles only the rows currently on screen, from TopRow to BottomRow, so it runs again
        /// after every scroll.
        /// </summary>
        private void AfterScroll()
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int i = grid_lista.TopRow; i <= grid_lista.BottomRow; i++)
                {
                    // A lot that expired before today, e.g. yesterday, is shown in black; one
                    // expiring today or later is shown in blue.
                    if (Mycls.todate(grid_lista[i, "vencimiento"]) < DateTime.Now.Date)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                }
            }
        }
        
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            try {
                // Row 0 is the header, so a row of at least 1 is required to have a selected
                // series or lot.
                if (grid_lista.Row >= 1)
                {
                    txt_articulo.Text = grid_lista[grid_lista.Row, "stkserie_codigo"].ToString();
                    txt_descripcion_serie.Text = grid_lista[grid_lista.Row, "art_descripcion"].ToString();
                    string id = grid_lista[grid_lista.Row, "stkserie_id"].ToString();
                    string id2 = grid_lista[grid_lista.Row, "stkserie_id2"].ToString();

                    // The previous movements are cleared before the request so the old series is
                    // not shown while the new one loads.
                    grid_series_movs.DataSource = new DataTable();
                    
                    CargarMovimientoSerie(id, id2, 0);
                    
                    // The panels are swapped right away; CargarMovimientoSerie is not awaited and
                    // fills grid_series_movs when its request returns.
                    panel_lista.Visible = false;
                    panel_series.Visible = true;
                    grid_series_movs.Focus();
                }
                else
                {
                    clscom.msgerror("Debe seleccionar una serie/lote", "");
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"","");
            }
        }

        /// <summary>
        /// Requests the movements of one series or lot by article code, both ids and warehouse,
        /// binds inv_trnd_series and colours the visible rows. It is called here with warehouse 0.
        /// On an invalid response the grid keeps the empty table set by the caller.
        /// </summary>
        private async void CargarMovimientoSerie(string id, string id2, int bodega)
        {
            loadcircle_series.Start();

            string ur = "art=" + txt_articulo.Text + "&id=" + id + "&id2=" + id2 + "&bod=" + bodega;
            var q = await clscom.Api_Get("srv_inv", "inv_series_movs", ur, true);
            if (q.valido)
            {
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(q.content);

                grid_series_movs.DataSource = ds.Tables["inv_trnd_series"];
                AfterScrollSeriesMovs();

                grid_series_movs.Col = 0;
                grid_series_movs.Focus();
            }
            
            loadcircle_series.Stop();
        }

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            // Reloads the list with the current search text.
            GridLista_Cargar();
        }

        private void cmd_regresar_Click(object sender, EventArgs e)
        {
            // Shows the list panel and returns focus to its grid.
            panel_lista.Visible = true;
            grid_lista.Focus();
        }

        private void grid_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            // Swallows F5 without any further action.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }


        private void cmd_series_regresar_Click(object sender, EventArgs e)
        {
            // Hides the movements panel before showing the list again, keeping only one view
            // visible.
            panel_series.Visible = false;
            panel_lista.Visible = true;
            grid_lista.Focus();
        }

        private void cmd_cons_series_mov_Click(object sender, EventArgs e)
        {
            try {
                // The current row's type, warehouse and number select and identify the document to
                // open; the header row only beeps.
                int fr = grid_series_movs.Row;
                if (fr > 0)
                {
                    string sTrn = grid_series_movs[fr, "dtrnser_ie"].ToString();
                    int bodega = Mycls.toint(grid_series_movs[fr, "dtrnser_bodega"]);
                    long numero = Mycls.tolng(grid_series_movs[fr, "dtrnser_numero"]);
                    
                    // "E" rows open the issue document viewer and every other value opens the
                    // receipt viewer. An open issue viewer is reused, and an open receipt viewer
                    // is closed and replaced, so no second window is created.
                    if (grid_series_movs[fr, "dtrnser_ie"].ToString() == "E")
                    {
                        inv_trans_egresos_ver frm = (inv_trans_egresos_ver)sam3_core.FormaGetObj("inv_trans_egresos_ver");
                        if (frm == null)
                        {
                            frm = new inv_trans_egresos_ver();
                            frm.MdiParent = sam3_core.m_mainform;
                        }
                        frm.Transacc_Consultar(sTrn, bodega, numero, false);
                        frm.Show();
                        frm.Focus();
                    } else {
                        inv_trans_ingresos_ver frm = (inv_trans_ingresos_ver)sam3_core.FormaGetObj("inv_trans_ingresos_ver");
                        if (frm != null)
                        {
                            frm.Close();
                        }
                        {
                            // The receipt viewer gets its document only through the constructor,
                            // so a new instance is created for each document.
                            frm = new inv_trans_ingresos_ver(sTrn, bodega, numero, false);
                            frm.MdiParent = sam3_core.m_mainform;
                        }
                        frm.Show();
                        frm.Focus();
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"","");
            }
        }

        private void grid_series_movs_AfterRowColChange(object sender, RangeEventArgs e)
        {
            try {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.NewRange.r1 > 0)
                    {
                        // Fills the concept box only when the row changes to a data row; any
                        // exception here, such as from a null cell, is ignored and the box keeps
                        // its previous text.
                        txt_concepto.Text = grid_series_movs[e.NewRange.r1, "htrn_concepto"].ToString();
                    }
                }
            }
            catch {
            }
        }

        private void grid_series_movs_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the document of the current movement through the Consultar button on the
            // movements panel.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cons_seriesmov.PerformClick();
            }
            else if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Same copy rule as the list grid: no copy from the header row or from an empty
                // cell.
                if (grid_series_movs.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_series_movs[grid_series_movs.Row, grid_series_movs.Col])))
                {
                    Clipboard.SetText(grid_series_movs[grid_series_movs.Row, grid_series_movs.Col].ToString());
                }
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Passes the key to the shared key handler in sam3_core with true as its third
            // argument.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void AfterScrollSeriesMovs()
        {
            // Movements whose dtrnser_modificando value is 1 get a pink background and all others
            // white, again only for the visible rows.
            if (grid_series_movs.TopRow >= 0 && grid_series_movs.BottomRow > 0)
            {
                for (int i = grid_series_movs.TopRow; i <= grid_series_movs.BottomRow; i++)
                {
                    if (Mycls.toint(grid_series_movs[i, "dtrnser_modificando"]) == 1)
                    {
                        grid_series_movs.Rows[i].StyleNew.BackColor = Color.LightPink;
                    }
                    else
                    {
                        grid_series_movs.Rows[i].StyleNew.BackColor = Color.White;
                    }
                }
            }
        }

        private void grid_series_movs_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScrollSeriesMovs();
        }

        private void combo_bodegas_Enter(object sender, EventArgs e)
        {
            // Clears the list grid.
            grid_lista.DataSource = new DataTable();
        }

        private void panel_series_Paint(object sender, PaintEventArgs e)
        {

        }
        
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try {
                // The report request carries only isrep=1 and the buscar key; the text of
                // txt_buscar is not read here.
                loadcircle.Start();

                clscom.Report_Init("srv_inv", "inv_series_cons_seriesxexpirar", "isrep=1&buscar=", "inv_stock_series");
                clscom.Report_PrintExt2();

            }
            catch (Exception ex) {
                clscom.msgerror_ex(ex,"","");
            }
            grid_lista.Focus();
            loadcircle.Stop();
        }

        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            // Beeps and leaves without asking again while a run is in progress.
            if (m_procesando) { sam3_styles.Beep(); return; }

            if (clscom.msgyesno("Confirma la ejecución del proceso para verificación de series? ", ""))
            {
                try {
                    // The list, search box and process button are disabled and the grid cleared
                    // while the post is awaited, so no stale rows can be selected.
                    m_procesando = true;
                    loadcircle.Start();
                    label_registros.Text = "...";

                    txt_buscar.Enabled = false;
                    cmd_procesar.Enabled = false;
                    grid_lista.Enabled = false;

                    // limpieza
                    grid_lista.DataSource = new DataTable();

                    label_registros.Text = "Ejecutando proceso de verificación de series...";
                    
                    // The post sends no body; a valid answer clears the status text and reloads
                    // the list with the current search.
                    var q = await clscom.Api_Post(null, "srv_inv", "inv_series_conserroneas_proc");
                    if (q.valido)
                    {
                        label_registros.Text = "";
                        GridLista_Cargar();
                    }

                    // Re-enabled after the post returns, valid or not; txt_buscar starts disabled
                    // in the designer and becomes enabled here.
                    cmd_procesar.Enabled = true;
                    txt_buscar.Enabled = true;
                    grid_lista.Enabled = true;
                }
                catch (Exception ex) {
                    clscom.msgerror_ex(ex, "", "");
                }
            }

            loadcircle.Stop();
            // Cleared outside the confirmation branch, so declining the prompt also leaves the
            // flag false.
            m_procesando = false;

            grid_lista.Focus();
        }
    }
}
