/*
 * Shows a sales dashboard that compares two periods, with one line chart and three bar charts. On
 * load the form restores its saved window position and size, fetches the filter lists from the
 * srv_fact service, and fills the seller, group, sector, segment, line and branch combos. It then
 * fills the period-type combo, whose row change rebuilds both period combos as months or as years.
 * Actualizar (or F8) reads the hidden key of every combo, calls the dashboard endpoint once, and
 * redraws all four charts from the eight lists it returns. The line chart's X labels are looked up
 * at draw time in chartdata_ventresult, so that field must hold the current points.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Newtonsoft.Json.Linq;
using System.Drawing;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Chart;

namespace sam3_api
{
    public partial class fact_estad_dashboard_vtasper_sf : Form
    {
        /// <summary>
        /// Holds the PERMISO_MANTENIMIENTO value from the first row of the "config" array in the
        /// init response; it stays empty if that request is not valid.
        /// </summary>
        string permiso_mantenimiento = "";
        /// <summary>
        /// One API client instance shared by the init request in Load and every dashboard request
        /// in Cargar_Estadistica.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Points last plotted on chart_principal. chart_principal_ChartFormatAxisLabel reads this
        /// field to turn each numeric X tick into a text label. It starts empty, so ticks drawn
        /// before the first refresh get blank labels.
        /// </summary>
        List<sam3_theme_chartdata_result> chartdata_ventresult = new List<sam3_theme_chartdata_result>();


        public fact_estad_dashboard_vtasper_sf()
        {
            InitializeComponent();
        }

        private async void fact_cons_retesxfacts_Load(object sender, EventArgs e)
        {
            // Position and size come back from per-user settings under this form's Name. Left and
            // top fall back to the designer values, and width and height to 946x550. FormClosed
            // writes the same four keys.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Width = sam3_core.GetSettingUsrInt(this.Name, "width", 946);
            this.Height = sam3_core.GetSettingUsrInt(this.Name, "height", 550);

            // The spinner runs until every combo and chart has been set up below. An exception
            // from the awaited call would skip the Stop at the end of this method.
            loadcircle.Start();

            // cargar la data
            var rr = await clscom.Api_Get("srv_fact", "fact_cons_estadistica_init", "vendedor=1&grupo=1&sector=1&segmento=1&linea=1");
            // The filter combos are filled only when the init request succeeds. Otherwise they
            // stay empty, while the period-type combo below is still filled.
            if (rr.valido)
            {
                JObject dataresponse = JsonConvert.DeserializeObject<JObject>(rr.content);
                // The "config" value is read as an array, and only the PERMISO_MANTENIMIENTO field
                // of its first element is kept.
                permiso_mantenimiento = dataresponse["config"].First["PERMISO_MANTENIMIENTO"].ToString();

                CargarVendedores((JArray)dataresponse["rol_empleados"]);
                CargarGrupos((JArray)dataresponse["fact_grupos"]);
                CargarSectores((JArray)dataresponse["cxc_sectores"]);
                CargarSegmentos((JArray)dataresponse["cxc_segmentos"]);
               CargarLineas((JArray)dataresponse["inv_lineas"]);
                // The branch combo is filled by the shared API class rather than by a local Cargar
                // method.
                clscom.App_CargarSucursales((JArray)dataresponse["mant_sucursales"], combo_sucursal, true);
            }

            // cargar los combos .
            CargarTiposPeriodo();

            // inicializar gráficas
            sam3_styles.ChartInicializar(chart_principal, "Estadística de Ventas", Color.Gray, Color.LightGray ,true);
            // The three breakdown charts get transparent colours and false for the last flag,
            // while the main chart gets gray tones and true.
            sam3_styles.ChartInicializar(chart_sucursales, "Ventas por sucursales", Color.Transparent, Color.Transparent, false);
            sam3_styles.ChartInicializar(chart_segmentos, "Ventas por segmentos", Color.Transparent, Color.Transparent, false);
            sam3_styles.ChartInicializar(chart_sectores, "Ventas por sectores", Color.Transparent, Color.Transparent, false);

            // This Stop is reached only if nothing above throws.
            loadcircle.Stop();
        }

        private void fact_cons_retesxfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Geometry is not saved while the form is minimized, because Left and Top then hold
            // off-screen values that would restore the window out of view.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
                sam3_core.SaveSettingUsrInt(this.Name, "width", this.Width);
                sam3_core.SaveSettingUsrInt(this.Name, "height", this.Height);
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this handler sees every key before the focused
        /// control does.
        /// </summary>
        private void fact_cons_retesxfacts_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is always swallowed. It closes the form only when the period drop-down is not
            // open; otherwise the key just closes nothing and the list stays as it is.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                if (combo_periodo.DroppedDown == false) { cmd_close.PerformClick(); return; }
            }
            if (e.KeyCode == Keys.F8 && !e.Control && !e.Shift && !e.Alt)
            {
                // F8 is consumed only when the refresh button is enabled. Otherwise it passes
                // through to the focused control.
                if (cmd_actualizar.Enabled)
                {
                    e.SuppressKeyPress = true; e.Handled = true;
                    cmd_actualizar.PerformClick();
                    return;
                }
            }
            // Ctrl+E is swallowed so that no child control receives it.
            if (e.KeyCode == Keys.E && e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true; e.Handled = true;
            }
        }

        /// <summary>
        /// Each AddItem string is "display;key". Column 0 is shown and column 1 is hidden, and the
        /// key is what cmd_actualizar_Click and Cargar_Estadistica read. The two key values MENSUAL
        /// and ANUAL must match the string tests in combo_tipoperiodo_RowChange and
        /// Cargar_Estadistica. Selecting index 0 makes MENSUAL the starting type.
        /// </summary>
        private void CargarTiposPeriodo()
        {
            combo_tipoperiodo.ClearItems();
            combo_tipoperiodo.AddItem("MENSUAL" + ";" + "MENSUAL");
            combo_tipoperiodo.AddItem("ANUAL" + ";" + "ANUAL");

            combo_tipoperiodo.Splits[0].DisplayColumns[0].Width = 100;
            combo_tipoperiodo.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipoperiodo.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds a blank first row with key 0, then one row per employee, showing the full name with
        /// the employee number as the hidden key. Index 0 is selected, so 0 is sent as vend when no
        /// seller is chosen. The list is not cleared first, so a second call would add duplicates.
        /// </summary>
        private void CargarVendedores(JArray vendedores)
        {
            combo_vendedor.AddItem(";0");
            foreach (JToken relacion in vendedores)
            {
                combo_vendedor.AddItem(relacion["empl_nombre_comp"] + ";" + relacion["empl_numero"].ToString());
            }

            combo_vendedor.Splits[0].DisplayColumns[0].Width = 200;
            combo_vendedor.Splits[0].DisplayColumns[1].Visible = false;
            combo_vendedor.SelectedIndex = 0;
        }

        /// <summary>
        /// Same pattern as CargarVendedores. There is a blank row with key 0, then one row per
        /// group with its description shown and grupo_numero hidden, and the blank row is selected.
        /// </summary>
        private void CargarGrupos(JArray tabla)
        {
            combo_grupo.AddItem(";0");
            foreach (JToken x in tabla)
            {
                combo_grupo.AddItem(x["grupo_descripcion"] + ";" + x["grupo_numero"].ToString());
            }

            combo_grupo.Splits[0].DisplayColumns[0].Width = 100;
            combo_grupo.Splits[0].DisplayColumns[1].Visible = false;
            combo_grupo.SelectedIndex = 0;
        }

        /// <summary>
        /// Same pattern for sectors. sect_descripcion is shown, sect_numero is the hidden key, and
        /// the blank row with key 0 is selected.
        /// </summary>
        private void CargarSectores(JArray tabla)
        {
            combo_sector.AddItem(";0");
            foreach (JToken x in tabla)
            {
                combo_sector.AddItem(x["sect_descripcion"] + ";" + x["sect_numero"].ToString());
            }

            combo_sector.Splits[0].DisplayColumns[0].Width = 100;
            combo_sector.Splits[0].DisplayColumns[1].Visible = false;
            combo_sector.SelectedIndex = 0;
        }

        /// <summary>
        /// Same pattern for segments. seg_descripcion is shown, seg_numero is the hidden key, and
        /// the blank row with key 0 is selected.
        /// </summary>
        private void CargarSegmentos(JArray tabla)
        {
            combo_segmento.AddItem(";0");
            foreach (JToken x in tabla)
            {
                combo_segmento.AddItem(x["seg_descripcion"] + ";" + x["seg_numero"].ToString());
            }

            combo_segmento.Splits[0].DisplayColumns[0].Width = 100;
            combo_segmento.Splits[0].DisplayColumns[1].Visible = false;
            combo_segmento.SelectedIndex = 0;
        }

        /// <summary>
        /// Same pattern for product lines. linea_nombre is shown, linea_num is the hidden key, and
        /// the blank row with key 0 is selected.
        /// </summary>
        private void CargarLineas(JArray tabla)
        {
            combo_linea.AddItem(";0");
            foreach (JToken x in tabla)
            {
                combo_linea.AddItem(x["linea_nombre"] + ";" + x["linea_num"].ToString());
            }

            combo_linea.Splits[0].DisplayColumns[0].Width = 100;
            combo_linea.Splits[0].DisplayColumns[1].Visible = false;
            combo_linea.SelectedIndex = 0;
        }

        private void CargarPeriodos_Mensual()
        {
            // Index 0 is a blank slot, so DateTime.Month (1 to 12) indexes the month abbreviation
            // directly.
            string[] meses = new string[] { "", "ENE", "FEB", "MAR", "ABR", "MAY", "JUN", "JUL", "AGO", "SEP", "OCT", "NOV", "DIC" };
            DateTime fechaX;

            fechaX = DateTime.Now.Date;
            combo_periodo.ClearItems();
            // Adds 24 months, newest first, starting with the current month. The hidden key is
            // always "MM/YYYY" with a two-digit month, and Cargar_Estadistica relies on this when
            // it reads Substring(0,2) and Substring(3,4).
            for (int K = 24; K >= 1; K--)
            {
                combo_periodo.AddItem(meses[fechaX.Month] + "/" + fechaX.Year.ToString() + ";" + fechaX.Month.ToString("00") + "/" + fechaX.Year.ToString());
                fechaX = fechaX.AddMonths(-1);
            }
            combo_periodo.Splits[0].DisplayColumns[0].Width = 100;
            combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
            combo_periodo.SelectedIndex = 0;

            // The comparison list starts one month earlier and also has 24 entries. Because of
            // this, the same index in both combos selects a month and the month before it. For
            // example, index 3 is three months back in combo_periodo and four months back in
            // combo_periodo2.
            fechaX = DateTime.Now.Date;
            fechaX = fechaX.AddMonths(-1);
            combo_periodo2.ClearItems();
            for (int K = 24; K >= 1; K--)
            {
                combo_periodo2.AddItem(meses[fechaX.Month] + "/" + fechaX.Year.ToString() + ";" + fechaX.Month.ToString("00") + "/" + fechaX.Year.ToString());
                fechaX = fechaX.AddMonths(-1);
            }
            combo_periodo2.Splits[0].DisplayColumns[0].Width = 100;
            combo_periodo2.Splits[0].DisplayColumns[1].Visible = false;
            combo_periodo2.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds 11 years, from the current year back ten years. The key and the display text are
        /// the same four-digit year, which Cargar_Estadistica passes to Mycls.toint.
        /// </summary>
        private void CargarPeriodos_Anual()
        {
            int ano = DateTime.Now.Year;

            combo_periodo.ClearItems();
            for (int K = 0;K <= 10;K++)
            {
                combo_periodo.AddItem((ano - K).ToString() + ";" + (ano - K).ToString());
            }
            combo_periodo.Splits[0].DisplayColumns[0].Width = 100;
            combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
            combo_periodo.SelectedIndex = 0;

            // The comparison list starts one year earlier, so index k pairs a year with the year
            // before it.
            ano = DateTime.Now.Year-1;
            combo_periodo2.ClearItems();
            for (int K = 0; K <= 10; K++)
            {
                combo_periodo2.AddItem((ano - K).ToString() + ";" + (ano - K).ToString());
            }
            combo_periodo2.Splits[0].DisplayColumns[0].Width = 100;
            combo_periodo2.Splits[0].DisplayColumns[1].Visible = false;
            combo_periodo2.SelectedIndex = 0;
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            // Nothing is loaded when no period type is selected. All other combos are read inside
            // Cargar_Estadistica without such a check.
            if (combo_tipoperiodo.SelectedIndex >= 0)
            {
                string tipoperiodo =combo_tipoperiodo.Columns[1].CellValue(combo_tipoperiodo.SelectedIndex).ToString();
                Cargar_Estadistica();
            }
        }

        /// <summary>
        /// Wired to panel2's Paint event in the designer; it draws nothing.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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

        private void txt_fecha1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer wires this handler to the KeyDown of every filter combo, so key handling
        /// for all of them goes through sam3_core.KeysProcessEvent with the same true flag.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the comparison combo at the same index as the main period combo. Because its list
        /// starts one step earlier, this selects the preceding month or year. The ListCount check
        /// avoids setting an index while the comparison list is still empty.
        /// </summary>
        private void combo_periodo_RowChange(object sender, EventArgs e)
        {
            if (combo_periodo2.ListCount > 0)
            {
                combo_periodo2.SelectedIndex = combo_periodo.SelectedIndex;
            }
        }

        /// <summary>
        /// Rebuilds both period lists whenever the period type changes, which also resets both
        /// selections to index 0. Any key other than MENSUAL or ANUAL leaves the lists unchanged.
        /// </summary>
        private void combo_tipoperiodo_RowChange(object sender, EventArgs e)
        {
            if (combo_tipoperiodo.SelectedIndex >= 0)
            {
                string tipoperiodo = combo_tipoperiodo.Columns[1].CellValue(combo_tipoperiodo.SelectedIndex).ToString();
                if (tipoperiodo == "MENSUAL") { CargarPeriodos_Mensual(); }
                if (tipoperiodo == "ANUAL") { CargarPeriodos_Anual(); }
            }
        }

        private void chart_sucursales_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// carga los datos para la estadistica
        /// </summary>
        private async void Cargar_Estadistica()
        {
            // Every combo is read at its SelectedIndex through the hidden column 1, so each one
            // needs a selected row before this runs.
            string tipoperiodo = combo_tipoperiodo.Columns[1].CellValue(combo_tipoperiodo.SelectedIndex).ToString();
            string periodo = combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex).ToString();
            string periodo2 = combo_periodo2.Columns[1].CellValue(combo_periodo2.SelectedIndex).ToString();
            long vend = Mycls.tolng(combo_vendedor.Columns[1].CellValue(combo_vendedor.SelectedIndex));
            int suc = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
            int grupo = Mycls.toint(combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex));
            int segmento = Mycls.toint(combo_segmento.Columns[1].CellValue(combo_segmento.SelectedIndex));
            int sector = Mycls.toint(combo_sector.Columns[1].CellValue(combo_sector.SelectedIndex));
            int linea = Mycls.toint(combo_linea.Columns[1].CellValue(combo_linea.SelectedIndex));

            try
            {
                loadcircle.Start();

                // The filter query sends each hidden key as text. Blank filter rows go as 0, and
                // the period keys go as "MM/YYYY" or "YYYY", depending on the type.
                string ps = "tipoperiodo=" + tipoperiodo + "&periodo=" + periodo + "&periodo2=" + periodo2 + "&vend=" + vend.ToString()+ "&suc=" + suc.ToString();
                ps += "&grupo=" + grupo.ToString() + "&sector=" + sector.ToString() + "&segmento=" + segmento.ToString() + "&linea=" + linea.ToString();

                var dataresponse = await clscom.Api_Get("srv_fact", "fact_cons_estadistica_dashboard_vtaper", ps);
                if (dataresponse.valido)
                {
                    JObject result = JsonConvert.DeserializeObject<JObject>(dataresponse.content);

                    // Each chart takes two lists from the response: suffix 1 belongs to
                    // combo_periodo and suffix 2 to combo_periodo2. A missing key in the response
                    // makes result[...] null, and the exception is shown by the catch below.
                    List<sam3_theme_chartdata> ventas1 = JsonConvert.DeserializeObject<List<sam3_theme_chartdata>>(result["ventas1"].ToString());
                    List<sam3_theme_chartdata> ventas2 = JsonConvert.DeserializeObject<List<sam3_theme_chartdata>>(result["ventas2"].ToString());
                    List<sam3_theme_chartdata> sucursales1 = JsonConvert.DeserializeObject<List<sam3_theme_chartdata>>(result["sucursales1"].ToString());
                    List<sam3_theme_chartdata> sucursales2 = JsonConvert.DeserializeObject<List<sam3_theme_chartdata>>(result["sucursales2"].ToString());
                    List<sam3_theme_chartdata> segmentos1 = JsonConvert.DeserializeObject<List<sam3_theme_chartdata>>(result["segmentos1"].ToString());
                    List<sam3_theme_chartdata> segmentos2 = JsonConvert.DeserializeObject<List<sam3_theme_chartdata>>(result["segmentos2"].ToString());
                    List<sam3_theme_chartdata> sectores1 = JsonConvert.DeserializeObject<List<sam3_theme_chartdata>>(result["sectores1"].ToString());
                    List<sam3_theme_chartdata> sectores2 = JsonConvert.DeserializeObject<List<sam3_theme_chartdata>>(result["sectores2"].ToString());

                    DateTime endDate = DateTime.MinValue;
                    if (tipoperiodo == "MENSUAL")
                    {
                        // Builds the last day of the month from the "MM/YYYY" key: Substring(3,4)
                        // is the year and Substring(0,2) is the month. The second assignment
                        // replaces the first with the comparison period's date.
                        endDate = Mycls.dateendofmonth(new DateTime(Mycls.toint(periodo.Substring(3, 4)), Mycls.toint(periodo.Substring(0, 2)), 1));

                        endDate = Mycls.dateendofmonth(new DateTime(Mycls.toint(periodo2.Substring(3, 4)), Mycls.toint(periodo2.Substring(0, 2)), 1));
                    }
                    if (tipoperiodo == "ANUAL")
                    {
                        // For yearly periods the key is the year itself, and the end date becomes
                        // the end of that year. The comparison year again overwrites the first
                        // value.
                        endDate = Mycls.dateendofyear(new DateTime(Mycls.toint(periodo), 1, 1));

                        endDate = Mycls.dateendofyear(new DateTime(Mycls.toint(periodo2), 1, 1));
                    }

                    double vmin, vmax, vscale;

                    // ventas
                    chart_principal.Text = "Ventas periodo "+tipoperiodo.ToLower()+": "+combo_periodo.Text +" vs "+combo_periodo2.Text;
                    chart_principal.Series.Clear();
                    // The X axis is titled DIAS for monthly comparisons and MESES for yearly ones.
                    chart_principal.PrimaryXAxis.Title = (tipoperiodo == "MENSUAL" ? "DIAS" : (tipoperiodo == "ANUAL" ? "MESES" : ""));
                    if (tipoperiodo == "MENSUAL")
                    {
                        // The X range reaches one past the highest indice in either list, with a
                        // tick every 5. For example, if the largest indice is 31 the axis runs
                        // 0..32. Either list may be empty, in which case it counts as 0.
                        double maxdata = Math.Max(ventas1.Any() ? ventas1.Max(x => x.indice) : 0, ventas2.Any() ? ventas2.Max(x => x.indice) : 0);

                        chart_principal.PrimaryXAxis.RangeType = ChartAxisRangeType.Set;
                        chart_principal.PrimaryXAxis.Range = new MinMaxInfo(0, maxdata + 1, 5);
                        chart_principal.PrimaryXAxis.RangePaddingType = ChartAxisRangePaddingType.None;
                        chart_principal.PrimaryXAxis.ValueType = ChartValueType.Double;
                    }
                    else{
                        chart_principal.PrimaryXAxis.RangeType = ChartAxisRangeType.Set;
                        // Yearly mode always shows 0..13 with a tick every 1, which leaves an
                        // empty slot on each side of indices 1 to 12.
                        chart_principal.PrimaryXAxis.Range = new MinMaxInfo(0,13,1);
                        chart_principal.PrimaryXAxis.RangePaddingType = ChartAxisRangePaddingType.None;
                        chart_principal.PrimaryXAxis.ValueType = ChartValueType.Double;
                    }
                    chart_principal.PrimaryXAxis.LabelRotate = false;
                    chart_principal.PrimaryXAxis.LabelRotateAngle = 90;

                    chart_principal.PrimaryYAxis.Title = "Ventas en US$";
                    chart_principal.PrimaryYAxis.Format = "#,##0";
                    // Both min and max take 0 for an empty list, so the axis always includes zero.
                    vmin = Math.Min(ventas1.Any() ? ventas1.Min(x => x.valor1) : 0,ventas2.Any() ? ventas2.Min(x => x.valor1) : 0);
                    vmax = Math.Max(ventas1.Any() ? ventas1.Max(x => x.valor1) : 0,ventas2.Any() ? ventas2.Max(x => x.valor1) : 0);
                    // The tick interval is Mycls.RedondearEscala applied to a tenth of the
                    // maximum. If that returns 1000 for a maximum of 10,000, the axis runs from 0
                    // (or from a negative minimum) to 10,500 in steps of 1000, leaving half a step
                    // of headroom.
                    vscale = Mycls.RedondearEscala(vmax / 10);
                    chart_principal.PrimaryYAxis.RangeType = ChartAxisRangeType.Set;
                    chart_principal.PrimaryYAxis.Range = new MinMaxInfo((vmin < 0 ? vmin : 0), vmax + vscale / 2, vscale);
                    chart_principal.PrimaryYAxis.Inversed = false;
                    // The series for combo_periodo is blue with circle markers, and the comparison
                    // series below is orange with square markers. The bar charts use the same two
                    // colours for the same two periods.
                    ChartSeries cs1 = new ChartSeries(combo_periodo.Text);
                    cs1.SortPoints = false; cs1.Text = combo_periodo.Text;
                    cs1.Type = ChartSeriesType.Spline;
                    cs1.Style.Border.Width = 2; cs1.Style.Interior = new BrushInfo(Color.FromArgb(136, 189, 230));
                    cs1.Style.Border.Color = Color.FromArgb(136, 189, 230);
                    cs1.Style.Symbol.Color = Color.FromArgb(136, 189, 230);
                    cs1.Style.Symbol.Border.Color = Color.FromArgb(127,161,188);
                    cs1.Style.Symbol.Size = new Size(7, 7);
                    // The tooltip shows the X index followed by the period's display text, then
                    // the Y value as currency with no decimals. In yearly mode the index is padded
                    // to two digits to read as a month.
                    if (tipoperiodo == "MENSUAL") { cs1.PointsToolTipFormat = "{3}/"+combo_periodo.Text +"\n{4:C0}"; }
                    if (tipoperiodo == "ANUAL") { cs1.PointsToolTipFormat = "{3:00}/" + combo_periodo.Text + "\n{4:C0}"; }
                    cs1.Style.Symbol.Shape = ChartSymbolShape.Circle;

                    ChartSeries cs2 = new ChartSeries(combo_periodo2.Text);
                    cs2.SortPoints = false; cs2.Text = combo_periodo2.Text;
                    cs2.Type = ChartSeriesType.Spline;
                    cs2.Style.Border.Width = 2; cs2.Style.Interior = new BrushInfo(Color.FromArgb(251, 178, 88));
                    cs2.Style.Border.Color = Color.FromArgb(251, 178, 88);
                    cs2.Style.Symbol.Color = Color.FromArgb(251, 178, 88);
                    cs2.Style.Symbol.Border.Color = Color.FromArgb(182, 134, 74);
                    cs2.Style.Symbol.Size = new Size(7, 7);
                    if (tipoperiodo == "MENSUAL") { cs2.PointsToolTipFormat = "{3}/" + combo_periodo2.Text + "\n{4:C0}"; }
                    if (tipoperiodo == "ANUAL") { cs2.PointsToolTipFormat = "{3:00}/" + combo_periodo2.Text + "\n{4:C0}"; }
                    cs2.Style.Symbol.Shape = ChartSymbolShape.Square;

                    // Both lists are combined into one sequence in which each result carries an
                    // indice, both values and a description. The result is stored in the field
                    // before any point is plotted, because the axis-label handler looks up
                    // descriptions there while the chart draws.
                    chartdata_ventresult = sam3_styles.ChartProcesarDataStringX(ventas1, ventas2, 40, true);

                    // Both series get a point at every indice, so the two lines always share the
                    // same X positions.
                    foreach (sam3_theme_chartdata_result r in chartdata_ventresult)
                    {
                        cs1.Points.Add(r.indice, r.valor1);
                        cs2.Points.Add(r.indice, r.valor2);
                    }

                    chart_principal.Series.Add(cs1);
                    chart_principal.Series.Add(cs2);

                    // Legend items exist for both series once they are added, so this loop styles
                    // both legend entries.
                    for (int ik = 0; ik < chart_principal.Legend.Items.Length; ik++)
                    {
                        chart_principal.Legend.Items[ik].Spacing = 2;
                        chart_principal.Legend.Items[ik].TextAligment = Syncfusion.Windows.Forms.Chart.VerticalAlignment.Center;

                        chart_principal.Legend.Items[ik].BorderColor = Color.White;
                        chart_principal.Legend.Items[ik].Border.Width = 0;
                        chart_principal.Legend.Items[ik].Border.Color = Color.Transparent;
                    }

                    // ventas por sucursal
                    chart_sucursales.Text = "Ventas por sucursales";
                    // Old series are removed first, so repeated refreshes do not pile up bars.
                    chart_sucursales.Series.Clear();
                    chart_sucursales.PrimaryXAxis.LabelRotate = false;
                    // Unlike the main chart, the bar charts use automatic axis ranges and label
                    // their points with descripcion text.
                    chart_sucursales.PrimaryXAxis.RangeType = ChartAxisRangeType.Auto;
                    chart_sucursales.PrimaryXAxis.RangePaddingType = ChartAxisRangePaddingType.None;
                    chart_sucursales.PrimaryXAxis.Format = "#,##0";
                    chart_sucursales.PrimaryXAxis.Font = new Font("Segoe UI", 7.5f);

                    chart_sucursales.PrimaryYAxis.Inversed = false;
                    chart_sucursales.PrimaryYAxis.Font = new Font("Segoe UI", 7.5f);

                    ChartSeries cv1 = new ChartSeries();
                    cv1.SortPoints = false;
                    cv1.Type = ChartSeriesType.Bar;
                    cv1.Style.Interior = new BrushInfo(Color.FromArgb(136, 189, 230));
                    cv1.Style.Border.Color = Color.FromArgb(136, 189, 230);
                    cv1.Style.Symbol.Shape = ChartSymbolShape.None;

                    ChartSeries cv2 = new ChartSeries();
                    cv2.SortPoints = false;
                    cv2.Type = ChartSeriesType.Bar;
                    cv2.Style.Interior = new BrushInfo(Color.FromArgb(251, 178, 88));
                    cv2.Style.Border.Color = Color.FromArgb(251, 178, 88);
                    cv2.Style.Symbol.Shape = ChartSymbolShape.None;

                    // Branch totals of both periods are merged with arguments 12 and false,
                    // whereas the main chart passes 40 and true. Each result row feeds one bar
                    // pair, labelled with its description.
                    foreach (sam3_theme_chartdata_result r in sam3_styles.ChartProcesarDataStringX(sucursales1, sucursales2, 12, false))
                    {
                        cv1.Points.Add(r.descripcion, r.valor1);
                        cv2.Points.Add(r.descripcion, r.valor2);
                    }
                    // The comparison-period series is added before the selected-period series. The
                    // segment and sector charts keep the same order.
                    chart_sucursales.Series.Add(cv2);
                    chart_sucursales.Series.Add(cv1);

                    // ventas por segmento
                    chart_segmentos.Text = "Ventas por segmentos";
                    chart_segmentos.Series.Clear();
                    chart_segmentos.PrimaryXAxis.LabelRotate = false;
                    chart_segmentos.PrimaryXAxis.RangeType = ChartAxisRangeType.Auto;
                    chart_segmentos.PrimaryXAxis.RangePaddingType = ChartAxisRangePaddingType.None;
                    chart_segmentos.PrimaryXAxis.Format = "#,##0";
                    chart_segmentos.PrimaryXAxis.Font = new Font("Segoe UI", 7.5f);

                    chart_segmentos.PrimaryYAxis.Inversed = false;
                    chart_segmentos.PrimaryYAxis.Font = new Font("Segoe UI", 7.5f);

                    ChartSeries cv3 = new ChartSeries();
                    cv3.SortPoints = false;
                    cv3.Type = ChartSeriesType.Bar;
                    cv3.Style.Interior = new BrushInfo(Color.FromArgb(136, 189, 230));
                    cv3.Style.Border.Color = Color.FromArgb(136, 189, 230);
                    cv3.Style.Symbol.Shape = ChartSymbolShape.None;

                    ChartSeries cv4 = new ChartSeries();
                    cv4.SortPoints = false;
                    cv4.Type = ChartSeriesType.Bar;
                    cv4.Style.Interior = new BrushInfo(Color.FromArgb(251, 178, 88));
                    cv4.Style.Border.Color = Color.FromArgb(251, 178, 88);
                    cv4.Style.Symbol.Shape = ChartSymbolShape.None;

                    // Segment totals are merged the same way as branch totals, one bar pair per
                    // result row.
                    foreach (sam3_theme_chartdata_result r in sam3_styles.ChartProcesarDataStringX(segmentos1, segmentos2, 12, false))
                    {
                        cv3.Points.Add(r.descripcion, r.valor1);
                        cv4.Points.Add(r.descripcion, r.valor2);
                    }
                    chart_segmentos.Series.Add(cv4);
                    chart_segmentos.Series.Add(cv3);

                    // ventas por sector
                    chart_sectores.Text = "Ventas por sectores";
                    chart_sectores.Series.Clear();
                    chart_sectores.PrimaryXAxis.LabelRotate = false;
                    chart_sectores.PrimaryXAxis.RangeType = ChartAxisRangeType.Auto;
                    chart_sectores.PrimaryXAxis.RangePaddingType = ChartAxisRangePaddingType.None;
                    chart_sectores.PrimaryXAxis.Format = "#,##0";
                    chart_sectores.PrimaryXAxis.Font = new Font("Segoe UI", 7.5f);

                    chart_sectores.PrimaryYAxis.Inversed = false;
                    chart_sectores.PrimaryYAxis.Font = new Font("Segoe UI", 7.5f);

                    ChartSeries cv5 = new ChartSeries();
                    cv5.SortPoints = false;
                    cv5.Type = ChartSeriesType.Bar;
                    cv5.Style.Interior = new BrushInfo(Color.FromArgb(136, 189, 230));
                    cv5.Style.Border.Color = Color.FromArgb(136, 189, 230);
                    cv5.Style.Symbol.Shape = ChartSymbolShape.None;

                    ChartSeries cv6 = new ChartSeries();
                    cv6.SortPoints = false;
                    cv6.Type = ChartSeriesType.Bar;
                    cv6.Style.Interior = new BrushInfo(Color.FromArgb(251, 178, 88));
                    cv6.Style.Border.Color = Color.FromArgb(251, 178, 88);
                    cv6.Style.Symbol.Shape = ChartSymbolShape.None;

                    // Sector totals are merged the same way, one bar pair per result row.
                    foreach (sam3_theme_chartdata_result r in sam3_styles.ChartProcesarDataStringX(sectores1, sectores2, 12, false))
                    {
                        cv5.Points.Add(r.descripcion, r.valor1);
                        cv6.Points.Add(r.descripcion, r.valor2);
                    }
                    chart_sectores.Series.Add(cv6);
                    chart_sectores.Series.Add(cv5);
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }
            // Runs after both success and a caught exception, because the catch only shows the
            // error.
            loadcircle.Stop();
        }

        /// <summary>
        /// Only horizontal-axis labels are replaced. Each numeric tick is parsed with Mycls.toint
        /// and matched to a stored point by indice. A matching point supplies its description, and
        /// ticks with no point, such as 0 and the padding slot at the end, become blank.
        /// </summary>
        private void chart_principal_ChartFormatAxisLabel(object sender, ChartFormatAxisLabelEventArgs e)
        {
            if (e.AxisOrientation == ChartOrientation.Horizontal)
            {
                var resultado = chartdata_ventresult.FirstOrDefault(x => x.indice == Mycls.toint(e.Label));
                if (resultado != null) { e.Label = resultado.descripcion; } else { e.Label = ""; }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Wired to chart_principal's Click event in the designer; it does nothing.
        /// </summary>
        private void chart_principal_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to chart_principal's KeyDown event in the designer; it does nothing.
        /// </summary>
        private void chart_principal_KeyDown(object sender, KeyEventArgs e)
        {

        }
    }
}
