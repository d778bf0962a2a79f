/*
 * Collects a report kind, a withholding type, a date range and a printer, then asks the srv_comp
 * service to print the withholdings report. When the form is shown, it fetches the server's
 * current date to prefill the range, loads the printers and fills the two fixed lists. lastfecha
 * remembers the accepted start date, so validation moves the end date only when the start date
 * really changes. Printing and the Ctrl+Shift+G JSON dump both read the same controls, show the
 * spinner while they run, and re-enable the print button after catching and reporting any
 * exception.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class comp_rep_retenciones : System.Windows.Forms.Form
    {
        /// <summary>
        /// Start date last accepted. It is compared in txt_fecha1_Validating so that leaving the
        /// field without changing it keeps a hand-edited end date.
        /// </summary>
        private DateTime lastfecha;

        private sam3_apiclass clscom = new sam3_apiclass();

        public comp_rep_retenciones()
        {
            InitializeComponent();
        }

        private void fact_rep_xvend_resfacts_Load(System.Object sender, System.EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Stopped at load so the spinner only shows while a print or JSON request runs.
            this.loadcircle.Stop();
        }

        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Esc is swallowed even when a dropdown is open, but it closes the form only if
                // none of the three lists is dropped down.
                if ((combo_tiporet.DroppedDown == false) && (combo_reporte.DroppedDown == false) && (combo_impresora.DroppedDown == false))
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if ((e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
            else if ((e.KeyCode == Keys.G && e.Alt == false && e.Shift == true && e.Control == true))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                GenerarJSon();
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(System.Object sender, System.EventArgs e)
        {
            var retlista = await clscom.Api_Get("srv_comp", "comp_reps_general_init", "", true, e_servidor.central);
            // If the init call fails, the dates and printer list stay empty, but the two fixed
            // lists below are still loaded.
            if (retlista.valido)
            {
                JObject jsonresp = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(retlista.content);
                // Example: if the server date is the 17th of a month, the range runs from the 1st
                // to the 17th of that month.
                txt_fecha1.Value = Mycls.datebeginofmonth(Mycls.todate(jsonresp["config"].First["FECHAACTUAL"]));
                // Kept equal to the prefilled start date so the first validation of txt_fecha1
                // does not replace the server-given end date.
                lastfecha = Mycls.datebeginofmonth(Mycls.todate(jsonresp["config"].First["FECHAACTUAL"]));
                txt_fecha2.Value = Mycls.todate(jsonresp["config"].First["FECHAACTUAL"]); ;
                clscom.App_CargarImpresoras(combo_impresora);
            }
            CargarListas();
        }

        private void CargarListas()
        {
            combo_reporte.ClearItems();
            // Each item is "text;code". Column 0 is shown and the hidden column 1 holds the code
            // sent to the service.
            combo_reporte.AddItem("DETALLE;D");
            combo_reporte.AddItem("RESUMEN;R");
            combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_reporte.Splits[0].DisplayColumns[1].Visible = false;
            combo_reporte.SelectedIndex = 0;

            combo_tiporet.ClearItems();
            // An empty code means no withholding filter. cmd_imprimir checks for this empty code
            // to skip the retencion caption.
            combo_tiporet.AddItem("[TODAS];");
            combo_tiporet.AddItem("RENTA;R");
            combo_tiporet.AddItem("IVA;I");
            combo_tiporet.Splits[0].DisplayColumns[0].Width = 120;
            combo_tiporet.Splits[0].DisplayColumns[1].Visible = false;
            combo_tiporet.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cmd_imprimir_Click(object sender, System.EventArgs e)
        {
            loadcircle.Start();
            cmd_imprimir.Enabled = false;
            try
            {
                var fecha1 = Mycls.todate(txt_fecha1.Value);
                var fecha2 = Mycls.todate(txt_fecha2.Value);
                string reporte = combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();
                string reporte_ret = combo_tiporet.Columns[1].CellValue(combo_tiporet.SelectedIndex).ToString();
                string strparam = "rep=" + reporte + "&ret=" + reporte_ret;
                strparam += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_comp", "comp_rep_retenciones", strparam, "tmp_comp_retenciones", "", "", "");
                if (reporte_ret != "")
                {
                    // The visible name, such as RENTA, goes to the report as a caption only when a
                    // specific type is chosen.
                    clscom.Report_Addparam("retencion", combo_tiporet.Columns[0].CellValue(combo_tiporet.SelectedIndex).ToString());
                }

                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                // The printer is identified by the text in column 0 of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        private async void GenerarJSon()
        {
            loadcircle.Start();
            cmd_imprimir.Enabled = false;
            try
            {
                var fecha1 = Mycls.todate(txt_fecha1.Value);
                var fecha2 = Mycls.todate(txt_fecha2.Value);
                string reporte = combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();
                string reporte_ret = combo_tiporet.Columns[1].CellValue(combo_tiporet.SelectedIndex).ToString();
                // Unlike printing, the query carries only ret and the dates. The report's hidden
                // code is passed as the second argument of Api_Get.
                string strparam = "ret=" + reporte_ret;

                strparam += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

                var retlista = await clscom.Api_Get("srv_comp", reporte, strparam, true, e_servidor.central);
                if (retlista.valido)
                {
                    // Writes the response to a fixed path, then opens that path through the shell
                    // so the default viewer for .txt files shows it.
                    System.IO.StreamWriter file = new System.IO.StreamWriter(@"d:\temp\json.txt");
                    file.Write(retlista.content.ToString());
                    file.Close();

                    var process = new System.Diagnostics.Process
                    {
                        StartInfo = new System.Diagnostics.ProcessStartInfo
                        {
                            FileName = @"d:\temp\json.txt",
                            UseShellExecute = true,
                            RedirectStandardOutput = false
                        }
                    };
                    process.Start();
                    process.Dispose();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Every input control shares this handler, which hands the key to
            // sam3_core.KeysProcessEvent.
            sam3_core.KeysProcessEvent(sender, e, true);
        }


        #region "Sector Fechas"

        private void txt_fecha1_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            // Only a real change of start date resets the end date, to Mycls.dateendofmonth of the
            // new start. Focus passing through unchanged leaves a hand-picked end date alone.
            if (lastfecha != Mycls.todate(txt_fecha1.Value))
            {
                lastfecha = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
            }
        }
        #endregion
    }

}
