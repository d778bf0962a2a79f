/*
 * Lists articles with their stock rotation index, shows the closes behind one article, exports the
 * list to an Excel file, and starts a server-side recalculation whose progress is polled on a
 * timer. When the form is shown it reads the rotation thresholds and checks whether a calculation
 * is already running; AfterScroll then uses those thresholds to color the rotation cell of each
 * visible row. Choosing an article switches from panel_lista to panel_series, which shows its
 * closes and their totals, and from there a close opens the matching inflow or outflow viewer.
 * m_procesando, label_pid and timer_percent carry the state of a running calculation between
 * cmd_procesar_Click, timer_percent_Tick and ProcesaMensaje.
 */
#pragma warning disable 8632
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Styles;
using System.Windows.Forms.VisualStyles;
using System.Data.SqlClient;
using Syncfusion.Data.Extensions;

namespace sam3_api
{
    public partial class inv_cons_indic_rotacion : Form
    {
        /// <summary>
        /// Client for every request to the srv_inv service, and for the error, info and yes/no
        /// dialogs.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Set only while a timer tick is waiting for a status reply, so ticks do not overlap.
        /// cmd_imprimir_Click refuses to export while it is set, and cmd_procesar_Click keeps the
        /// spinner running while it is set.
        /// </summary>
        private bool m_procesando = false;
        /// <summary>
        /// Lower and upper rotation thresholds, read once in the Shown handler. If that request is
        /// not valid both stay at zero, so any positive rotation is painted green.
        /// </summary>
        private decimal m_indicerotmin;
        private decimal m_indicerotmax;

        public inv_cons_indic_rotacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved position and size, with defaults of 948 by 550. Both panels are
        /// docked to fill, so only one of them may be visible at a time; panel_series starts
        /// hidden. The grid settings here replace the designer's row size, selection and highlight
        /// styles.
        /// </summary>
        private void inv_cons_kardexstock_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            loadcircle_series.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Width = sam3_core.GetSettingUsrInt(this.Name, "width", 948);
            this.Height = sam3_core.GetSettingUsrInt(this.Name, "height", 550);
            panel_lista.Dock = DockStyle.Fill;
            panel_series.Dock = DockStyle.Fill;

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

            grid_cierres.Rows.MaxSize = 21;
            grid_cierres.Rows.DefaultSize = 21;
            grid_cierres.SelectionMode = SelectionModeEnum.Row;
            grid_cierres.HighLight = HighLightEnum.Always;
            grid_cierres.FocusRect = FocusRectEnum.Heavy;
            grid_cierres.Styles.Highlight.BackColor = Color.Transparent;
            grid_cierres.Styles.Focus.BackColor = Color.Transparent;
            grid_cierres.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_cierres.Styles.Focus.Border.Width = 1;
            grid_cierres.Styles.Focus.Border.Color = Color.Gray;
            grid_cierres.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_cierres.Styles.Highlight.Border.Width = 2;
            grid_cierres.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_cierres.Styles.Highlight.Border.Color = Color.Gray;

            // Gives the monthly total consumption column of the closes grid its own background
            // color.
            grid_cierres.Cols["cierre_constotmes"].Style.BackColor = sam3_styles.ColorBackInventarios1;

            CargarEstados();

        }

