/*
 * Compares customer balances from two sources for a chosen branch, date range and query kind
 * (CARTERA, ANTICIPOS, VOUCHERS or N/CREDITOS). Load fetches the branches and the server's current
 * date, then defaults the range to the previous month. Ver/Listar calls the endpoint for the
 * chosen kind, fills Grid_Lista and copies three totals from a "config" table. Consultar loads the
 * selected customer's movements into Grid_Movs, which takes the list's place and locks the filters
 * until Cerrar or Esc brings the list back. Changing either date or the branch clears the list, so
 * it never shows rows for filters that no longer apply.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class cxc_cons_compcartera : Form
    {
        /// <summary>
        /// Used by load, consultar and imprimir; CargarData creates its own local instance with the
        /// same name instead.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        // Server and task prefix of the queries; rol_cons_compcartera sets the payroll ones.
        protected string m_srv = "srv_cxc", m_modulo = "cxc";
        /// <summary>
        /// Set to true while CargarData waits on the API. A second Ver/Listar during that time only
        /// beeps. It is cleared after the catch, so a failed request does not block later loads.
        /// </summary>
        private bool m_cargando = false;

        public cxc_cons_compcartera()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Grid_Movs is placed over Grid_Lista with the same top and height, so the two grids share
        /// one area and only one is visible at a time.
        /// </summary>
        private async void fact_cons_retesxfacts_Load(object sender, EventArgs e)
        {
            Grid_Lista.Height = 410;
            Grid_Movs.Top = Grid_Lista.Top;
            Grid_Movs.Height = Grid_Lista.Height;

            // Restores the position that FormClosed saved under the form's Name; the current Left
            // and Top are the fallbacks.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            ///ASIGNACIONES
            combo_tipocons.ClearItems();
            // These texts are compared literally in CargarData and cmd_consultar_Click to pick the
            // endpoint, so renaming an item breaks that choice.
            combo_tipocons.AddItem("CARTERA");
            combo_tipocons.AddItem("ANTICIPOS");
            combo_tipocons.AddItem("VOUCHERS");
            combo_tipocons.AddItem("N/CREDITOS");
            combo_tipocons.SelectedIndex = 0;            

            sam3_core.GridSeteaColumnas(Grid_Lista.Cols["nombre"].Index, Grid_Lista);
            Grid_Lista.Cols["esttmp_saldo"].Style.BackColor = sam3_styles.ColorBackClientes1;
            Grid_Lista.Cols["esttmp_cont_saldo"].Style.BackColor = sam3_styles.ColorBackClientes1;
            txt_cartera.BackColor = sam3_styles.ColorBackClientes1;
            txt_estadocuenta.BackColor = sam3_styles.ColorBackClientes1;

            loadcircle.Start();

            DateTime fechaactual = DateTime.MinValue;
            // If the call fails, fechaactual stays DateTime.MinValue and the date fields keep
            // their designer values.
            mod_apiresp resp = await clscom.Api_Get(m_srv, m_modulo + "_cons_general_init", "", true);
            if (resp.valido)
            {
                JObject result = JsonConvert.DeserializeObject<JObject>(resp.content);

                CargarSucursales((JArray)result["mant_sucursales"]);
                // Takes FECHAACTUAL from the first element of the "config" array.
                fechaactual = Mycls.todate(result["config"].First["FECHAACTUAL"]);
            }

            // Runs only when a real date came back; AddMonths(-1) on a date within the first month
            // after MinValue would throw. A current date in March fills the start and end bounds
            // of February, as Mycls.datebeginofmonth and dateendofmonth return them.
            if (fechaactual > DateTime.MinValue.AddMonths(1))
            {
                txt_fecha1.Value = Mycls.datebeginofmonth(fechaactual.AddMonths(-1));
                txt_fecha2.Value = Mycls.dateendofmonth(fechaactual.AddMonths(-1));
            }

            // Seeds the values the Validating handlers compare against, so the first focus change
            // does not look like an edit and clear the list.
            lastdate1 = Mycls.todate(txt_fecha1.Value);
            lastdate2 = Mycls.todate(txt_fecha2.Value);

            loadcircle.Stop();
        }

        private void fact_cons_retesxfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is not saved while minimized, because a minimized window's Left and Top
            // are not its restored placement.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void fact_cons_retesxfacts_KeyDown(object sender, KeyEventArgs e)
        {
            // In list mode (cmd_consultar enabled), Esc from the grid returns focus to the branch
            // combo and closes the form from anywhere else. In detail mode, cmd_close returns to
            // the list instead of closing.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (cmd_consultar.Enabled)
                {
                    if (Grid_Lista.Focused)
                        combo_sucursal.Focus();
                    else
                        cmd_close.PerformClick();
                }
                else
                {
                    cmd_close.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Shift && !e.Alt)
            {
                // Ctrl+P and F11 act only while their buttons are enabled, which is never in
                // detail mode.
                if (cmd_imprimir.Enabled)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    cmd_imprimir.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
            {
                if (cmd_listar.Enabled)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    cmd_listar.PerformClick();
                }
            }
        }

        private void CargarSucursales(JArray sucursales)
        {
            try
            {
                combo_sucursal.ClearItems();
                // A blank first entry with value 0. Items are "text;value" pairs split into two
                // columns, and column 1 holds the branch number. For example, branch 3 "CENTRO"
                // becomes "03 - CENTRO;3".
                combo_sucursal.AddItem(";0");
                foreach (JToken sucursal in sucursales)
                {
                    combo_sucursal.AddItem(Mycls.toint(sucursal["suc_numero"]).ToString("00") + " - " + sucursal["suc_descripcion"].ToString() + ";" + sucursal["suc_numero"].ToString());
                }
                // After the ";0" entry the count is at least 1, so the value column is always
                // hidden. If the array is null or malformed, the empty catch leaves the combo with
                // whatever was added so far.
                if (combo_sucursal.ListCount > 0)
                {
                    combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                    combo_sucursal.SelectedIndex = 0;
                }
                    
            }
            catch { }

        }

        #region LISTAR        

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            // CargarData is async void and returns at its first await, so the grid gets focus
            // before the data arrives.
            CargarData();
            Grid_Lista.Focus();
        }

        private async void CargarData()
        {
            sam3_apiclass clscom = new sam3_apiclass();
            if (!m_cargando)
            {
                m_cargando = true;
                
                DateTime fechad = Mycls.todate(txt_fecha1.Value);
                DateTime fechah = Mycls.todate(txt_fecha2.Value);
                // Reads the branch number from the hidden column 1 of the selected row.
                int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));

                try
                {
                    loadcircle.Start();

                    string urlpart = "";
                    // The combo is LimitToList, so Text is one of the four items. CARTERA uses the
                    // "rescompcart" endpoint family; the other kinds use "rescompcont".
                    if (combo_tipocons.Text == "CARTERA")
                    {
                        urlpart = m_modulo + "_reps_rescompcart_cartera";
                    }
                    else if (combo_tipocons.Text == "ANTICIPOS")
                    {
                        urlpart = m_modulo + "_reps_rescompcont_anticipos";
                    }
                    else if (combo_tipocons.Text == "VOUCHERS")
                    {
                        urlpart = m_modulo + "_reps_rescompcont_voucher";
                    }
                    else if (combo_tipocons.Text == "N/CREDITOS")
                    {
                        urlpart = m_modulo + "_reps_rescompcont_ncs";
                    }
                    // Dates go out as yyyy-MM-dd. isrep=0 marks a screen query; cmd_imprimir sends
                    // isrep=1 to the same endpoint name.
                    string getUrl = "suc=" + sucursal.ToString() + "&fecha1=" + fechad.ToString("yyyy-MM-dd") + "&fecha2=" + fechah.ToString("yyyy-MM-dd") + "&isrep=0";
                    
                    mod_apiresp resp = await clscom.Api_Get(m_srv, urlpart, getUrl, true);
                    if (resp.valido)
                    {
                        DataSet result = JsonConvert.DeserializeObject<DataSet>(resp.content);
                        // The response must contain "comparativo" and "config" tables; a missing
                        // one throws, and the catch reports the error.
                        Grid_Lista.DataSource = result.Tables["comparativo"];
                        Grid_Lista.Col = 0;

                        // The three totals come from the first "config" row.
                        txt_cartera.Value = Mycls.todec(result.Tables["config"].Rows[0]["cartera"]);
                        txt_estadocuenta.Value = Mycls.todec(result.Tables["config"].Rows[0]["estadocuenta"]);
                        txt_diferencia.Value = Mycls.todec(result.Tables["config"].Rows[0]["diferencia"]);
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

                // Also runs after a caught exception, so the spinner stops and m_cargando is
                // released either way.
                loadcircle.Stop();
                m_cargando = false;
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        #endregion

        private void cmd_close_Click(object sender, EventArgs e)
        {
            // cmd_consultar.Enabled serves as the mode flag: true means the list is showing and
            // the form closes; false means detail mode, which is undone here.
            if (cmd_consultar.Enabled)
            {
                Close();
            }
            else
            {
                // Reverses each change cmd_consultar_Click makes on success, and empties Grid_Movs
                // so no stale movements remain.
                Grid_Movs.DataSource = new DataTable();
                Grid_Movs.Visible = false;
                Grid_Lista.Visible = true;
                combo_sucursal.Enabled = true;
                txt_fecha1.Enabled = true;
                txt_fecha2.Enabled = true;
                cmd_consultar.Enabled = true;
                cmd_listar.Enabled = true;
                cmd_imprimir.Enabled = true;
                txt_cartera.Visible = true;
                txt_estadocuenta.Visible = true;
                txt_diferencia.Visible = true;
                Grid_Lista.Focus();
            }
        }

        #region CONSULTAR MOVIMIENTOS

        private async void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so a data row must be selected; otherwise it beeps.
            if (Grid_Lista.Row > 0)
            {
                long cliente = Mycls.tolng(Grid_Lista[Grid_Lista.Row, "cliente"]);
                DateTime fechad = Mycls.todate(txt_fecha1.Value);
                DateTime fechah = Mycls.todate(txt_fecha2.Value);
                int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));

                try
                {
                    loadcircle.Start();
                    string urlpart = "";
                    // Only three kinds map to a movements endpoint here.
                    if (combo_tipocons.Text == "CARTERA")
                    {
                        urlpart = m_modulo + "_reps_rescompcont_cartera_movs";
                    }
                    else if (combo_tipocons.Text == "ANTICIPOS")
                    {
                        urlpart = m_modulo + "_reps_rescompcont_anticipos_movs";
                    }
                    else if (combo_tipocons.Text == "VOUCHERS")
                    {
                        urlpart = m_modulo + "_reps_rescompcont_voucher_movs";
                    }

                    string getUrl = "suc=" + sucursal.ToString() + "&fecha1=" + fechad.ToString("yyyy-MM-dd") + "&fecha2=" + fechah.ToString("yyyy-MM-dd") + "&client=" + cliente.ToString();

                    mod_apiresp resp = await clscom.Api_Get(m_srv, urlpart, getUrl, true);
                    if (resp.valido)
                    {
                        DataSet result = JsonConvert.DeserializeObject<DataSet>(resp.content);
                        Grid_Movs.DataSource = result.Tables["movimientos"];
                        Grid_Movs.Col = 0;

                        // Rows are handled in runs of consecutive equal esttmp_fecha. Each run
                        // adds up (esttmp_debe − esttmp_cont_debe) and (esttmp_haber −
                        // esttmp_cont_haber). When the date changes, any non-zero sums are written
                        // to the last row of the run before it. For example, two rows with debe
                        // 100/cont 80 and 50/50 give dif_debe 20 on the second row. A date that
                        // shows up again later starts a new run.
                        DateTime lastfecha = DateTime.MinValue;
                        decimal totalcontdebe = 0;
                        decimal totalconthaber = 0;
                        bool ispar = false;
                        for (int i = 1; i <= Grid_Movs.Rows.Count - 1; i++)
                        {
                            if (lastfecha != Mycls.todate(Grid_Movs[i, "esttmp_fecha"]))
                            {
                                if (i > 1)
                                {
                                    //ACOMODA TOTALES
                                    if (totalcontdebe != 0)
                                    {
                                        Grid_Movs[i - 1, "dif_debe"] = totalcontdebe;
                                    }
                                    if (totalconthaber != 0)
                                    {
                                        Grid_Movs[i - 1, "dif_haber"] = totalconthaber;
                                    }
                                }
                                // Flipping at each run makes runs alternate between white and
                                // light cyan; the first run is white.
                                ispar = !ispar;
                                totalcontdebe = 0;
                                totalconthaber = 0;
                            }

                            Grid_Movs.Rows[i].StyleNew.BackColor = ispar ? Color.White : Color.FromArgb(226,253,254);

                            //CALCULA TOTALES
                            totalcontdebe = (totalcontdebe + Mycls.todec(Grid_Movs[i, "esttmp_debe"])) - Mycls.todec(Grid_Movs[i, "esttmp_cont_debe"]);
                            totalconthaber = (totalconthaber + Mycls.todec(Grid_Movs[i, "esttmp_haber"])) - Mycls.todec(Grid_Movs[i, "esttmp_cont_haber"]);

                            lastfecha = Mycls.todate(Grid_Movs[i, "esttmp_fecha"]);
                        }
                        //acomoda ultimo total
                        if (totalcontdebe != 0)
                        {
                            Grid_Movs[Grid_Movs.Rows.Count - 1, "dif_debe"] = totalcontdebe;
                        }
                        if (totalconthaber != 0)
                        {
                            Grid_Movs[Grid_Movs.Rows.Count - 1, "dif_haber"] = totalconthaber;
                        }

                        //OCULTA Y MUESTRA GRIDS
                        Grid_Lista.Visible = false;
                        Grid_Movs.Visible = true;
                        //CONTROLES                        
                        combo_sucursal.Enabled = false;
                        txt_fecha1.Enabled = false;
                        txt_fecha2.Enabled = false;
                        cmd_consultar.Enabled = false;
                        cmd_listar.Enabled = false;
                        cmd_imprimir.Enabled = false;
                        txt_cartera.Visible = false;
                        txt_estadocuenta.Visible = false;
                        txt_diferencia.Visible = false;

                        Grid_Movs.Focus();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

                // Reached after a caught exception as well, so the spinner always stops.
                loadcircle.Stop();
            }
            else
            {
                sam3_styles.Beep();
            }
        }        

        #endregion

        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 in the list asks for the selected customer's movements.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                if (cmd_consultar.Enabled)
                    cmd_consultar.PerformClick();
            }
        }

        #region IMPRIMIR    

        /// <summary>
        /// Runs without awaiting anything and keeps its button disabled while the report is
        /// prepared. It always uses the cartera endpoint, whatever kind is selected.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            loadcircle.Start();
            cmd_imprimir.Enabled = false;

            try
            {
                DateTime fechad = Mycls.todate(txt_fecha1.Value);
                DateTime fechah = Mycls.todate(txt_fecha2.Value);
                int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                string getUrl = "suc=" + sucursal.ToString() + "&fecha1=" + fechad.ToString("yyyy-MM-dd") + "&fecha2=" + fechah.ToString("yyyy-MM-dd") + "&isrep=1";
                clscom.Report_Init(m_srv, m_modulo + "_reps_rescompcart_cartera", getUrl, "comparativo", "", "", "");
                // The branch name (display column 0) is added only for a non-zero branch, so the
                // blank entry adds no sucursal parameter.
                if (sucursal > 0)
                    clscom.Report_Addparam("sucursal", combo_sucursal.Columns[0].CellValue(combo_sucursal.SelectedIndex).ToString());
                // Formats the period as "dd/MM/yyyy AL dd/MM/yyyy".
                clscom.Report_Addparam("periodo",fechad.ToString("dd/MM/yyyy") + " AL " + fechah.ToString("dd/MM/yyyy"));
                clscom.Report_PrintExt2("");
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Each of these key handlers passes the event on to sam3_core.KeysProcessEvent;
        /// combo_tipocons is also wired to this one.
        /// </summary>
        private void combo_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void combo_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha1_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha2_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// The dates as of the last validation, so the Validating handlers clear the list only when
        /// a value really changed.
        /// </summary>
        private DateTime lastdate1, lastdate2;
        /// <summary>
        /// A new start date moves the end date to the end of that start date's month and clears the
        /// list. Both saved dates are then refreshed, so the end date set here does not count as a
        /// later change.
        /// </summary>
        private void txt_fecha1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lastdate1 != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                Grid_Lista.DataSource = new DataTable();
            }

            lastdate1 = Mycls.todate(txt_fecha1.Value);
            lastdate2 = Mycls.todate(txt_fecha2.Value);
        }

        private void txt_fecha2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only an actual change of the end date clears the list; tabbing through without
            // editing keeps the loaded rows.
            if (lastdate2 != Mycls.todate(txt_fecha2.Value))
            {
                Grid_Lista.DataSource = new DataTable();
            }

            lastdate2 = Mycls.todate(txt_fecha2.Value);
        }

        /// <summary>
        /// Wired to combo_sucursal.RowChange; choosing another branch empties the list so it cannot
        /// show figures for the previous branch.
        /// </summary>
        private void combo_bodega_RowChange(object sender, EventArgs e)
        {
            Grid_Lista.DataSource = new DataTable();
        }

    }
}
