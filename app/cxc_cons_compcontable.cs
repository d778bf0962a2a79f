/*
 * Compares the cargos/abonos columns against the debe/haber columns for one branch and date range,
 * using one of four consult types that each map to their own server query. Load fetches the branch
 * list and the server date, then sets the default period. CargarData fills Grid_Lista and the
 * total boxes. Consultar on a selected row fetches that row's movements into Grid_Movs and
 * switches the form into a detail mode. In detail mode the filters and buttons are disabled and
 * the totals are hidden; cmd_close_Click undoes the switch. Changing a date or the branch empties
 * the summary grid, and lastdate1/lastdate2 record the last validated dates.
 */
using System;
using System.ComponentModel;
using System.Data;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace sam3_api
{
	public partial class cxc_cons_compcontable : Form
	{
        /// <summary>
        /// Shared API client for Load, consulting and printing; CargarData declares its own local
        /// instance instead.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        // Server and task prefix of the queries; rol_cons_compcontable sets the payroll ones.
        protected string m_srv = "srv_cxc", m_modulo = "cxc";

        /// <summary>
        /// Set while CargarData awaits the server, so pressing Ver/Listar again during a pending
        /// request only beeps instead of sending an overlapping query.
        /// </summary>
        private bool m_cargando;

        /// <summary>
        /// Last validated values of the two date pickers; the Validating handlers compare against
        /// these to react only to a real change.
        /// </summary>
        private DateTime lastdate1;
        private DateTime lastdate2;

        public cxc_cons_compcontable()
        {
            InitializeComponent();
        }

        private async void fact_cons_retesxfacts_Load(object sender, System.EventArgs e)
        {
            // Grid_Movs is placed over Grid_Lista at the same size, so the form switches between
            // summary and detail purely by toggling Visible.
            Grid_Lista.Height = 410;
            Grid_Movs.Top = Grid_Lista.Top;
            Grid_Movs.Height = Grid_Lista.Height;

            // The saved position is keyed by the form's Name and defaults to the designer
            // position; FormClosed writes it back.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            combo_tipocons.ClearItems();
            combo_tipocons.AddItem("CARTERA");
            combo_tipocons.AddItem("ANTICIPOS");
            combo_tipocons.AddItem("VOUCHERS");
            combo_tipocons.AddItem("N/CREDITOS");
            // The item texts are matched literally in CargarData and cmd_consultar_Click to choose
            // the query, so renaming an item here means changing those comparisons too.
            combo_tipocons.SelectedIndex = 0;

            sam3_core.GridSeteaColumnas(Grid_Lista.Cols["nombre"].Index, Grid_Lista);

            // Each total box gets the same color as the grid columns it sums, so the cargos/abonos
            // pair and the debe/haber pair read as two groups.
            Grid_Lista.Cols["cargos"].Style.BackColor = sam3_styles.ColorBackClientes1;
            Grid_Lista.Cols["abonos"].Style.BackColor = sam3_styles.ColorBackClientes1;
            Grid_Lista.Cols["debe"].Style.BackColor = sam3_styles.ColorBackContab2;
            Grid_Lista.Cols["haber"].Style.BackColor = sam3_styles.ColorBackContab2;
            txt_cargos.BackColor = sam3_styles.ColorBackClientes1;
            txt_abonos.BackColor = sam3_styles.ColorBackClientes1;
            txt_debe.BackColor = sam3_styles.ColorBackContab2;
            txt_haber.BackColor = sam3_styles.ColorBackContab2;

            loadcircle.Start();
            DateTime fechaactual = DateTime.MinValue;

            mod_apiresp resp = await clscom.Api_Get(m_srv, m_modulo + "_cons_general_init");
            if (resp.valido == true)
            {
                JObject jscontent = JsonConvert.DeserializeObject<JObject>(resp.content);
                CargarSucursales((JArray)jscontent["mant_sucursales"]);

                fechaactual = Mycls.todate(jscontent["config"].First["FECHAACTUAL"]);
            }

            // The default period is the whole previous month relative to the server's current
            // date. If the init call fails, fechaactual stays at MinValue and the dates are left
            // as they are.
            if (fechaactual > DateTime.MinValue.AddMonths(1))
            {
                // The guard above also keeps AddMonths(-1) from going below DateTime.MinValue,
                // which would throw; for example, a server date in mid-March gives the first and
                // last day of February.
                txt_fecha1.Value = Mycls.datebeginofmonth(fechaactual.AddMonths(-1));
                txt_fecha2.Value = Mycls.dateendofmonth(fechaactual.AddMonths(-1));
            }

            // Seeding these after the defaults means the first Validating compares against what
            // the pickers show, not MinValue, so an unchanged start date does not reset the end
            // date.
            lastdate1 = Mycls.todate(txt_fecha1.Value);
            lastdate2 = Mycls.todate(txt_fecha2.Value);

            loadcircle.Stop();
        }

        private void fact_cons_retesxfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window's Left/Top do not describe its restored position, so saving them
            // would misplace the form on the next open.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// cmd_consultar.Enabled acts as the mode flag: true in list mode, false in detail mode. In
        /// list mode, Esc from the grid returns focus to the branch combo and Esc elsewhere closes
        /// the form. In detail mode, Esc goes through cmd_close, which restores list mode. Ctrl+P
        /// and F11 act only while their buttons are enabled.
        /// </summary>
        private void fact_cons_retesxfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // Consumed here so the focused control does not also process Escape.
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (cmd_consultar.Enabled)
                {
                    if (Grid_Lista.Focused)
                    {
                        combo_sucursal.Focus();
                    }
                    else
                    {
                        cmd_close.PerformClick();
                        return;
                    }
                }
                else
                {
                    cmd_close.PerformClick();
                }

            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Shift && !e.Alt)
            {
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

        /// <summary>
        /// Each item is "text;value": column 0 is the visible text and column 1 the branch number.
        /// For example, suc_numero 3 with description CENTRO becomes "03 - CENTRO;3". Any exception
        /// is swallowed, keeping the rows added so far but skipping the hide-and-select step.
        /// </summary>
        private void CargarSucursales(JArray sucursales)
        {
            try
            {
                combo_sucursal.ClearItems();
                // Leading row with empty text and value 0; it sends suc=0 and is left out of the
                // printed sucursal parameter because printing checks ssuc > 0.
                combo_sucursal.AddItem(";0");

                foreach (JToken jdata in sucursales)
                {
                    combo_sucursal.AddItem(Mycls.toint(jdata["suc_numero"]).ToString("00") + " - " + jdata["suc_descripcion"].ToString() + ";" + jdata["suc_numero"].ToString());
                }
                if (combo_sucursal.ListCount > 0)
                {
                    // Hides the numeric column so only the "NN - description" text shows, while
                    // the code still reads the number from column 1.
                    combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                    combo_sucursal.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        private void cmd_listar_Click(object sender, System.EventArgs e)
        {
            CargarData();
            // CargarData is async void and returns at its first await, so focus moves to the grid
            // before the data arrives.
            Grid_Lista.Focus();
        }

        /// <summary>
        /// Builds the query from the consult type, branch and period, then deserializes the
        /// response into a DataSet. Table "comparativo" is bound to Grid_Lista, and the single row
        /// of "config" fills the six total boxes. An invalid response leaves the grid and totals
        /// unchanged; exceptions are shown through msgerror_ex.
        /// </summary>
        private async void CargarData()
        {
            sam3_apiclass clscom = new sam3_apiclass();

            if (m_cargando == false)
            {
                m_cargando = true;
                DateTime sfecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime sfecha2 = Mycls.todate(txt_fecha2.Value);
                // The branch number comes from the hidden column 1 of the selected combo row.
                int ssuc = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));

                try
                {
                    loadcircle.Start();
                    string sservlet = "";
                    if (combo_tipocons.Text == "CARTERA")
                    {
                        sservlet = m_modulo + "_reps_rescompcont_cartera";
                    }
                    else if (combo_tipocons.Text == "ANTICIPOS")
                    {
                        sservlet = m_modulo + "_reps_rescompcont_anticipos";
                    }
                    else if (combo_tipocons.Text == "VOUCHERS")
                    {
                        sservlet = m_modulo + "_reps_rescompcont_voucher";
                    }
                    else if (combo_tipocons.Text == "N/CREDITOS")
                    {
                        sservlet = m_modulo + "_reps_rescompcont_ncs";
                    }

                    // Dates are sent as yyyy-MM-dd whatever the display format. isrep is 0 here
                    // and 1 in cmd_imprimir_Click.
                    string sparam = "suc=" + ssuc.ToString() + "&fecha1=" + sfecha1.ToString("yyyy-MM-dd") + "&fecha2=" + sfecha2.ToString("yyyy-MM-dd") + "&isrep=0";

                    mod_apiresp resp = await clscom.Api_Get(m_srv, sservlet, sparam);
                    if (resp.valido == true)
                    {
                        DataSet ds = JsonConvert.DeserializeObject<System.Data.DataSet>(resp.content);

                        Grid_Lista.DataSource = ds.Tables["comparativo"];
                        Grid_Lista.Col = 0;

                        // A missing "config" table or an empty one throws here and is reported by
                        // the catch, with the grid already rebound to the new data.
                        txt_cargos.Value = Mycls.todec(ds.Tables["config"].Rows[0]["cargos"]);
                        txt_abonos.Value = Mycls.todec(ds.Tables["config"].Rows[0]["abonos"]);
                        txt_debe.Value = Mycls.todec(ds.Tables["config"].Rows[0]["debe"]);
                        txt_haber.Value = Mycls.todec(ds.Tables["config"].Rows[0]["haber"]);
                        txt_dif_debe.Value = Mycls.todec(ds.Tables["config"].Rows[0]["dif_debe"]);
                        txt_dif_haber.Value = Mycls.todec(ds.Tables["config"].Rows[0]["dif_haber"]);
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

                // Reached after success, an invalid response or a caught exception, so the flag is
                // always released for the next request.
                loadcircle.Stop();
                m_cargando = false;
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Plays two roles: in list mode it closes the form, and in detail mode it reverses each
        /// change cmd_consultar_Click made when entering that mode.
        /// </summary>
        private void cmd_close_Click(object sender, System.EventArgs e)
        {
            if (cmd_consultar.Enabled)
            {
                this.Close();
            }
            else
            {
                Grid_Movs.DataSource = new DataTable();
                Grid_Movs.Visible = false;
                Grid_Lista.Visible = true;

                combo_sucursal.Enabled = true;
                txt_fecha1.Enabled = true;
                txt_fecha2.Enabled = true;
                cmd_consultar.Enabled = true;
                cmd_listar.Enabled = true;
                cmd_imprimir.Enabled = true;

                txt_cargos.Visible = true;
                txt_abonos.Visible = true;
                txt_debe.Visible = true;
                txt_haber.Visible = true;
                txt_dif_debe.Visible = true;
                txt_dif_haber.Visible = true;

                Grid_Lista.Focus();
            }
        }

        private async void cmd_consultar_Click(object sender, System.EventArgs e)
        {
            // Row 0 is the grid's fixed header, so a data row must be selected; otherwise the
            // handler only beeps.
            if (Grid_Lista.Row > 0)
            {
                // The selected summary row's cliente value limits the movement query to that one
                // entry.
                long sclient = Mycls.tolng(Grid_Lista[Grid_Lista.Row, "cliente"]);
                DateTime sfecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime sfecha2 = Mycls.todate(txt_fecha2.Value);
                int ssuc = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));

                try
                {
                    loadcircle.Start();
                    string sservlet = "";
                    if (combo_tipocons.Text == "CARTERA")
                    {
                        sservlet = m_modulo + "_reps_rescompcont_cartera_movs";
                    }
                    else if (combo_tipocons.Text == "ANTICIPOS")
                    {
                        sservlet = m_modulo + "_reps_rescompcont_anticipos_movs";
                    }
                    else if (combo_tipocons.Text == "VOUCHERS")
                    {
                        sservlet = m_modulo + "_reps_rescompcont_voucher_movs";
                    }
                    string sparam = "suc=" + ssuc.ToString() + "&fecha1=" + sfecha1.ToString("yyyy-MM-dd") + "&fecha2=" + sfecha2.ToString("yyyy-MM-dd") + "&client=" + sclient.ToString();

                    mod_apiresp resp = await this.clscom.Api_Get(m_srv, sservlet, sparam);
                    if (resp.valido == true)
                    {
                        DataSet ds = JsonConvert.DeserializeObject<System.Data.DataSet>(resp.content);
                        Grid_Movs.DataSource = ds.Tables["movimientos"];

                        Grid_Movs.Col = 0;
                        DateTime sorden = DateTime.MinValue;
                        decimal stotdebe = 0;
                        decimal stothaber = 0;
                        bool sgris = false;
                        // Rows run from 1 because row 0 is the header. Consecutive rows with the
                        // same esttmp_fecha form a group, and the group sums (esttmp_debe −
                        // esttmp_cont_debe) and (esttmp_haber − esttmp_cont_haber). For example,
                        // two same-date rows with debe 100 and 50 and cont_debe 100 and 0 leave
                        // 50, which is written to dif_debe on the group's last row.
                        for (int i = 1; i <= Grid_Movs.Rows.Count - 1; i++)
                        {
                            // sorden starts at MinValue, so the first row opens a group; i > 1
                            // stops a write for a group that does not exist yet. Only adjacent
                            // rows are grouped, so equal dates separated by another date count as
                            // separate groups.
                            if (sorden != Mycls.todate(Grid_Movs[i, "esttmp_fecha"]))
                            {
                                if (i > 1)
                                {
                                    // A zero difference leaves the cell as the server sent it, so
                                    // only mismatches get filled in.
                                    if (stotdebe != 0)
                                    {
                                        Grid_Movs[i - 1, "dif_debe"] = stotdebe;
                                    }

                                    if (stothaber != 0)
                                    {
                                        Grid_Movs[i - 1, "dif_haber"] = stothaber;
                                    }
                                }

                                // Toggling before coloring gives the first group White, the next
                                // the light cyan, and so on alternating by group.
                                sgris = !sgris;
                                stotdebe = 0;
                                stothaber = 0;
                            }
                            Grid_Movs.Rows[i].StyleNew.BackColor = (sgris == true ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(226, 253, 254));

                            stotdebe = stotdebe + Mycls.todec(Grid_Movs[i, "esttmp_debe"]) - Mycls.todec(Grid_Movs[i, "esttmp_cont_debe"]);
                            stothaber = stothaber + Mycls.todec(Grid_Movs[i, "esttmp_haber"]) - Mycls.todec(Grid_Movs[i, "esttmp_cont_haber"]);

                            sorden = Mycls.todate(Grid_Movs[i, "esttmp_fecha"]);
                        }
                        // The last group never meets a date change inside the loop, so its
                        // differences are written here on the final row. With no data rows both
                        // sums stay 0 and nothing is written.
                        if (stotdebe != 0)
                        {
                            Grid_Movs[Grid_Movs.Rows.Count - 1, "dif_debe"] = stotdebe;
                        }
                        if (stothaber != 0)
                        {
                            Grid_Movs[Grid_Movs.Rows.Count - 1, "dif_haber"] = stothaber;
                        }

                        // Detail mode is entered only after a valid response; on failure the form
                        // stays in list mode.
                        Grid_Lista.Visible = false;
                        Grid_Movs.Visible = true;

                        combo_sucursal.Enabled = false;
                        txt_fecha1.Enabled = false;
                        txt_fecha2.Enabled = false;
                        // Disabling cmd_consultar is the marker that the form KeyDown handler and
                        // cmd_close_Click test to know detail mode is active.
                        cmd_consultar.Enabled = false;
                        cmd_listar.Enabled = false;
                        cmd_imprimir.Enabled = false;

                        txt_cargos.Visible = false;
                        txt_abonos.Visible = false;
                        txt_debe.Visible = false;
                        txt_haber.Visible = false;
                        txt_dif_debe.Visible = false;
                        txt_dif_haber.Visible = false;

                        Grid_Movs.Focus();
                    }
                }
                catch (Exception ex)
                {
                    this.clscom.msgerror_ex(ex);
                }

                loadcircle.Stop();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                // F5 works only in list mode; in detail mode the summary grid is hidden and
                // cmd_consultar is disabled.
                if (cmd_consultar.Enabled == true)
                {
                    cmd_consultar.PerformClick();
                }
            }
        }

        /// <summary>
        /// Runs synchronously. The button stays disabled until the report call returns, so a second
        /// Ctrl+P or click cannot start another print meanwhile.
        /// </summary>
        private void cmd_imprimir_Click(object sender, System.EventArgs e)
        {
            loadcircle.Start();
            cmd_imprimir.Enabled = false;
            try
            {
                DateTime sfecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime sfecha2 = Mycls.todate(txt_fecha2.Value);
                int ssuc = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));

                string sparam = "suc=" + ssuc.ToString() + "&fecha1=" + sfecha1.ToString("yyyy-MM-dd") + "&fecha2=" + sfecha2.ToString("yyyy-MM-dd") + "&isrep=1";
                clscom.Report_Init(m_srv, m_modulo + "_reps_rescompcont_voucher", sparam, "comparativo", "");
                if (ssuc > 0)
                {
                    // Passes the visible "NN - description" text from column 0, and only for a
                    // real branch; the blank row with value 0 adds no sucursal parameter.
                    clscom.Report_Addparam("sucursal", combo_sucursal.Columns[0].CellValue(combo_sucursal.SelectedIndex).ToString());
                }
                // The printed period uses dd/MM/yyyy, unlike the yyyy-MM-dd sent to the server.
                clscom.Report_Addparam("periodo", sfecha1.ToString("dd/MM/yyyy") + " AL " + sfecha2.ToString("dd/MM/yyyy"));
                clscom.Report_PrintExt2("", "", true, true);    
            }
            catch (Exception ex)
            {
                this.clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        private void combo_sucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The designer also wires combo_tipocons to this handler.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void combo_grupo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        
        private void txt_fecha2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_buscar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// A changed start date moves the end date to the last day of that month (a start in
        /// mid-April gives April 30) and empties the summary so it never shows figures for another
        /// period. Both stored dates are refreshed because the end date may have just changed.
        /// </summary>
        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            if (lastdate1 != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                Grid_Lista.DataSource = new DataTable();
            }
            lastdate1 = Mycls.todate(txt_fecha1.Value);
            lastdate2 = Mycls.todate(txt_fecha2.Value);
        }

        /// <summary>
        /// Changing the end date only empties the summary grid; the start date is not touched.
        /// </summary>
        private void txt_fecha2_Validating(object sender, CancelEventArgs e)
        {
            if (lastdate2 != Mycls.todate(txt_fecha2.Value))
            {
                Grid_Lista.DataSource = new DataTable();
            }
            lastdate2 = Mycls.todate(txt_fecha2.Value);
        }

        /// <summary>
        /// Attached to combo_sucursal's RowChange in the designer, so picking another branch
        /// empties the summary grid.
        /// </summary>
        private void combo_bodega_RowChange(object sender, EventArgs e)
        {
            Grid_Lista.DataSource = new DataTable();
        }


    }
}
