/*
 * Shows a read-only breakdown of one employee's daily work records for a period that ends on a
 * given date, loaded from the "srv_rol" service. Other code creates the form and calls
 * Transacc_Consultar with an employee and an end date. That method fills the header fields, adds
 * one grid row per record, colors rows by day type, and sums the recorded hours per multiplier.
 * The server sends validated hours and amounts, and these go into the totals panel. The print
 * button builds its report request from the employee and dates the query left in the fields. The
 * window position is saved per user on close and restored on load.
 */
using System;
using System.Windows.Forms;
using SamServer;
using tormerix;
using sam3_resources;

namespace sam3_api
{
    public partial class rol_cons_jornales_det : Form
    {
        /// <summary>
        /// Per-day-type cell styles; they stay null until form_Load creates them and
        /// Transacc_Consultar applies them, so the query should run after the form has loaded.
        /// </summary>
        private C1.Win.C1FlexGrid.CellStyle NewStyleSab;
        private C1.Win.C1FlexGrid.CellStyle NewStyleDom;
        private C1.Win.C1FlexGrid.CellStyle NewStyleFer;

        /// <summary>
        /// One API helper serves both the query and the print request, and also shows their errors.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public rol_cons_jornales_det()
        {
            InitializeComponent();
        }

        private void form_Load(object sender, System.EventArgs e)
        {
            // Restores the last saved position and falls back to the designer's position when
            // nothing has been saved.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Overrides the designer row sizes (default 19, max 31) so every row is a fixed 21
            // pixels.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent highlight and focus backgrounds keep the per-day colors visible, so the
            // selection shows only through the gray borders.
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;
            NewStyleSab = grid_lista.Styles.Add("NewStyleSab");
            NewStyleSab.ForeColor = System.Drawing.Color.Blue;
            NewStyleDom = grid_lista.Styles.Add("NewStyleDom");
            NewStyleDom.ForeColor = System.Drawing.Color.Red;
            NewStyleFer = grid_lista.Styles.Add("NewStyleFer");
            NewStyleFer.ForeColor = System.Drawing.Color.Red;
            // Holidays get a bold version of the style's font, so they differ from Sundays, which
            // are red but not bold.
            System.Drawing.Font font1 = NewStyleFer.Font;
            NewStyleFer.Font = new System.Drawing.Font(font1, System.Drawing.FontStyle.Bold);
        }

        private void form_Shown(object sender, System.EventArgs e)
        {
        }

        private void form_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The iif call just returns the condition; a minimized window's Left/Top do not give
            // its normal position, so nothing is saved then.
            if (sam3_core.iif<bool>(this.WindowState!=FormWindowState.Minimized,true,false))
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form before the focused
        /// control.
        /// </summary>
        private void form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //ESCAPE
            if ((e.KeyCode == Keys.Escape && (!e.Control) && (!e.Shift) && (!e.Alt)))
            {
                cmd_salir.PerformClick();
            }

            else
                //PRINT
                if ((e.KeyCode == Keys.P && e.Control && (!e.Shift) && (!e.Alt) && (cmd_imprimir.Enabled)))
                {
                    // Ctrl+P is honored only while the print button is enabled; it is disabled
                    // during a print, so a repeated press during a print is ignored.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_imprimir.PerformClick();
                }
        }

