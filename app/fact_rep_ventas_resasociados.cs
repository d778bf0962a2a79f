/*
 * Collects a branch, a unit (quantities or values), two date periods and a printer, then asks the
 * server to print the associated sales summary. When the form is shown, it loads the branches and
 * the server's current date, and sets period 1 to the month before that date and period 2 to the
 * month before period 1. Branch lookups by F5 or by typing both read the branch table loaded at
 * that time. Each date and branch box keeps its last accepted value in Tag, so its Validated
 * handler only recalculates when the user has actually changed the entry. The window position is
 * saved per user when the form closes and restored on load.
 */
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_rep_ventas_resasociados : Form
    {
        public fact_rep_ventas_resasociados()
        {
            InitializeComponent();
        }

        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Filled in the Shown handler; if the init request is not valid it stays null and is still
        /// passed to the branch lookups.
        /// </summary>
        private DataTable dt_sucursales;
        private DataTable dt_grupos;

        private void fact_rep_xvend_resfacts_Load(System.Object sender, System.EventArgs e)
        {
            // The designer position is the default when no saved setting exists.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
        }
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
        private void fact_rep_xvend_resfacts_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                // Salir con Escape
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Escape is swallowed either way; the form only closes when the printer list is
                // not dropped down.
                if (!combo_impresora.DroppedDown)
                    cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                // Imprimir con F10
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// Async, so the form is already visible while the init request runs; the spinner that Load
        /// stopped is not restarted here.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(System.Object sender, System.EventArgs e)
        {
            // Example: if the server date is in March, period 1 becomes the whole of February and
            // period 2 the whole of January.
            var x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=1&cajas=1", true);
            if (x.valido == true)
            {
                JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(data["mant_sucursales"].ToString());
                dt_grupos = JsonConvert.DeserializeObject<DataTable>(data["fact_grupos"].ToString());

                // Rango de fechas
                txt_fecha2.Value = Mycls.dateendofmonth(Mycls.todate(data["config"].First["FECHAACTUAL"]).AddMonths(-1));
                // Tag holds the same start date, so txt_fecha1_Validated does not rebuild the
                // periods until the user edits it.
                txt_fecha1.Tag = Mycls.datebeginofmonth(txt_fecha2.Value);
                txt_fecha1.Value = Mycls.datebeginofmonth(txt_fecha2.Value);
                txt_fechaant2.Value = Mycls.todate(txt_fecha1.Value).AddDays(-1);
                txt_fechaant1.Value = Mycls.datebeginofmonth(txt_fechaant2.Value);

                clscom.App_CargarImpresoras(combo_impresora);
            }
            // Runs even when the init request fails, so the unit list is always filled.
            CargarListas();
        }

        private void CargarListas()
        {
            combo_unidad.ClearItems();
            // Each item is "display;code"; column 1 holds the code sent to the server and is
            // hidden below.
            combo_unidad.AddItem("CANTIDADES;CANTIDADES");
            combo_unidad.AddItem("VALORES $;VALORES");
            combo_unidad.Splits[0].DisplayColumns[0].Width = 120;
            combo_unidad.Splits[0].DisplayColumns[1].Visible = false;
            // Selecting the first item keeps the unit from being empty on print.
            combo_unidad.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Disabled while printing; the spinner stops and the button comes back after the
                // try/catch, so a failure is shown and the form stays usable.
                cmd_imprimir.Enabled = false;
                loadcircle.Start();

                // Fechas
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                DateTime fechaant1 = Mycls.todate(txt_fechaant1.Value);
                DateTime fechaant2 = Mycls.todate(txt_fechaant2.Value);

                // Sucursal
                int sucursal = Mycls.toint(txt_sucursal.Value);
                // Sends the hidden code ("CANTIDADES" or "VALORES"), while the report label below
                // uses the visible text.
                string unidad = combo_unidad.Columns[1].CellValue(combo_unidad.SelectedIndex).ToString();

                // Impresora y opciones
                string tipopc = combo_impresora.Columns[1].CellValue(combo_impresora.SelectedIndex).ToString();
                if (tipopc == "G")
                {
                    // Grafica
                    // Tipo de grafica
                    var template = combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString();
                }

                // Parametros para el reporte
                string param = "suc=" + sucursal.ToString() + "&unidad=" + unidad;
                // Dates go to the server as yyyy-MM-dd, while the report labels use dd/MM/yyyy.
                param = param + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                param = param + "&fechaant1=" + fechaant1.ToString("yyyy-MM-dd") + "&fechaant2=" + fechaant2.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_fact", "fact_rep_ventas_resasociados", param, "fact_fact_det", "", "", "");
                // The branch label is added only for a branch number above zero.
                if (sucursal > 0)
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                clscom.Report_Addparam("unidad", combo_unidad.Text);
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                clscom.Report_Addparam("periodo2", fechaant1.ToString("dd/MM/yyyy") + " AL " + fechaant2.ToString("dd/MM/yyyy"));
                // Column 0 of the selected printer row names the output target.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Shared key handling for the date and combo inputs is delegated to sam3_core.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_sucursal_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F5 opens the branch picker over the loaded table; only a found result
                // (encontrado == 1) changes the fields.
                var x = clscom.Lista_SucursalesDT(dt_sucursales);
                if (x.encontrado == 1)
                {
                    // Setting Tag too keeps txt_sucursal_Validated from searching again for the
                    // same number.
                    txt_sucursal.Tag = x.suc_numero;
                    txt_sucursal.Value = x.suc_numero;
                    txt_sucursal_desc.Text = x.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_sucursal_Validated(System.Object sender, System.EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                // The search result replaces the number, Tag and description, so the box always
                // ends up showing whatever branch number the search returns.
                var x = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
                txt_sucursal.Tag = x.suc_numero;
                txt_sucursal.Value = x.suc_numero;
                txt_sucursal_desc.Text = x.suc_descripcion;
            }
        }

        private void txt_fecha1_Validated(System.Object sender, System.EventArgs e)
        {
            // Fecha 1
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                // Generar 2da fecha
                txt_fecha1.Tag = txt_fecha1.Value;
                // Example: start set to the 10th of a month gives fecha2 the last day of that
                // month and period 2 the whole previous month; fecha1 itself is not moved to day
                // 1.
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fechaant2.Value = Mycls.todate(Mycls.datebeginofmonth(txt_fecha1.Value)).AddDays(-1);
                txt_fechaant1.Value = Mycls.datebeginofmonth(txt_fechaant2.Value);
            }
        }
    }
}
