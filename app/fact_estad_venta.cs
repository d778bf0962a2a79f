/*
 * Shows sales statistics as a column chart: the user picks a statistic type, a period, a branch
 * and optionally a salesperson, and the refresh button fetches matching data from the server and
 * draws it. On load the form restores its saved geometry and fetches initial data that fills the
 * branch list. It then fills the statistic list and the period list, in that order, because the
 * period choices depend on the selected statistic code. Each list item carries a visible caption
 * in column 0 and a hidden code in column 1, and that code picks both the loader method and the
 * query sent. The salesperson box keeps its last confirmed number in Tag, so validation only looks
 * the employee up again when the number actually changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using tormerix;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1List;
using System.Drawing;
using Syncfusion.Windows.Forms.Chart;

namespace sam3_api
{
public partial class fact_estad_venta : Form
{
    public fact_estad_venta()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Read from the first entry of the init response's "config" array at load; stays an empty
    /// string when that request is not valid.
    /// </summary>
    string permiso_mantenimiento = "";
    /// <summary>
    /// Shared helper for every server call on this form, plus branch loading, employee lookup and
    /// error display.
    /// </summary>
    sam3_apiclass clscom = new sam3_apiclass();
    #region "FUNCIONES"
    /// <summary>
    /// Wired to the form's Load event. Every combo must be filled here before refresh is used,
    /// since the refresh handler and loaders read SelectedIndex and column 1 of each combo.
    /// </summary>
    private async void fact_cons_retesxfacts_Load(object sender, EventArgs e)
    {
        // The third argument is the fallback when no per-user setting exists, so a first run opens
        // at the designer position and at 946 by 550.
        Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
        Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);
        Width = sam3_core.GetSettingUsrInt(this.Name, "width", 946);
        Height = sam3_core.GetSettingUsrInt(this.Name, "height", 550);
        // Started before the first await so the spinner shows while the init request is pending.
        loadcircle.Start();
        mod_apiresp jsonmain = await clscom.Api_Get("srv_fact", "fact_cons_estadistica_init");
        // When the response is not valid the branch combo is left empty and the permission string
        // keeps its empty value; the statistic and period lists are still filled below.
        if (jsonmain.valido)
        {
            // datos iniciales 
            JObject jsondata = JsonConvert.DeserializeObject<JObject>(jsonmain.content);
            // permisos
            permiso_mantenimiento = jsondata["config"].First["PERMISO_MANTENIMIENTO"].ToString();
            // lista sucursales
            clscom.App_CargarSucursales((JArray)jsondata["mant_sucursales"], combo_sucursal, true);
        }
        // Must run before CargarPeriodos, which reads the statistic code selected here (index 0,
        // "CANALES") to decide which periods to offer.
        CargarTipoEstad();
        CargarPeriodos();
        sam3_styles.ChartInicializar(chart_principal, "Estadística de Ventas", Color.Gray,Color.LightGray, true, ChartDock.Left);

        // finalizando
        loadcircle.Stop();
    }

    /// <summary>
    /// Persists the geometry that the Load handler reads back under the same form name and keys.
    /// </summary>
    private void fact_cons_retesxfacts_FormClosed(object sender, FormClosedEventArgs e)
    {

        // A minimized window reports coordinates far off screen, so saving them would restore the
        // form out of view next time.
        if (this.WindowState != FormWindowState.Minimized)
        {
            //Guardando posición y tamaño del formulario
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            sam3_core.SaveSettingUsrInt(this.Name, "width", this.Width);
            sam3_core.SaveSettingUsrInt(this.Name, "height", this.Height);
        }
    }

    private void fact_cons_retesxfacts_KeyDown(object sender, KeyEventArgs e)
    {
        // Only a bare Escape closes; with any modifier held the key passes through untouched.
        if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
        {
            e.SuppressKeyPress = true;
            e.Handled = true;
            // While the period list is dropped down, Escape is still consumed but the form stays
            // open.
            if (combo_periodo.DroppedDown == false)
            {
                cmd_close.PerformClick();
            }
        }
        else if (e.KeyCode == Keys.F8 && e.Control == false && e.Shift == false && e.Alt == false && cmd_actualizar.Enabled == true)
        {
            e.SuppressKeyPress = true;
            e.Handled = true;
            cmd_actualizar.PerformClick();

        }
        else if (e.KeyCode == Keys.E && e.Control == true && e.Shift == false && e.Alt == false)
        {
            e.SuppressKeyPress = true;
            e.Handled = true;

        }


    }

    /// <summary>
    /// Fills the statistic selector. Column 1's codes "CANALES", "DIAS" and "MESES" are the exact
    /// strings CargarPeriodos and cmd_actualizar_Click compare against, so they must stay in sync.
    /// </summary>
    private void CargarTipoEstad()
    {
        // The semicolon splits each item into two columns: caption before it, code after it.
        combo_estadistica.AddItem("CANAL DE VENTAS;CANALES");
        combo_estadistica.AddItem("POR DIAS DE LA SEMANA;DIAS");
        combo_estadistica.AddItem("POR MESES DEL AÑO;MESES");
        // Column layout is set after adding items, which is when the two columns exist; the code
        // column is hidden but still readable through CellValue.
        combo_estadistica.Splits[0].DisplayColumns[0].Width = 200;
        combo_estadistica.Splits[0].DisplayColumns[1].Visible = false;
        combo_estadistica.SelectedIndex = 0;
    }
    /// <summary>
    /// Rebuilds the period list for the currently selected statistic code.
    /// </summary>
    private void CargarPeriodos()
    {
        string codigo = (string)combo_estadistica.Columns[1].CellValue(combo_estadistica.SelectedIndex);
        // Cleared first so calling this again replaces the list instead of appending to it.
        combo_periodo.ClearItems();

        // Channel and weekday statistics share day-based periods; the hidden codes are day counts
        // such as "7" or keywords such as "AYER", and they are sent verbatim as the periodo
        // parameter.
        if (codigo == "CANALES" || codigo == "DIAS")
        {
            combo_periodo.AddItem("HOY;1");
            combo_periodo.AddItem("AYER;AYER");
            combo_periodo.AddItem("DESDE AYER;2");
            combo_periodo.AddItem("ULTIMOS 7 DIAS;7");
            combo_periodo.AddItem("ULTIMOS 15 DIAS;15");
            combo_periodo.AddItem("ULTIMOS 30 DIAS;30");
            combo_periodo.AddItem("ULTIMOS 60 DIAS;60");
            combo_periodo.AddItem("ULTIMOS 90 DIAS;90");
            combo_periodo.AddItem("ULTIMOS 180 DIAS;180");
            combo_periodo.AddItem("ESTE AÑO;ESTE AÑO");
            combo_periodo.AddItem("EL AÑO PASADO;AÑO PASADO");
        }
        else if (codigo == "MESES")
        {
            combo_periodo.AddItem("6 MESES;6 MESES");
            combo_periodo.AddItem("12 MESES;12 MESES");
            combo_periodo.AddItem("ESTE AÑO;ESTE AÑO");
            combo_periodo.AddItem("EL AÑO PASADO;AÑO PASADO");
            combo_periodo.AddItem("ESTE AÑO+AÑO PASAD;2 AÑOS");
            combo_periodo.AddItem("ESTE AÑO+2 AÑOS;3 AÑOS");
        }
        // Guards the layout and selection, which would fail on an empty list; with an unknown code
        // the list stays empty.
        if (combo_periodo.ListCount > 0)
        {
            combo_periodo.Splits[0].DisplayColumns[0].Width = 120;
            combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
            combo_periodo.SelectedIndex = 0;
        }
    }
    /// <summary>
    /// Dispatches on the hidden statistic code; any other code does nothing.
    /// </summary>
    private void cmd_actualizar_Click(object sender, EventArgs e)
    {
        string codigo = (string)combo_estadistica.Columns[1].CellValue(combo_estadistica.SelectedIndex);
        if (codigo == "CANALES")
        {
            Cargar_Canales();
        }
        else if (codigo == "DIAS")
        {
            Cargar_Dias();
        }
        else if (codigo == "MESES")
        {
            Cargar_Meses();
        }

    }

    /// <summary>
    /// Loads channel sales and draws three column series, total plus two breakdowns, per channel.
    /// </summary>
    private async void Cargar_Canales()
    {
        string periodo = (string)combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex);
        // The branch id is taken from the hidden second column of the selected branch row.
        int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
        long vendedor = Mycls.tolng(txt_vendedor.Value); // vendedor null=todos los vendedores
        try
        {
            loadcircle.Start();
            // Example: period "7", branch 2 and salesperson 0 give "periodo=7&suc=2&vend=0".
            string gets = $"periodo={periodo}&suc={sucursal}&vend={vendedor}";
            mod_apiresp jsonmain = await clscom.Api_Get("srv_fact", "fact_cons_estadistica_canales", gets);
            if (jsonmain.valido)
            {
                JObject jsondata = JsonConvert.DeserializeObject<JObject>(jsonmain.content);
                // The "ventas" array is re-serialized to text and deserialized into the typed
                // chart rows.
                List<sam3_theme_chartdata> ventas = JsonConvert.DeserializeObject<List<sam3_theme_chartdata>>(jsondata["ventas"].ToString());
                // Shows the "registros" string from the first config entry of the response.
                label_periodo.Text = (string)jsondata["config"][0]["registros"];
                chart_principal.Text = "Estadística por Canal de venta";
                // Clears the previous run's series so results from different statistics never
                // stack.
                chart_principal.Series.Clear();
                chart_principal.Legend.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);

                chart_principal.PrimaryXAxis.Title = "Canales";
                chart_principal.PrimaryXAxis.RangeType = ChartAxisRangeType.Auto;
                chart_principal.PrimaryXAxis.RangePaddingType = ChartAxisRangePaddingType.Calculate;
                chart_principal.PrimaryXAxis.LabelRotate = true;
                chart_principal.PrimaryXAxis.LabelRotateAngle = 325;
                chart_principal.PrimaryYAxis.Title = "Ventas en US$";
                chart_principal.PrimaryYAxis.Format = "#,##0";
                chart_principal.PrimaryYAxis.RangeType = ChartAxisRangeType.Auto;
                chart_principal.PrimaryYAxis.RangePaddingType = ChartAxisRangePaddingType.Calculate;
                chart_principal.PrimaryYAxis.Inversed = false;
                chart_principal.Rotation = 60;

                // creando serie
                ChartSeries Total = new ChartSeries("V.Total", ChartSeriesType.Column);
                // Keeps points in the order they arrive rather than letting the chart reorder
                // them.
                Total.SortPoints = false;
                Total.Text = Total.Name;
                // The interior color of the chart series is set.
                Total.Style.Interior = new Syncfusion.Drawing.BrushInfo(Color.FromArgb(136, 189, 230));
                // The Border color of the chart series is set.
                Total.Style.Border.Color = Color.FromArgb(127, 161, 188);
                // The size of the border is set.
                Total.Style.Border.Width = 2;
                //Tooltip
                Total.Style.Symbol.Shape = ChartSymbolShape.None;
                // C0 is the .NET currency format with no decimals, so tooltips show whole amounts.
                Total.PointsToolTipFormat = "{4:C0}";

                // Despite the variable name, this series plots valor1 under the legend label
                // "V.Recurrente".
                ChartSeries NoRecurrente = new ChartSeries("V.Recurrente", ChartSeriesType.Column);
                NoRecurrente.SortPoints = false;
                NoRecurrente.Text = NoRecurrente.Name;
                // The interior color of the chart series is set.
                NoRecurrente.Style.Interior = new Syncfusion.Drawing.BrushInfo(Color.FromArgb(251, 178, 88));
                // The Border color of the chart series is set.
                NoRecurrente.Style.Border.Color = Color.FromArgb(231, 158, 68);
                // The size of the border is set.
                NoRecurrente.Style.Border.Width = 2;
                //Tooltip
                NoRecurrente.Style.Symbol.Shape = ChartSymbolShape.None;
                NoRecurrente.PointsToolTipFormat = "{4:C0}";

                ChartSeries Casual = new ChartSeries("V.Casual", ChartSeriesType.Column);
                Casual.SortPoints = false;
                Casual.Text = Casual.Name;
                // The interior color of the chart series is set.
                Casual.Style.Interior = new Syncfusion.Drawing.BrushInfo(Color.FromArgb(148, 213, 111));
                // The Border color of the chart series is set.
                Casual.Style.Border.Color = Color.FromArgb(118, 183, 81);
                // The size of the border is set.
                Casual.Style.Border.Width = 2;
                //Tooltip
                Casual.Style.Symbol.Shape = ChartSymbolShape.None;
                Casual.PointsToolTipFormat = "{4:C0}";
                // The rows are passed through the shared compression helper with arguments 1 and
                // 10, and only its result is plotted, not the raw list.
                List<sam3_theme_chartdata> listaventas = sam3_styles.ChartComprimirData(ventas, 1, 10);
                // Every row adds one point to each of the three series with the same category,
                // keeping the series aligned column by column.
                foreach (sam3_theme_chartdata item in listaventas)
                {
                    Total.Points.Add(item.descripcion, item.valortotal);
                    NoRecurrente.Points.Add(item.descripcion, item.valor1);
                    Casual.Points.Add(item.descripcion, item.valor2);
                }
                // Series are added in this order, which sets their drawing and legend order.
                chart_principal.Series.Add(Total);
                chart_principal.Series.Add(NoRecurrente);
                chart_principal.Series.Add(Casual);


                // Runs after the series are added, so the legend has one item per series to style.
                for (int i = 0; i < chart_principal.Legend.Items.Length; i++)
                {
                    chart_principal.Legend.Items[i].Spacing = 2;
                    chart_principal.Legend.Items[i].TextAligment = VerticalAlignment.Bottom;
                    chart_principal.Legend.Items[i].BorderColor = Color.Black;
                    chart_principal.Legend.Items[i].Border.Width = 0;
                    chart_principal.Legend.Items[i].Border.Color = Color.Black;
                }
            }

        }
        catch (Exception ex)
        {
            // Any failure in parsing or drawing is reported through the shared error display
            // instead of escaping the async void method.
            clscom.msgerror_ex(ex);
        }
        // Outside the try, so the spinner stops after success, an invalid response or a caught
        // exception.
        loadcircle.Stop();
    }

    /// <summary>
    /// Same flow as Cargar_Canales but against the weekday endpoint and with a single series.
    /// </summary>
    private async void Cargar_Dias()
    {
        string periodo = (string)combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex);
        int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
        long vendedor = Mycls.tolng(txt_vendedor.Value); // vendedor null=todos los vendedores
        try
        {
            loadcircle.Start();
            string gets = $"periodo={periodo}&suc={sucursal}&vend={vendedor}";
            mod_apiresp jsonmain = await clscom.Api_Get("srv_fact", "fact_cons_estadistica_dias", gets);
            if (jsonmain.valido)
            {
                JObject jsondata = JsonConvert.DeserializeObject<JObject>(jsonmain.content);
                List<sam3_theme_chartdata> ventas = JsonConvert.DeserializeObject<List<sam3_theme_chartdata>>(jsondata["ventas"].ToString());
                label_periodo.Text = (string)jsondata["config"][0]["registros"];
                chart_principal.Text = "Estadística de Venta por Días de la semana";
                chart_principal.Series.Clear();
                chart_principal.Legend.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);

                chart_principal.PrimaryXAxis.Title = "Días";
                chart_principal.PrimaryXAxis.RangeType = ChartAxisRangeType.Auto;
                chart_principal.PrimaryXAxis.RangePaddingType = ChartAxisRangePaddingType.Calculate;
                chart_principal.PrimaryXAxis.LabelRotate = true;
                chart_principal.PrimaryXAxis.LabelRotateAngle = 325;
                chart_principal.PrimaryYAxis.Title = "Ventas en US$";
                chart_principal.PrimaryYAxis.Format = "#,##0";
                chart_principal.PrimaryYAxis.RangeType = ChartAxisRangeType.Auto;
                chart_principal.PrimaryYAxis.RangePaddingType = ChartAxisRangePaddingType.Calculate;
                chart_principal.PrimaryYAxis.Inversed = false;
                chart_principal.Rotation = 60;

                // creando serie
                ChartSeries Total = new ChartSeries("Ventas", ChartSeriesType.Column);
                Total.SortPoints = false;
                Total.Text = Total.Name;
                // The interior color of the chart series is set.
                Total.Style.Interior = new Syncfusion.Drawing.BrushInfo(Color.FromArgb(136, 189, 230));
                // The Border color of the chart series is set.
                Total.Style.Border.Color = Color.FromArgb(127, 161, 188);
                // The size of the border is set.
                Total.Style.Border.Width = 2;
                //Tooltip
                Total.Style.Symbol.Shape = ChartSymbolShape.None;
                Total.PointsToolTipFormat = "{4:C0}";

                // Rows are plotted as received, without compression, using only valor1.
                foreach (sam3_theme_chartdata item in ventas)
                {
                    Total.Points.Add(item.descripcion, item.valor1);
                }
                chart_principal.Series.Add(Total);


                for (int i = 0; i < chart_principal.Legend.Items.Length; i++)
                {
                    chart_principal.Legend.Items[i].Spacing = 2;
                    chart_principal.Legend.Items[i].TextAligment = VerticalAlignment.Bottom;
                    chart_principal.Legend.Items[i].BorderColor = Color.Black;
                    chart_principal.Legend.Items[i].Border.Width = 0;
                    chart_principal.Legend.Items[i].Border.Color = Color.Black;
                }
            }

        }
        catch (Exception ex)
        {
            clscom.msgerror_ex(ex);
        }
        loadcircle.Stop();
    }
    /// <summary>
    /// Same single-series flow as Cargar_Dias, against the monthly endpoint.
    /// </summary>
    private async void Cargar_Meses()
    {
        string periodo = (string)combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex);
        int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
        long vendedor = Mycls.tolng(txt_vendedor.Value); // vendedor null=todos los vendedores
        try
        {
            loadcircle.Start();
            string gets = $"periodo={periodo}&suc={sucursal}&vend={vendedor}";
            mod_apiresp jsonmain = await clscom.Api_Get("srv_fact", "fact_cons_estadistica_meses", gets);
            if (jsonmain.valido)
            {
                JObject jsondata = JsonConvert.DeserializeObject<JObject>(jsonmain.content);
                List<sam3_theme_chartdata> ventas = JsonConvert.DeserializeObject<List<sam3_theme_chartdata>>(jsondata["ventas"].ToString());
                label_periodo.Text = (string)jsondata["config"][0]["registros"];
                chart_principal.Text = "Estadística de Ventas por meses del año";
                chart_principal.Series.Clear();
                chart_principal.Legend.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);

                chart_principal.PrimaryXAxis.Title = "Meses";
                chart_principal.PrimaryXAxis.RangeType = ChartAxisRangeType.Auto;
                chart_principal.PrimaryXAxis.RangePaddingType = ChartAxisRangePaddingType.Calculate;
                chart_principal.PrimaryXAxis.LabelRotate = true;
                chart_principal.PrimaryXAxis.LabelRotateAngle = 325;
                chart_principal.PrimaryYAxis.Title = "Ventas en US$";
                chart_principal.PrimaryYAxis.Format = "#,##0";
                chart_principal.PrimaryYAxis.RangeType = ChartAxisRangeType.Auto;
                chart_principal.PrimaryYAxis.RangePaddingType = ChartAxisRangePaddingType.Calculate;
                chart_principal.PrimaryYAxis.Inversed = false;
                chart_principal.Rotation = 60;

                // creando serie
                ChartSeries Total = new ChartSeries("Ventas", ChartSeriesType.Column);
                Total.SortPoints = false;
                Total.Text = Total.Name;
                // The interior color of the chart series is set.
                Total.Style.Interior = new Syncfusion.Drawing.BrushInfo(Color.FromArgb(136, 189, 230));
                // The Border color of the chart series is set.
                Total.Style.Border.Color = Color.FromArgb(127, 161, 188);
                // The size of the border is set.
                Total.Style.Border.Width = 2;
                //Tooltip
                Total.Style.Symbol.Shape = ChartSymbolShape.None;
                Total.PointsToolTipFormat = "{4:C0}";

                // One column per returned row from valor1, in server order since SortPoints is
                // false.
                foreach (sam3_theme_chartdata item in ventas)
                {
                    Total.Points.Add(item.descripcion, item.valor1);
                }
                chart_principal.Series.Add(Total);


                for (int i = 0; i < chart_principal.Legend.Items.Length; i++)
                {
                    chart_principal.Legend.Items[i].Spacing = 2;
                    chart_principal.Legend.Items[i].TextAligment = VerticalAlignment.Bottom;
                    chart_principal.Legend.Items[i].BorderColor = Color.Black;
                    chart_principal.Legend.Items[i].Border.Width = 0;
                    chart_principal.Legend.Items[i].Border.Color = Color.Black;
                }
            }

        }
        catch (Exception ex)
        {
            clscom.msgerror_ex(ex);
        }
        loadcircle.Stop();
    }
    #endregion
    #region "CONTROLES"

    /// <summary>
    /// Also reached through Escape in the form's KeyDown handler via PerformClick.
    /// </summary>
    private void cmd_close_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void combo_sucursal_KeyDown(object sender, KeyEventArgs e)
    {
        // Delegates to the shared key handling with the same flag that every input on this form
        // passes.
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
    /// The handler the designer wires to all three combos.
    /// </summary>
    private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
    {
        sam3_core.KeysProcessEvent(sender, e, true);

    }


    #endregion

    /// <summary>
    /// F5 opens the employee picker. Every other key, and F5 while read-only or with a modifier,
    /// goes to the shared key handling.
    /// </summary>
    private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && !txt_vendedor.ReadOnly)
        {
            e.Handled = true; e.SuppressKeyPress = true;
            SamServer.mod_rol_empleados_mini result = clscom.Lista_Empleados();
            // Fields are only filled when the picker reports a hit (encontrado 1); otherwise the
            // box is left as it was.
            if (result.encontrado == 1)
            {
                txt_vendedor.Value = result.empl_numero;
                // Tag is updated together with Value so the following Validated sees no change and
                // skips a second lookup.
                txt_vendedor.Tag = result.empl_numero;
                txt_vendedor_nombre.Text = result.empl_nombre_comp;
                // Moves focus onward, which also fires validation on this box.
                SendKeys.Send("{TAB}");
            }
        }
        else
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
    }

    /// <summary>
    /// Tag holds the last confirmed number. Example: Tag 12 and typed 15 trigger a search that
    /// writes back the found number and name; typing 12 again skips the search.
    /// </summary>
    private async void txt_vendedor_Validated(object sender, EventArgs e)
    {
        if ((long)Mycls.tolng(txt_vendedor.Tag) != (long)Mycls.tolng(txt_vendedor.Value))
        {

            // Value and name are overwritten with whatever the search returns, so the box ends up
            // showing the number from the search result.
            SamServer.mod_rol_empleados_mini result = await clscom.Search_Empleado(txt_vendedor.Value, true);
            txt_vendedor.Value = result.empl_numero;
            txt_vendedor_nombre.Text = result.empl_nombre_comp;
        }
        // Recorded after the possible lookup so the next validation compares against the confirmed
        // value.
        txt_vendedor.Tag = (long)Mycls.tolng(txt_vendedor.Value);

    }
}
}