        /// <summary>
        /// The method is async void, so callers cannot await it and errors are reported inside it.
        /// The employee and end date are set before the request, so they show even if it fails.
        /// Setting Rows.Count to 1 keeps only the header row and clears earlier results.
        /// </summary>
        public async void Transacc_Consultar(long empleado,System.DateTime fecha)
        {
            
            txt_empleado.Value = empleado;
            txt_fecha2.Value = fecha;
            grid_lista.Rows.Count = 1;

            loadcircle.Start();

            try {
                string param01 = "empleado=" + empleado.ToString();
                // Builds the query string, for example "empleado=42&fechafinal=" followed by the
                // end date as yyyy-MM-dd.
                param01 = param01 + "&fechafinal=" + fecha.ToString("yyyy-MM-dd");
                var ret = await clscom.Api_Get("srv_rol", "rol_cons_jornales_get", param01, true);
                if (ret.valido)
                {
                    var oResp = Newtonsoft.Json.JsonConvert.DeserializeObject<grpmem_rol_jornales>(ret.content);
                    // When jornales is null, the name, start date, grid and recorded totals are
                    // left unchanged, but the header block below is still read.
                    if (oResp.jornales != null)
                    {
                        txt_empleado_nombre.Text = oResp.nombreempleado;
                        txt_fecha1.Value = oResp.fechaini;
                        txt_diasbase_global.Value = oResp.diaslaborables;
                        var datasrc = oResp.jornales;
                        decimal horasreal100 = 0, horasreal125 = 0, horasreal150 = 0, horasreal200 = 0;
                        foreach (mem_rol_jornales l in datasrc)
                        {
                            // AddItem appends a row with the employee in its first column; each
                            // later cell is addressed by the new last row index and the column
                            // names defined in the grid's ColumnInfo resource.
                            grid_lista.AddItem(l.jor_empleado.ToString());
                            grid_lista[grid_lista.Rows.Count - 1, "jor_fecha"] = l.jor_fecha;
                            grid_lista[grid_lista.Rows.Count - 1, "jor_turno"] = l.jor_turno;
                            grid_lista[grid_lista.Rows.Count - 1, "jor_feriado"] = l.jor_feriado;
                            grid_lista[grid_lista.Rows.Count - 1, "jor_tipodia"] = l.jor_tipodia;
                            grid_lista[grid_lista.Rows.Count - 1, "jor_cantidad"] = l.jor_cantidad;
                            // "00:00" means no clock-in mark, so the cell stays empty instead of
                            // showing midnight.
                            if (l.jor_hora_mar_in != "00:00")
                            {
                                grid_lista[grid_lista.Rows.Count - 1, "jor_hora_mar_in"] = l.jor_hora_mar_in;
                            }

                            if (l.jor_hora_marc_out != "00:00")
                            {
                                grid_lista[grid_lista.Rows.Count - 1, "jor_hora_marc_out"] = l.jor_hora_marc_out;
                            }

                            // Scheduled in/out are shown as a pair when either is non-zero, so a
                            // record with only an out time still shows both.
                            if ((l.jor_hora_in != "00:00") | (l.jor_hora_out != "00:00"))
                            {
                                grid_lista[grid_lista.Rows.Count - 1, "jor_hora_in"] = l.jor_hora_in;
                                grid_lista[grid_lista.Rows.Count - 1, "jor_hora_out"] = l.jor_hora_out;
                            }
                            grid_lista[grid_lista.Rows.Count - 1, "jor_horas_x1"] = l.jor_horas_x1;
                            grid_lista[grid_lista.Rows.Count - 1, "jor_horas_x1_25"] = l.jor_horas_x1_25;
                            grid_lista[grid_lista.Rows.Count - 1, "jor_horas_x1_5"] = l.jor_horas_x1_5;
                            grid_lista[grid_lista.Rows.Count - 1, "jor_horas_x2"] = l.jor_horas_x2;
                            grid_lista[grid_lista.Rows.Count - 1, "jor_multa"] = l.jor_multa;
                            grid_lista[grid_lista.Rows.Count - 1, "jor_comentarios"] = l.jor_comentarios;
                            // Only the date and day-type cells are colored: "SAB" blue, "DOM" red,
                            // "FER" red and bold; other codes keep the default style.
                            if (l.jor_tipodia == "SAB")
                            {
                                grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "jor_fecha", NewStyleSab);
                                grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "jor_tipodia", NewStyleSab);
                            }
                            if (l.jor_tipodia == "DOM")
                            {
                                grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "jor_fecha", NewStyleDom);
                                grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "jor_tipodia", NewStyleDom);
                            }
                            if (l.jor_tipodia == "FER")
                            {
                                grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "jor_fecha", NewStyleFer);
                                grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "jor_tipodia", NewStyleFer);
                            }
                            // Recorded hours are summed here from the rows, while the validated
                            // hours come from the server header, so the panel shows both for
                            // comparison. For example, x1 hours of 8, 8 and 4 give 20.
                            horasreal100 = horasreal100 + l.jor_horas_x1;
                            horasreal125 = horasreal125 + l.jor_horas_x1_25;
                            horasreal150 = horasreal150 + l.jor_horas_x1_5;
                            horasreal200 = horasreal200 + l.jor_horas_x2;
                        }
                        txt_horas_real_100.Value = horasreal100;
                        txt_horas_real_125.Value = horasreal125;
                        txt_horas_real_150.Value = horasreal150;
                        txt_horas_real_200.Value = horasreal200;
                    }

                    // With at least one data row, the cursor moves to the first row's jor_hora_in
                    // column.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Row = 1;
                        grid_lista.Col = grid_lista.Cols["jor_hora_in"].Index;
                    }

                    // Column-wide backgrounds separate the clock marks (gray) from the scheduled
                    // times; they are set again on each call.
                    grid_lista.Cols["jor_hora_mar_in"].StyleNew.BackColor = System.Drawing.Color.LightGray;
                    grid_lista.Cols["jor_hora_marc_out"].StyleNew.BackColor = System.Drawing.Color.LightGray;
                    grid_lista.Cols["jor_hora_in"].StyleNew.BackColor = sam3_styles.ColorBackInventarios1;
                    grid_lista.Cols["jor_hora_out"].StyleNew.BackColor = sam3_styles.ColorBackInventarios1;

                    txt_empl_sueldo.Value = oResp.jornales_head.jhead_sueldo;
                    txt_empl_anticprc.Value = oResp.jornales_head.jhead_anticprc;
                    // The overtime switch is on only when jhead_sobretiempo is exactly 1.
                    switch_empl_calhorasext.Checked = (oResp.jornales_head.jhead_sobretiempo == 1);
                    txt_empl_diasbase.Value = oResp.jornales_head.jhead_dias;
                    txt_empl_horasbase.Value = oResp.jornales_head.jhead_horasbase;
                    txt_valorhora.Value = oResp.jornales_head.jhead_valor_xhora;
                    txt_horas_valid_100.Value = oResp.jornales_head.jhead_horas_x1;
                    txt_horas_valid_125.Value = oResp.jornales_head.jhead_horas_x125;
                    txt_horas_valid_150.Value = oResp.jornales_head.jhead_horas_x150;
                    txt_horas_valid_200.Value = oResp.jornales_head.jhead_horas_x200;
                    txt_valor_100.Value = oResp.jornales_head.jhead_valor_x1;
                    txt_valor_125.Value = oResp.jornales_head.jhead_valor_x125;
                    txt_valor_150.Value = oResp.jornales_head.jhead_valor_x150;
                    txt_valor_200.Value = oResp.jornales_head.jhead_valor_x200;
                    // The base salary total equals the x1 amount. The overtime total adds the
                    // 1.25, 1.5 and 2 amounts, for example 10 + 20 + 30 = 60.
                    txt_total_sueldobase.Value = oResp.jornales_head.jhead_valor_x1;
                    txt_total_horasextras.Value = oResp.jornales_head.jhead_valor_x125+ oResp.jornales_head.jhead_valor_x150+ oResp.jornales_head.jhead_valor_x200;
                    
                }
            } catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Reached after both success and a caught error, so the spinner always stops.
            grid_lista.Focus();
            loadcircle.Stop();
        }

        private void GridLista_Click(object sender, System.EventArgs e)
        {

        }

        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Only the comments column forces its text editor to upper case.
            if (grid_lista.Cols[e.Col].Name == "jor_comentarios")
            {
                ((System.Windows.Forms.TextBox)grid_lista.Editor).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            }
        }

        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
        }

        private void grid_lista_Leave(object sender, System.EventArgs e)
        {
            
        }

        private void grid_lista_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
        }

        private void grid_lista_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Every edit attempt is cancelled, which keeps the grid display-only whatever the
            // other edit handlers do.
            e.Cancel = true;
        }

        private void grid_lista_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {

        }

        private void GridLista_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //F5
            if ((e.KeyValue == (int)Keys.F5 && (!e.Control) && (!e.Alt) && (!e.Shift)))
            {
                // F5 without modifiers is consumed here and triggers nothing.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

        }

        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Passes the key to the shared handler, which also receives the sender.
            sam3_core.KeysProcessEvent(sender, (System.Windows.Forms.KeyEventArgs)e, true);
        }

        private void cmd_salir_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        
        private void cmd_imprimir_Click(object sender, System.EventArgs e)
        {
            // Disabling the button also blocks the Ctrl+P path until the report finishes; it is
            // re-enabled after the try/catch whether or not printing failed.
            cmd_imprimir.Enabled = false;
            loadcircle.Start();
            try {
                // The period and employee come from the fields that Transacc_Consultar filled: the
                // start date from the server response and the end date from the caller. Without a
                // prior query they hold the designer defaults, such as employee 0.
                var fechaini=Mycls.todate(txt_fecha1.Value);
                var fechafin = Mycls.todate(txt_fecha2.Value);
                var empleado = Mycls.toint(txt_empleado.Value);

                // The "suc" and "dpto" values are always sent as 0; only the employee and the two
                // dates vary.
                string param01 = "suc=" + "0";
                param01 = param01 + "&dpto=" + "0";
                param01 = param01 + "&empleado=" + empleado.ToString();
                param01 = param01 + "&fechaini=" + fechaini.ToString("yyyy-MM-dd");
                param01 = param01 + "&fechafin=" + fechafin.ToString("yyyy-MM-dd");
                // Names the service, the report operation and the two data sets, header and
                // detail, that the report is built from.
                clscom.Report_Init("srv_rol", "rol_trans_jornales_print", param01, "rol_jornales_head", "rol_jornales");
                clscom.Report_PrintExt2();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }
    }
}
