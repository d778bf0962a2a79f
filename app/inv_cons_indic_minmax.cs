/*
 * Shows articles with their stock compared against minimum, reorder-point and maximum indicators
 * from the inventory service, and lets the user drill into one article's closing-by-closing
 * consumption figures. Two panels share the form: the list panel and the closings panel, swapped
 * by toggling Visible. Shown first asks whether an index calculation is already running. If so, it
 * locks the list and polls progress through timer_percent; otherwise it loads the list. Procesar
 * starts a new calculation and keeps its process id in label_pid for the timer's polls.
 * ProcesaMensaje turns each poll result into screen updates and reloads the list when the run
 * ends. m_procesando is shared by the timer and the export button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using Newtonsoft.Json;
using SamServer;
using C1.Win.C1List;

namespace sam3_api
{
   public partial class inv_cons_indic_minmax: Form
	{
        /// <summary>
        /// Single API client used for every request on this form and for its error, info and yes/no
        /// dialogs.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
     
        /// <summary>
        /// True only while a status poll in timer_percent_Tick is awaiting its reply. The timer
        /// keeps ticking every 2000 ms during the await, so the flag stops polls from overlapping.
        /// Export refuses to start while it is set.
        /// </summary>
        bool m_procesando = false;
        
        public inv_cons_indic_minmax()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores per-user geometry keyed by the form's Name, falling back to the current
        /// position and a 948x550 size. It also restyles both grids and fills the state combo,
        /// which must happen before any list load reads it.
        /// </summary>
        private void inv_cons_kardexstock_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            loadcircle_series.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Width = sam3_core.GetSettingUsrInt(this.Name, "width", 948);
            this.Height = sam3_core.GetSettingUsrInt(this.Name, "height", 550);

            // Both panels fill the client area. The Designer starts panel_series hidden, so only
            // the list shows until the drill-down swaps visibility.
            panel_lista.Dock = DockStyle.Fill;
            panel_series.Dock = DockStyle.Fill;
            
            //' GRID LISTA
            grid_lista.Rows.MaxSize = 21;
            // The highlight and focus backgrounds are made transparent, so a selected row shows
            // only the gray double borders and the stock cell keeps its status color.
            // BeforeRowColChange later overwrites these back colors per row.
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;

            // GRID CIERRES
            grid_cierres.Rows.MaxSize = 21;
            grid_cierres.Rows.DefaultSize = 21;
            grid_cierres.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_cierres.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_cierres.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_cierres.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_cierres.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_cierres.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_cierres.Styles.Focus.Border.Width = 1;
            grid_cierres.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_cierres.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_cierres.Styles.Highlight.Border.Width = 2;
            grid_cierres.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_cierres.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;

            // Relies on the key cierre_constotmes being defined in the column layout that the
            // Designer loads from resources.
            grid_cierres.Cols["cierre_constotmes"].Style.BackColor = sam3_styles.ColorBackInventarios1;
            CargarEstados();
        }
        
        /// <summary>
        /// The query uses pid=0 with the process name, so it finds a calculation started earlier,
        /// possibly by another user; label_usuario shows who owns it. While that run is unfinished
        /// the spinner is left running for ProcesaMensaje to stop. When the reply is invalid,
        /// nothing is loaded and the spinner stops.
        /// </summary>
        private async void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {
            bool procesando = false;

            loadcircle.Start();
            mod_apiresp apiresp = await clscom.Api_Get("srv_inv", "inv_procesos_estado", "pid=0&procname=INV_CALCINDICES", true);
            if (apiresp.valido)
            {
                mod_mant_procesos xpro = JsonConvert.DeserializeObject<mod_mant_procesos>(apiresp.content);
                if (xpro.proc_finalizado == 0)
                {
                    // Locks the list and buttons so a second calculation cannot be launched while
                    // one is running.
                    IniciarProceso(true);
                    label_mensaje.Text = "PROCESANDO: [" + xpro.proc_estado1 + "] " + xpro.proc_estado2;
                    // The bar is capped at 100; for example, a reported 130 shows as 100. Lower
                    // values pass through unchanged.
                    if (xpro.proc_porcentaje > 100)
                        ProgressBarX1.Value = 100;
                    else
                        ProgressBarX1.Value = xpro.proc_porcentaje;
                    // label_pid is the only place the process id is kept. Every later poll in
                    // timer_percent_Tick reads it back from this label's text.
                    label_pid.Text = xpro.proc_id.ToString();
                    label_usuario.Text = xpro.proc_usuario;

                    timer_percent.Enabled = true;
                    procesando = true;
                }
                else
                {
                    GridLista_Cargar();
                    grid_lista.Focus();
                }
            }

            if (!procesando)
            {
                loadcircle.Stop();
            }
        }

        /// <summary>
        /// Geometry is saved only when the form is not minimized, because a minimized window
        /// reports placeholder position and size that would restore it off-screen.
        /// </summary>
        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
                sam3_core.SaveSettingUsrInt(this.Name, "width", this.Width);
                sam3_core.SaveSettingUsrInt(this.Name, "height", this.Height);
            }

        }
        
        private void inv_cons_serieserroneas_FormClosing(object sender, FormClosingEventArgs e)
        {
          
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. The checks are tried in
        /// order. Esc on the list closes the form, but only when no grid editor is open, so Esc can
        /// first end an edit. Esc on the closings panel returns to the list. F9 processes and
        /// Ctrl+P exports, and both act only when the button is enabled, so a locked UI ignores
        /// them.
        /// </summary>
        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift && panel_lista.Visible)
            {
                if (grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_salir.PerformClick();
                }
            }
            else
            {
                if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift && panel_series.Visible)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_cons_regresar.PerformClick();
                }
                else
                {
                    if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift && panel_lista.Visible && cmd_procesar.Enabled)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_procesar.PerformClick();
                    }
                    else
                    {
                        if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && panel_lista.Visible && cmd_exportar.Enabled)
                        {
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            cmd_exportar.PerformClick();
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Each item is "label;code". The combo splits on the semicolon into two columns: column 0
        /// is shown, and the hidden column 1 holds the code that the list load and the export send
        /// as estado. The first entry carries no code.
        /// </summary>
        private void CargarEstados()
        {
            combo_estado.ClearItems();
            combo_estado.AddItem("TODOS LOS PRODUCTOS;");
            combo_estado.AddItem("SUGERIDOS A ORDENAR;XORDENAR");
            combo_estado.AddItem("DEBAJO DEL MINIMO;MINIMO");
            combo_estado.AddItem("EN PUNTO DE REORDEN;REORDEN");
            combo_estado.AddItem("STOCK NORMAL;NORMAL");
            combo_estado.AddItem("POR ARRIBA DEL MAXIMO;MAXIMO");
            combo_estado.Splits[0].DisplayColumns[0].Width = 120;
            combo_estado.Splits[0].DisplayColumns[1].Visible = false;
            // Index 0 is selected so that GridLista_Cargar always has a row to read the code from.
            combo_estado.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the article list for the chosen state and search text. It is async void, so
        /// callers such as ProcesaMensaje and Shown continue at once without waiting. The buttons
        /// are disabled for the duration and re-enabled afterwards, including after a caught error,
        /// so they cannot trigger a second concurrent load.
        /// </summary>
        private async void GridLista_Cargar()
        {
            cmd_procesar.Enabled = false;
            cmd_consultar.Enabled = false;
            cmd_exportar.Enabled = false;

            loadcircle.Start();

            try
            {
                string cod_estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();
                // Only the search text is URI-escaped; the state code is appended as read from the
                // combo.
                mod_apiresp apiresp = await clscom.Api_Get("srv_inv", "inv_cons_indices_minmax_list", "bod=0&estado=" + cod_estado + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text), true);
                if (apiresp.valido)
                {
                    // The reply must hold a config table, whose first row carries the registros
                    // count, and an inv_articulos table, which is bound to the grid.
                    DataSet dts = JsonConvert.DeserializeObject<DataSet>(apiresp.content);
                    label_registros.Text = dts.Tables["config"].Rows[0]["registros"].ToString();
                    grid_lista.DataSource = dts.Tables["inv_articulos"];
                    // Row 0 is the header, so more than one row means at least one article was
                    // returned. Only then are the visible stock cells colored.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                        AfterScroll(0);
                    }

                }

                grid_lista.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando data");
            }

            loadcircle.Stop();

            cmd_procesar.Enabled = true;
            cmd_consultar.Enabled = true;
            cmd_exportar.Enabled = true;
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 opens the drill-down for the current row. Ctrl+Insert copies the current cell's text.
        /// The header row and empty cells are skipped, because Clipboard.SetText rejects null or
        /// empty text.
        /// </summary>
        private void grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && panel_lista.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            else
            {
                if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift )
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                        Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }    
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Any text editor the grid opens is made read-only, so a value can be selected and copied
        /// but not changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs only when the row changes, and ignores the header. A target row at or beyond the
        /// visible edges is colored on its own before it scrolls in; for example, moving to row 12
        /// when BottomRow is 11 calls AfterScroll(12). The stock cell's color is then copied into
        /// the highlight and focus styles, so the selected row shows its status color.
        /// </summary>
        private void grid_lista_BeforeRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1 )
            {
                if (e.NewRange.r1 >= 1)
                {
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                        AfterScroll(e.NewRange.r1);

                    if (grid_lista.GetCellStyle(e.NewRange.r1, "art_stock") != null)
                    {
                        grid_lista.Styles.Highlight.BackColor = grid_lista.GetCellStyle(e.NewRange.r1, "art_stock").BackColor;
                        grid_lista.Styles.Focus.BackColor = grid_lista.GetCellStyle(e.NewRange.r1, "art_stock").BackColor;
                    }
                }
            }
        }

        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Recolors every row now visible; the range passed with the event is not used.
            AfterScroll();
        }

        /// <summary>
        /// Colors the art_stock cell by comparing stock with the row's thresholds. With row 0 it
        /// covers TopRow..BottomRow; with any other value it covers only that row.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // The loop runs only when the grid reports a visible range whose bottom lies past the
            // header row.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                C1.Win.C1FlexGrid.CellStyle styleMinimo = grid_lista.Styles.Add("NewStyle1");
                styleMinimo.BackColor = System.Drawing.Color.LightPink;
                
                C1.Win.C1FlexGrid.CellStyle styleReorden = grid_lista.Styles.Add("NewStyle2");
                styleReorden.BackColor = sam3_styles.ColorBackCompras3;
                
                C1.Win.C1FlexGrid.CellStyle styleMaximo = grid_lista.Styles.Add("NewStyle3");
                styleMaximo.BackColor = sam3_styles.ColorBackClientes2;

                C1.Win.C1FlexGrid.CellStyle styleNormal = grid_lista.Styles.Add("NewStyle4");
                styleNormal.BackColor = System.Drawing.Color.White;

                // COLORES
                int row_ini = row == 0 ? grid_lista.TopRow : row;
                int row_fin = row == 0 ? grid_lista.BottomRow : row;
                for ( int i = row_ini; i <= row_fin; i++)
                {
                    decimal art_stock = Mycls.todec(grid_lista[i, "art_stock"]);
                    decimal art_minimo = Mycls.todec(grid_lista[i, "art_indic_minimo"]);
                    decimal art_maximo = Mycls.todec(grid_lista[i, "art_indic_maximo"]);
                    decimal art_reorden = Mycls.todec(grid_lista[i, "art_indic_pntoreord"]);

                    // The checks run in order: minimum, then reorder point, then maximum, else
                    // normal. A threshold of 0 disables its check. With stock 5 and minimum 10 the
                    // cell is pink. With stock 15, minimum 10 and reorder 20 it gets the reorder
                    // color. With stock 120 and maximum 100 it gets the maximum color. With all
                    // thresholds 0 it stays white.
                    if (art_stock <= art_minimo && art_minimo > 0)
                        grid_lista.SetCellStyle(i, "art_stock", styleMinimo);
                    else
                    {
                        if (art_stock <= art_reorden && art_reorden > 0)
                            grid_lista.SetCellStyle(i, "art_stock", styleReorden);
                        else
                        {
                            if (art_stock > art_maximo && art_maximo > 0)
                                grid_lista.SetCellStyle(i, "art_stock", styleMaximo);
                            else
                                grid_lista.SetCellStyle(i, "art_stock", styleNormal);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Opens the closings panel for the selected article. The closings grid is emptied first,
        /// so a failed request does not leave the previous article's rows showing. The panel switch
        /// happens even when the reply is invalid.
        /// </summary>
        private async void cmd_consultar_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid_lista.Row >= 1)
                {
                    txt_articulo.Text = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                    txt_descripcion_serie.Text = grid_lista[grid_lista.Row, "art_descripcion"].ToString();

                    grid_cierres.DataSource = new System.Data.DataTable();

                    loadcircle_series.Start();
                    // The article code is appended to the query string without escaping.
                    string parms = "art=" + txt_articulo.Text +"&bod=0" ;
                    mod_apiresp apiresp = await clscom.Api_Get("srv_inv", "inv_cons_indices_cierres", parms, true);
                    if (apiresp.valido)
                    {
                        DataSet dts = JsonConvert.DeserializeObject<DataSet>(apiresp.content);
                        // The reply must contain an inv_cierres_det table. Its columns supply both
                        // the totals below and the transaction keys read by
                        // cmd_cons_series_mov_Click.
                        grid_cierres.DataSource = dts.Tables["inv_cierres_det"];
                        // TOTALES
                        if (grid_cierres.Rows.Count > 1)
                        {
                            decimal art_minimo = 0;
                            decimal art_promedio = 0;
                            decimal art_maximo = 0;
                            decimal art_total = 0;
                            decimal art_cant_cierres = 0;
                            decimal art_cant_dias = 0;
                            // Starts at 1 to skip the header. Every column, including the minimum
                            // and maximum ones, is summed rather than reduced with min or max; for
                            // example, two closings with daily minimums 2 and 3 show 5 in
                            // txt_minimo.
                            for (int row = 1; row < grid_cierres.Rows.Count; row++)
                            {
                                art_minimo = art_minimo + Mycls.todec(grid_cierres[row, "cierre_consmindiar"]);
                                art_promedio = art_promedio + Mycls.todec(grid_cierres[row, "cierre_consmeddiar"]);
                                art_maximo = art_maximo + Mycls.todec(grid_cierres[row, "cierre_consmaxdiar"]);
                                art_total = art_total + Mycls.todec(grid_cierres[row, "cierre_constotmes"]);
                                art_cant_cierres = art_cant_cierres + Mycls.todec(grid_cierres[row, "cierre_conscanttrn"]);
                                art_cant_dias = art_cant_dias + Mycls.todec(grid_cierres[row, "cierre_consdias"]);

                            }
                            txt_minimo.Value = art_minimo;
                            txt_promedio.Value = art_promedio;
                            txt_maximo.Value = art_maximo;
                            txt_total.Value = art_total;
                            txt_canttrn.Value = art_cant_cierres;
                            txt_dias.Value = art_cant_dias;

                            grid_cierres.Col=0;

                        }
                        grid_cierres.Focus();
                    }
                    loadcircle_series.Stop();

                    panel_lista.Visible = false;
                    panel_series.Visible = true;
                    grid_cierres.Focus();
                }
                else
                {
                    clscom.msgerror("Debe seleccionar una serie/lote", "");
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

        }

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        

        private void cmd_regresar_Click(object sender, EventArgs e)
        {
            panel_lista.Visible = true;
            grid_lista.Focus();
        }

        private void grid_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Returns to the list without reloading it, so the previous rows and selection stay as
        /// they were.
        /// </summary>
        private void cmd_series_regresar_Click(object sender, EventArgs e)
        {
            panel_series.Visible = false;
            panel_lista.Visible = true;
            grid_lista.Focus();

        }

        /// <summary>
        /// Opens the transaction behind the selected closing row, identified by its ie flag,
        /// warehouse and number. Only "E" goes to the outflow viewer; any other value opens the
        /// inflow viewer. The outflow viewer is reused if already open and reloaded through
        /// Transacc_Consultar. Any new viewer becomes a child of the main MDI form. The header row
        /// only beeps.
        /// </summary>
        private void cmd_cons_series_mov_Click(object sender, EventArgs e)
        {
            try
            {

                int row = grid_cierres.Row;
                if (row > 0)
                {
                    string numid = grid_cierres[row, "dtrnser_ie"].ToString();  // '[ie]';

                    int bodega = Mycls.toint(grid_cierres[row, "dtrnser_bodega"]);
                    long numero = Mycls.tolng(grid_cierres[row, "dtrnser_numero"]);
                    if (grid_cierres[row, "dtrnser_ie"].ToString() == "E")
                    {
                        inv_trans_egresos_ver frmx = (inv_trans_egresos_ver)sam3_core.FormaGetObj("inv_trans_egresos_ver");
                        if (frmx == null)
                        {
                            frmx = new inv_trans_egresos_ver();
                            frmx.MdiParent = sam3_core.m_mainform;
                        }
                        frmx.Transacc_Consultar(numid,bodega,numero,false);
                        frmx.Show();
                        frmx.Focus();

                    }
                    else
                    {
                        inv_trans_ingresos_ver frmx = (inv_trans_ingresos_ver)sam3_core.FormaGetObj("inv_trans_ingresos_ver");
                        if (frmx != null)
                        {
                            frmx.Close();
                        }
                        // The inflow viewer receives the transaction only through its
                        // constructor, so a viewer that is already open is replaced.
                        frmx = new inv_trans_ingresos_ver(numid,bodega,numero,false);
                        frmx.MdiParent = sam3_core.m_mainform;
                        frmx.Show();
                        frmx.Focus();
                    }
                }
                else
                    sam3_styles.Beep();

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

        }

        private void grid_series_movs_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
        }

        /// <summary>
        /// F5 opens the selected closing's transaction and Ctrl+Insert copies the current cell,
        /// skipping the header and empty cells. Both act only while grid_lista has no open editor.
        /// </summary>
        private void grid_series_movs_KeyDown(object sender, KeyEventArgs e)
        {
            if (grid_lista.Editor == null)
            {
                if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_cons_seriesmov.PerformClick();
                }
                else
                {
                    if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        if (grid_cierres.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_cierres[grid_cierres.Row, grid_cierres.Col])))
                            Clipboard.SetText(grid_cierres[grid_cierres.Row, grid_cierres.Col].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Hands the search box's keys to the shared key handler in sam3_core.
        /// </summary>
        private void EventoSimple_KeyDown(Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void AfterScrollSeriesMovs()
        {
            if (grid_cierres.TopRow >= 0 && grid_cierres.BottomRow > 0)
            {
                for (int row = grid_cierres.TopRow; row <= grid_cierres.BottomRow; row++)
                {
                    
                }
            }
        }

        private void grid_series_movs_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScrollSeriesMovs();
        }

        private void combo_bodegas_Enter(object sender, EventArgs e)
        {
            grid_lista.DataSource = new System.Data.DataTable();
        }

        private void panel_series_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Downloads the list for the current state as an Excel file; the search text is not sent.
        /// It returns early with a beep while a status poll is in flight. The reply carries a
        /// validity flag, a suggested file name in id, and the file bytes as base64 in imagen. The
        /// bytes are written with FileMode.Create, so an existing file at that path is overwritten.
        /// </summary>
        private async void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (m_procesando)
            {
                sam3_styles.Beep();
                return;
            }
            if (clscom.msgyesno("Desea bajar los índices de mínimos y máximos en archivo excel?", ""))
            {
                try
                {
                    loadcircle.Start();
                    // label_registros is reused as a status line: "..." while waiting, then "OK".
                    // The record count is not restored until the next list load.
                    label_registros.Text = "...";

                    string estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();
                    string parms = "bod=0&estado=" + estado ;
                    mod_apiresp apiresp = await clscom.Api_Get("srv_inv", "inv_cons_indices_minmax_xls", parms, true);
                    if (apiresp.valido)
                    {
                        mod_imagen ximg = JsonConvert.DeserializeObject<mod_imagen>(apiresp.content);
                        if (ximg.valido == 1)
                        {
                            label_registros.Text = "OK";
                            SaveFileDialog dialog = new SaveFileDialog();
                            dialog.RestoreDirectory = true;
                            dialog.Filter = "XLSX|*.xlsx";
                            dialog.Title = "Exportar Excel";
                            dialog.FileName = ximg.id;
                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                if (dialog.FileName != "")
                                {
                                    System.IO.FileStream fs = new System.IO.FileStream(dialog.FileName, System.IO.FileMode.Create);
                                    byte[] b = Convert.FromBase64String(ximg.imagen);
                                    fs.Write(b, 0, b.Length);
                                    fs.Close();
                                    clscom.msginfo("Archivo Excel ha sido exportado...", "");
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("[LOCAL] Archivo XLS no es válido");
                        }
                    }

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

                loadcircle.Stop();
          
            }
            // Focus returns to the list whether the export was declined, failed or completed.
            grid_lista.Focus();
        }

        /// <summary>
        /// Starts a server-side index calculation. The list is cleared first because its figures
        /// are recalculated by the run. The reply body is the new process id, which is stored in
        /// label_pid for the polls. On an invalid reply the UI stays unlocked and no polling
        /// starts.
        /// </summary>
        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();

                label_registros.Text = "...";

                grid_lista.DataSource = new DataTable();
                label_registros.Text = "Ejecutando proceso de cálculo de indices...";
                mod_apiresp apiresp = await clscom.Api_Post(null,"srv_inv", "inv_cons_indices_runasync", "", true);
                // CORRECTO
                if (apiresp.valido)
                {
                    label_pid.Text = apiresp.content;   // PROCESO_ID

                    label_mensaje.Text = "PROCESANDO: ... ";
                    label_usuario.Text = sam3_core.m_usersession.usuario;
                    ProgressBarX1.Value = 0;
                    IniciarProceso(true);
                    timer_percent.Enabled = true;
                }


            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // m_procesando has not been set by this method, so in the shown flow this reads the
            // flag of any poll in flight.
            if (!m_procesando)
            {
                loadcircle.Stop();
            }
        }
        private void grid_series_movs_Click(object sender, EventArgs e)
        {

        }

        private void label_registros_Click(object sender, EventArgs e)
        {

        }

      
        /// <summary>
        /// true locks the list, disables its buttons and shows the progress bar, message, process
        /// id and user. false reverses all of these. The same flag drives every control, so they
        /// always change together.
        /// </summary>
        private void IniciarProceso(bool procesar)
        {
            cmd_procesar.Enabled = !procesar;
            cmd_consultar.Enabled = !procesar;
            grid_lista.Enabled = !procesar;
            cmd_exportar.Enabled = !procesar;
            cmd_consultar.Enabled = !procesar;

            ProgressBarX1.Visible = procesar;
            label_mensaje.Visible = procesar;
            label_pid.Visible = procesar;
            label_usuario.Visible = procesar;
        }
        /// <summary>
        /// Polls the process whose id is in label_pid. While it runs, the message and percentage
        /// are updated. When it finishes, an error flag produces ENDERROR. Otherwise a final
        /// message is followed by END, whose text depends on whether the run was cancelled. The
        /// timer is stopped only once the process reports finished.
        /// </summary>
        private async void timer_percent_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!m_procesando)
                {
                    m_procesando = true;
                    mod_apiresp apiresp = await clscom.Api_Get("srv_inv", "inv_procesos_estado", "pid=" + label_pid.Text, true);
                    if (apiresp.valido)
                    {
                        mod_mant_procesos xpro = JsonConvert.DeserializeObject<mod_mant_procesos>(apiresp.content);
                        if (xpro.proc_finalizado == 0)
                        {
                            ProcesaMensaje("MSG", "PROCESANDO: [" + xpro.proc_estado1 + "] " + xpro.proc_estado2, xpro.proc_porcentaje);

                        }
                        else
                        {
                            if (xpro.proc_error == 1)
                            {
                                ProcesaMensaje("ENDERROR", "Error procesando: " + xpro.proc_observacion, 0);
                            }
                            else
                            {
                                // For example, finalizado 1, error 0 and xcancelar 0 show
                                // FINALIZADO at 100%. END then reloads the list and shows the
                                // success dialog. END passes 0, so the bar is reset just before
                                // IniciarProceso hides it.
                                ProcesaMensaje("MSG", ">>>  CALCULO " + (xpro.proc_xcancelar == 0? "FINALIZADO" : "CANCELADO") + " <<<<", 100);
                                ProcesaMensaje("END", xpro.proc_xcancelar == 0 ? "Cálculo finalizado correctamente..." : "Cálculo cancelado por usuario...", 0);

                            }

                            // Only a finished process turns the timer off. An invalid reply or an
                            // exception leaves it running, so polling retries every 2000 ms.
                            timer_percent.Enabled = false;
                        }
                    }

                    // Cleared inside the guarded block. An exception from the call jumps to the
                    // catch, which clears it once the error has been shown.
                    m_procesando = false;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_procesando = false;
            }
        }
        /// <summary>
        /// Turns a poll outcome into screen changes, with the action chosen by an exact string
        /// match. END unlocks the UI, reloads the list and shows the message. ERROR and ENDERROR
        /// unlock the UI, show the failure in red and show the message. MSG only updates the
        /// message text and the bar, capping it at 100.
        /// </summary>
        private void ProcesaMensaje(string accion, string mensaje, int prc)
        {
            if (accion == "END")
            {
                if (prc > 100)
                    ProgressBarX1.Value = 100;
                else
                    ProgressBarX1.Value = prc;

                loadcircle.Stop();
                IniciarProceso(false);
                GridLista_Cargar();
                grid_lista.Focus();
                clscom.msginfo(mensaje, "");

            }
            if (accion == "ERROR")
            {
                loadcircle.Stop();
                ProgressBarX1.Value = 0;
                label_mensaje.Text = mensaje;
                label_mensaje.ForeColor = System.Drawing.Color.Red;
                IniciarProceso(false);
                grid_lista.Focus();
                clscom.msginfo(mensaje, "");
            }
            if (accion == "ENDERROR")
            {
                loadcircle.Stop();
                ProgressBarX1.Value = 0;
                // Invoke runs the update on the label's owning thread and waits for it to finish
                // before continuing.
                label_mensaje.Invoke(new Action(() => {
                    label_mensaje.Text = ">>>  CALCULADO FINALIZADA CON ERROR  <<<<";
                    label_mensaje.ForeColor = System.Drawing.Color.Red;
                }));
                IniciarProceso(false);
                grid_lista.Focus();
                clscom.msginfo(mensaje, "");
            }
            if (accion == "MSG")
            {
                label_mensaje.Invoke(new Action(() => { 
                    label_mensaje.Text = mensaje; 
                }));
                if (prc > 100)
                    ProgressBarX1.Value = 100;
                else
                    ProgressBarX1.Value = prc;
            }

        }

        /// <summary>
        /// Reloads the list with the current state selection and search text.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

    }
}