        /// <summary>
        /// Loads the thresholds and the list, then asks the server whether an INV_CALCROTACION
        /// process with pid 0 is still unfinished. If it is, the form enters processing mode with
        /// that process's id, user and progress, and starts the timer, so a reopened form keeps
        /// following a calculation that is already running.
        /// </summary>
        private async void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {
            // Stays true only when a running process was found, so the spinner keeps turning while
            // the timer polls.
            bool procesando = false;

            loadcircle.Start();
            try
            {

                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_cons_indices_init", "", true, e_servidor.local);
                if (x.valido==true)
                {
                    JObject j = JsonConvert.DeserializeObject<JObject>(x.content);
                    // The config entry is read as a list and only its first element is used.
                    m_indicerotmin = Mycls.todec(j["config"].First["INDICE_ROTMIN"]);
                    m_indicerotmax = Mycls.todec(j["config"].First["INDICE_ROTMAX"]);
                }

                // GridLista_Cargar is async void and is not awaited, so the status request below
                // starts while the list is still loading.
                GridLista_Cargar();


                loadcircle.Stop();
                procesando = false;
                x = await clscom.Api_Get("srv_inv", "inv_procesos_estado", "pid=0&procname=INV_CALCROTACION", true, e_servidor.local);
                if (x.valido == true)
                {
                    SamServer.mod_mant_procesos mod = JsonConvert.DeserializeObject<SamServer.mod_mant_procesos>(x.content);
                    if (mod.proc_finalizado == 0)
                    {

                        this.IniciarProceso(true);
                        label_mensaje.Text = "PROCESANDO: [" + mod.proc_estado1 + "] " + mod.proc_estado2;
                        // The progress bar is capped at 100; for example, a reported 120 shows as
                        // 100.
                        if (mod.proc_porcentaje > 100) ProgressBarX1.Value = 100;
                        else ProgressBarX1.Value = mod.proc_porcentaje;
                        label_pid.Text = mod.proc_id.ToString();
                        label_usuario.Text = mod.proc_usuario;
                        timer_percent.Enabled = true;
                        procesando = true;
                    }
                    else
                    {
                        // With no unfinished process the list is requested a second time, and
                        // focus moves to it.
                        GridLista_Cargar();
                        grid_lista.Focus();
                        
                    }

                }

            } catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            if (procesando == false)
            {
                loadcircle.Stop();
            }



        }

        /// <summary>
        /// Saves the form bounds only when it is not minimized, so the next Load does not restore
        /// the bounds of a minimized window.
        /// </summary>
        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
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
        /// Because KeyPreview is on, the form sees these keys before the focused control does.
        /// Escape closes the form from the list, but only when no cell editor is open, and goes
        /// back to the list from the closes panel. F9 runs the calculation and Ctrl+P exports, each
        /// only while its button is enabled.
        /// </summary>
        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                if (panel_lista.Visible == true)
                {
                    // esc salir...
                    if (grid_lista.Editor == null)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_salir.PerformClick();
                        return;
                    }
                }
                else
                {
                    if (panel_series.Visible == true)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_cons_regresar.PerformClick();
                        return;
                    }
                }


            }

            if (e.KeyCode == Keys.F9 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                if (panel_lista.Visible == true && cmd_procesar.Enabled == true)
                {
                    // f9 Procesar...
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_procesar.PerformClick();
                    return;
                }


            }


            if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false)
            {
                if (panel_lista.Visible == true && cmd_exportar.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_exportar.PerformClick();
                    return;
                }
            }

        }

        /// <summary>
        /// Each item is "text;code". The hidden second column holds the code that GridLista_Cargar
        /// and cmd_imprimir_Click send as estado, and the first item's code is empty, so estado is
        /// sent with no value for it.
        /// </summary>
        private void CargarEstados()
        {
            combo_estado.ClearItems();
            combo_estado.AddItem(@"TODOS LOS PRODUCTOS;");
            combo_estado.AddItem(@"ROTACION ALTA;ALTA");
            combo_estado.AddItem(@"ROTACION NORMAL;NORMAL");
            combo_estado.AddItem(@"ROTACION BAJA;BAJA");
            combo_estado.Splits[0].DisplayColumns[0].Width = 120;
            combo_estado.Splits[0].DisplayColumns[1].Visible = false;
            combo_estado.SelectedIndex = 0;
        }

        /// <summary>
        /// Disables the action buttons and requests the list for warehouse 0 with the chosen state
        /// and the escaped search text. The reply is a DataSet whose config table holds the record
        /// count and whose inv_articulos table is bound to the grid. Row 0 is the header, so a
        /// count above 1 means at least one article, and only then is the visible range colored.
        /// </summary>
        private async void GridLista_Cargar()
        {
            cmd_procesar.Enabled = false;
            cmd_consultar.Enabled = false;
            cmd_exportar.Enabled = false;
            loadcircle.Start();
            try
            {

                string _estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();
                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_cons_indices_rotacion_list", @"bod=0&estado=" + _estado + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
                if (x.valido == true)
                {


                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(x.content);
                    // The first config row's registros value is shown as the record count.
                    label_registros.Text = ds.Tables["config"].Rows[0]["registros"].ToString();

                    grid_lista.DataSource = ds.Tables["inv_articulos"];

                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0; 
                        // Passing 0 makes AfterScroll color the whole visible range rather than
                        // one row.
                        AfterScroll(0);
                    }


                }

                grid_lista.Focus();


            } catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando data", "");
            }
            loadcircle.Stop();
            // The buttons are re-enabled even when loading failed, so the user can retry, unless
            // a running calculation has locked the list.
            cmd_procesar.Enabled = grid_lista.Enabled;
            cmd_consultar.Enabled = grid_lista.Enabled;
            cmd_exportar.Enabled = grid_lista.Enabled;
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 opens the closes for the selected article. Ctrl+Insert copies the current cell to the
        /// clipboard, but only on a data row with non-empty text, since Clipboard.SetText rejects a
        /// null or empty string.
        /// </summary>
        private void grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                if (panel_lista.Visible == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // f5 Buscar...
                    cmd_consultar.PerformClick();

                    return;
                }
            }

            if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                {
                    Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Any text editor opened on a list cell is made read-only, so its text can be selected but
        /// not changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
        }

        /// <summary>
        /// Runs only when the target row changes to a data row. If that row is at or past the
        /// visible edge it may be scrolled into view, so only that row is colored here. The
        /// highlight and focus backgrounds then take the color of the row's art_stock cell, so the
        /// selected row keeps its stock color; GetCellStyle returns null when that cell has no
        /// style of its own.
        /// </summary>
        private void grid_lista_BeforeRowColChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 >= 1)
                {
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }


                    if (grid_lista.GetCellStyle(e.NewRange.r1, "art_stock") != null)
                    {
                        grid_lista.Styles.Highlight.BackColor = grid_lista.GetCellStyle(e.NewRange.r1, "art_stock").BackColor;
                        grid_lista.Styles.Focus.BackColor = grid_lista.GetCellStyle(e.NewRange.r1, "art_stock").BackColor;
                    }


                }
            }
        }

        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// With row 0 it colors every row from TopRow to BottomRow, and with a positive row it
        /// colors only that row. The rotation cell turns pink when rotation is below the minimum
        /// and consumption is positive, white when rotation is within range or consumption is zero,
        /// and green when rotation is above the maximum. For example, with a minimum of 2 and a
        /// maximum of 6, a rotation of 1.5 with consumption 10 is pink, 4 is white and 8 is green.
        /// With negative consumption and rotation below the minimum no branch matches, and the cell
        /// keeps its earlier style.
        /// </summary>
        private void AfterScroll(int row=0)
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                // Styles.Add is given the same names on every call.
                CellStyle rojo = grid_lista.Styles.Add("NewStyle1");
                rojo.BackColor = Color.LightPink;
                CellStyle verde = grid_lista.Styles.Add("NewStyle2");
                verde.BackColor = sam3_styles.ColorBackVentas1;
                CellStyle blanco = grid_lista.Styles.Add("NewStyle4");
                blanco.BackColor = Color.White;

                for (int i = row==0 ? grid_lista.TopRow : row; i <= (row == 0 ? grid_lista.BottomRow : row) ; i++)
                {
                    decimal rotacion = Mycls.todec(grid_lista[i, "art_indic_invrotac"]);
                    decimal consumo = Mycls.todec(grid_lista[i, "art_indic_invprom"]);

                    if (rotacion < m_indicerotmin  && consumo > 0)
                    {
                        grid_lista.SetCellStyle(i, "art_indic_invrotac", rojo);
                    }
                    else if ((rotacion >= m_indicerotmin && rotacion <= m_indicerotmax) || consumo == 0)
                    {
                        grid_lista.SetCellStyle(i, "art_indic_invrotac", blanco);
                    }
                    else if (rotacion > m_indicerotmax)
                    {
                        grid_lista.SetCellStyle(i, "art_indic_invrotac", verde);
                    }
                }

            }


        }

        /// <summary>
        /// Needs a selected data row, otherwise it shows an error. It copies the article code and
        /// description, empties the closes grid, and requests that article's closes for warehouse
        /// 0. The panels switch to the closes view even when the reply is not valid, and then the
        /// grid stays empty.
        /// </summary>
        private async void cmd_consultar_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid_lista.Row >= 1)
                {

                    txt_articulo.Text = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                    txt_descripcion_serie.Text = grid_lista[grid_lista.Row, "art_descripcion"].ToString();


                    grid_cierres.DataSource = new DataTable();
                    loadcircle_series.Start();

                    // The article code goes into the query string as it is, without escaping.
                    string v = "art=" + txt_articulo.Text + "&bod=0";
                    mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_cons_indices_cierres", v, true, e_servidor.local);
                    if (x.valido == true)
                    {
                        DataSet ds = JsonConvert.DeserializeObject<DataSet>(x.content);
                        grid_cierres.DataSource = ds.Tables["inv_cierres_det"];
                        
                        // Totals are written when there is at least one data row; with no rows
                        // the total boxes are cleared.
                        if (grid_cierres.Rows.Count > 1)
                        {
                            decimal costof = 0;
                            decimal costos = 0;
                            decimal consmin = 0;
                            decimal consprom = 0;
                            decimal consmax = 0;
                            decimal constot = 0;
                            decimal canttrn = 0;
                            decimal consdias = 0;
                            // Sums every close row from 1, skipping the header. The daily minimum
                            // and maximum columns keep the lowest and highest value, and the daily
                            // average column is averaged over the closes.
                            for (int i = 1; i <= grid_cierres.Rows.Count - 1; i++)
                            {
                                // Final costing, monthly consumption cost, total consumption,
                                // transaction count and consumption days are simple sums over all
                                // closes.
                                costof += Mycls.todec(grid_cierres[i, "cierre_tcosteo"]);
                                costos += Mycls.todec(grid_cierres[i, "cierre_conscostmes"]);
                                consmin = i == 1 ? Mycls.todec(grid_cierres[i, "cierre_consmindiar"]) : Math.Min(consmin, Mycls.todec(grid_cierres[i, "cierre_consmindiar"]));
                                consprom += Mycls.todec(grid_cierres[i, "cierre_consmeddiar"]);
                                consmax = i == 1 ? Mycls.todec(grid_cierres[i, "cierre_consmaxdiar"]) : Math.Max(consmax, Mycls.todec(grid_cierres[i, "cierre_consmaxdiar"]));
                                constot += Mycls.todec(grid_cierres[i, "cierre_constotmes"]);
                                canttrn += Mycls.todec(grid_cierres[i, "cierre_conscanttrn"]);
                                consdias += Mycls.todec(grid_cierres[i, "cierre_consdias"]);
                            }
                            txt_totalcostofinal.Value = costof;
                            txt_totalconscost.Value = costos;
                            txt_minimo.Value = consmin;
                            // The sum of daily averages is divided by the number of closes; for
                            // example, averages of 2, 4 and 6 over three closes give 12 / 3 = 4.
                            // Rows.Count minus 1 is at least 1 inside this branch, so the division
                            // is by a non-zero number.
                            txt_promedio.Value = consprom / (grid_cierres.Rows.Count - 1);
                            txt_maximo.Value = consmax;
                            txt_total.Value = constot;
                            txt_canttrn.Value = canttrn;
                            txt_dias.Value = consdias;

                            grid_cierres.Col = 0;
                        }
                        else
                        {
                            txt_totalcostofinal.Value = 0m;
                            txt_totalconscost.Value = 0m;
                            txt_minimo.Value = 0m;
                            txt_promedio.Value = 0m;
                            txt_maximo.Value = 0m;
                            txt_total.Value = 0m;
                            txt_canttrn.Value = 0m;
                            txt_dias.Value = 0m;
                        }

                        grid_cierres.Focus();

                    }


                    loadcircle_series.Stop();


                    panel_lista.Visible = false;
                    panel_series.Visible = true;
                    grid_cierres.Focus();

                    return;
                }
                clscom.msgerror("Debe seleccionar una serie/lote", "");
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }



        }

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        /// <summary>
        /// Shows the list panel again and focuses the list, without hiding panel_series.
        /// </summary>
        private void cmd_regresar_Click(object sender, EventArgs e)
        {
            panel_lista.Visible = true;
            grid_lista.Focus();

        }

        /// <summary>
        /// Takes F5 away from the grid, so the key does nothing there.
        /// </summary>
        private void grid_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

        }

        /// <summary>
        /// Hides the closes panel, shows the list again and moves focus to the list; Escape on the
        /// closes panel also ends up here.
        /// </summary>
        private void cmd_series_regresar_Click(object sender, EventArgs e)
        {
            panel_series.Visible = false;
            panel_lista.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Reads the movement type, warehouse and number from the selected close. Type "E" opens
        /// the outflow viewer, and any other value opens the inflow viewer. With no data row
        /// selected it only beeps.
        /// </summary>
        private void cmd_cons_series_mov_Click(object sender, EventArgs e)
        {
            try
            {

                int x = grid_cierres.Row;
                if (x > 0)
                {


                    string tipom = grid_cierres[x, "dtrnser_ie"].ToString();
                    int _bodega = Mycls.toint(grid_cierres[x, "dtrnser_bodega"]);
                    long _numero = Mycls.tolng(grid_cierres[x, "dtrnser_numero"]);


                    if (grid_cierres[x, "dtrnser_ie"].ToString() == "E")
                    {
                        // FormaGetObj looks up an open viewer by name, and a new one is created as
                        // an MDI child of the main form only when none is found.
                        inv_trans_egresos_ver f2 = (inv_trans_egresos_ver)sam3_core.FormaGetObj("inv_trans_egresos_ver");
                        if (f2 == null)
                        {
                            f2 = new sam3_api.inv_trans_egresos_ver();
                            f2.MdiParent = sam3_core.m_mainform;
                        }
                        // An existing outflow viewer is reloaded with this movement, while an
                        // existing inflow viewer is closed and a new one opened with it.
                        f2.Transacc_Consultar(tipom, _bodega, _numero, false);
                        f2.Show();
                        f2.Focus();
                    } else
                    {

                        // ingreso
                        inv_trans_ingresos_ver f2 = (inv_trans_ingresos_ver)sam3_core.FormaGetObj("inv_trans_ingresos_ver");
                        if (f2 != null)
                        {
                            f2.Close();
                        }
                        f2 = new sam3_api.inv_trans_ingresos_ver(tipom, _bodega, _numero, false);
                        f2.MdiParent = sam3_core.m_mainform;
                        f2.Show();
                        f2.Focus();
                    }


                    return;
                }
                sam3_styles.Beep();



            } catch (Exception ex)
            {

                clscom.msgerror_ex(ex, "", "");
            }




        }

        private void grid_series_movs_AfterRowColChange(object sender, RangeEventArgs e)
        {
            

        }

        /// <summary>
        /// These keys are handled only while the list grid has no open editor. F5 opens the
        /// movement of the selected close, and Ctrl+Insert copies the current cell, but only on a
        /// data row with non-empty text.
        /// </summary>
        private void grid_series_movs_KeyDown(object sender, KeyEventArgs e)
        {
            if (grid_lista.Editor == null)
            {
                if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // f5 Buscar...
                    cmd_cons_seriesmov.PerformClick();

                    return;
                }

                if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (grid_cierres.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_cierres[grid_cierres.Row, grid_cierres.Col])))
                    {
                        Clipboard.SetText(grid_cierres[grid_cierres.Row, grid_cierres.Col].ToString());
                    }
                    return;
                }

            }
        }

        /// <summary>
        /// Passes keystrokes in the search box to the shared key handler in sam3_core.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void AfterScrollSeriesMovs()
        {
            if (grid_cierres.TopRow >= 0 && grid_cierres.BottomRow > 0)
            {
                for (int i = grid_cierres.TopRow; i <= grid_cierres.BottomRow; i++)
                {
                }
            } else
            {
                return;
            }



        }



        private void grid_series_movs_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScrollSeriesMovs();
        }

        /// <summary>
        /// Clears the list by binding an empty table.
        /// </summary>
        private void combo_bodegas_Enter(object sender, EventArgs e)
        {

            grid_lista.DataSource = new DataTable();

        }

        private void panel_series_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Refused with a beep while a status poll is in flight, and asks for confirmation first.
        /// The request sends only the warehouse and the state filter; the search text is not
        /// included. The reply's id is offered as the file name and its imagen field is Base64 text
        /// that is decoded and written to the chosen file.
        /// </summary>
        private async void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }

            if (clscom.msgyesno("Desea bajar los índices de rotación en archivo excel?","")==false)
            {
                grid_lista.Focus();
                return;
            }

            try
            {


                loadcircle.Start();
                label_registros.Text = "...";

                string _estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();

                string v = "bod=0&estado=" + _estado;
                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_cons_indices_rotacion_xls", v, true, e_servidor.local);
                if (x.valido == true)
                {

                    SamServer.mod_imagen img = JsonConvert.DeserializeObject<SamServer.mod_imagen>(x.content);
                    if (img.valido == 1)
                    {
                        label_registros.Text = "OK";
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.RestoreDirectory = true;
                        sfd.Filter = "XLSX|*.xlsx";
                        sfd.Title = "Exportar Excel";
                        sfd.FileName = img.id;
                        // ShowDialog's DialogResult is turned into its name and compared with
                        // "OK".
                        if (sfd.ShowDialog().ToString() == "OK")
                        {
                            if (sfd.FileName != "")
                            {
                                // FileMode.Create replaces any existing file with the same name.
                                FileStream fs = new FileStream(sfd.FileName, FileMode.Create);
                                byte[] file = Convert.FromBase64String(img.imagen);
                                fs.Write(file, 0, file.Length);
                                fs.Close();
                                clscom.msginfo("Archivo Excel ha sido exportado...", "");
                            }
                        }

                    } else
                    {
                        MessageBox.Show("[LOCAL] Archivo XLS no es válido");
                    }

                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            loadcircle.Stop();
            grid_lista.Focus();
        }



        /// <summary>
        /// Clears the list, then posts the request that starts the calculation on the server. The
        /// reply content is the process id; it is stored in label_pid, which each timer tick sends
        /// as pid. IniciarProceso(true) disables grid_lista, and GridLista_Cargar enables its
        /// buttons from grid_lista.Enabled, so the buttons stay disabled until ProcesaMensaje ends
        /// processing mode.
        /// </summary>
        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            try
            {

                loadcircle.Start();
                label_registros.Text = "...";
                grid_lista.DataSource = new DataTable();

                label_registros.Text = "Ejecutando proceso de cálculo de indices...";
              
                mod_apiresp x = await clscom.Api_Post(null, "srv_inv", "inv_cons_indices_runasync", "", true, e_servidor.local);
                if (x.valido == true)
                {

                    label_pid.Text = x.content;
                    label_mensaje.Text = "PROCESANDO: ... ";
                    label_usuario.Text = sam3_core.m_usersession.usuario;
                    ProgressBarX1.Value = 0;
                    this.IniciarProceso(true);
                    timer_percent.Enabled = true;
                }

            } catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }


            if (m_procesando == false)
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
        /// Turns processing mode on or off: the action buttons and the list are disabled while
        /// processing, and the progress bar, message, process id and user labels are shown only
        /// while processing.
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
        /// Fires every 2000 ms while enabled. A reply can take longer than one interval, so
        /// m_procesando makes a tick skip its request while the previous one is still waiting. An
        /// unfinished process updates the message and progress. A finished one with proc_error 1
        /// ends with an error; otherwise a non-zero proc_xcancelar marks it cancelled, and either
        /// way the bar is set to 100 before END reloads the list. The timer is turned off once the
        /// process has finished.
        /// </summary>
        private async void timer_percent_Tick(object sender, EventArgs e)
        {
            try
            {

                if (m_procesando == false)
                {
                    m_procesando = true;

                    mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_procesos_estado", "pid=" + label_pid.Text, true, e_servidor.local);
                    if (x.valido == true)
                    {
                        SamServer.mod_mant_procesos mod = JsonConvert.DeserializeObject<SamServer.mod_mant_procesos>(x.content);
                        if (mod.proc_finalizado == 0)
                        {
                            ProcesaMensaje("MSG", "PROCESANDO: [" + mod.proc_estado1 + "] " + mod.proc_estado2, mod.proc_porcentaje);

                        }
                        else
                        {
                            if (mod.proc_error == 1)
                            {
                                ProcesaMensaje("ENDERROR", "Error procesando: " + mod.proc_observacion, 0);
                            }
                            else
                            {
                                string cancel = mod.proc_xcancelar == 0 ? "FINALIZADO" : "CANCELADO";
                                ProcesaMensaje("MSG", ">>>  CALCULO " + cancel + " <<<<", 100);
                                string cancel2 = mod.proc_xcancelar == 0 ? "Cálculo finalizado correctamente..." : "Cálculo cancelado por usuario...";
                                ProcesaMensaje("END", cancel2, 0);
                            }
                            this.timer_percent.Enabled = false;
                        }
                    }

                    // If the request throws, the flag is reset after the error is shown.
                    m_procesando = false;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
                m_procesando = false;
            }

        }

        /// <summary>
        /// accion picks the branch. MSG updates the message and progress. END and ENDERROR leave
        /// processing mode and show an info box, and only END reloads the list. ERROR leaves
        /// processing mode and shows the message in red. Progress values above 100 are shown as
        /// 100.
        /// </summary>
        private void ProcesaMensaje(string accion, string mensaje, int prc)
        {

            if (accion == "END")
            {
                if (prc > 100) ProgressBarX1.Value = 100;
                else ProgressBarX1.Value = prc;

                loadcircle.Stop();
                this.IniciarProceso(false);
                GridLista_Cargar();
                grid_lista.Focus();
                clscom.msginfo(mensaje, "");
            }
            if (accion == "ERROR")
            {
                loadcircle.Stop();
                ProgressBarX1.Value = 0;
                label_mensaje.Text = mensaje;
                label_mensaje.ForeColor = Color.Red;
                this.IniciarProceso(false);
                grid_lista.Focus();
                clscom.msginfo(mensaje, "");
            }
            if (accion == "ENDERROR")
            {
                loadcircle.Stop();
                ProgressBarX1.Value = 0;
                // Invoke runs the update on the thread that owns the label; when called from the
                // UI thread it runs at once.
                label_mensaje.Invoke(new Action(() => {
                    label_mensaje.Text = ">>>  CALCULADO FINALIZADA CON ERROR  <<<<";
                    label_mensaje.ForeColor = Color.Red;
                }));
                this.IniciarProceso(false);
                grid_lista.Focus();
                clscom.msginfo(mensaje, "");
            }
            if (accion == "MSG")
            {
                label_mensaje.Invoke(new Action(() => {
                    label_mensaje.Text = mensaje;

                }));
                if (prc > 100) ProgressBarX1.Value = 100;
                else ProgressBarX1.Value = prc;
            }

        }

        /// <summary>
        /// Reloads the list with the current state filter and search text.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }
    }

}
