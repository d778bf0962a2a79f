/*
 * A dialog that collects a report type, a document filter, a date range and a printer, then builds
 * a purchases summary report through the shared `sam3_apiclass` helper and prints it. On load it
 * restores the saved window position and fills the two fixed lists. On first show it asks the
 * server for its current date, presets the range from the first of that month to that date, and
 * loads the printers. Printing turns the selections into a query string for `Report_Init`, adds
 * the header parameters, then calls `Report_PrintExt2`. Ctrl+Shift+G fetches the raw data instead
 * and opens it as a text file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class comp_rep_rescompras : System.Windows.Forms.Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Last start date seen, so that `txt_fecha1_Validating` resets the end date only when the
        /// start date really changes.
        /// </summary>
        private DateTime lastfecha;
        public comp_rep_rescompras()
        {
            InitializeComponent();
        }

        private void fact_rep_xvend_resfacts_Load(object sender, System.EventArgs e)
        {
            // Position saved by `FormClosed` under this form's `Name`; the designer's `Left` and
            // `Top` are the fallback when nothing was saved.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
            CargarListas();
        }

        private void fact_rep_xvend_resfacts_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void fact_rep_xvend_resfacts_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Escape is swallowed either way, but it triggers Cancel only while neither date
                // picker nor the printer list is dropped down.
                if (!txt_fecha1.DroppedDown && !txt_fecha2.DroppedDown && !combo_impresora.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
            else if (e.KeyCode == Keys.G && !e.Alt && e.Shift && e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Hidden shortcut: exports the data as JSON instead of printing it.
                GenerarJSon();
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(System.Object sender, System.EventArgs e)
        {
            // If the init call is not valid, the dates keep their defaults and no printers are
            // loaded, but focus still goes to the start date.
            var x = await clscom.Api_Get("srv_comp", "comp_reps_general_init");
            if (x.valido == true)
            {
                var jsorg = JsonConvert.DeserializeObject<JObject>(x.content);
                // A server date on the 17th gives a range from the 1st of that month to the 17th.
                txt_fecha1.Value = Mycls.datebeginofmonth(Mycls.todate(jsorg["config"].First["FECHAACTUAL"]));
                // Seeded to match the preset start date, so leaving the field unchanged keeps the
                // server's end date instead of the month end.
                lastfecha = Mycls.datebeginofmonth(Mycls.todate(jsorg["config"].First["FECHAACTUAL"]));
                txt_fecha2.Value = Mycls.todate(jsorg["config"].First["FECHAACTUAL"]);
                clscom.App_CargarImpresoras(combo_impresora);
            }
            txt_fecha1.SelectAll();
        }

        private void CargarListas()
        {
            combo_reporte.ClearItems();
            // Each item holds two values split by a semicolon: visible text and a hidden code,
            // which `cmd_imprimir_Click` reads from column 1.
            combo_reporte.AddItem("RESUMEN SUSTENTOS;SUSTENTOS");
            combo_reporte.AddItem("RESUMEN IVA;IVA");
            combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_reporte.Splits[0].DisplayColumns[1].Visible = false;
            combo_reporte.SelectedIndex = 0;

            combo_documento.ClearItems();
            // The empty code sends "doc=" with no value and skips the documento report parameter.
            combo_documento.AddItem("[TODOS];");
            combo_documento.AddItem("FACTURAS,N/D,N/V;FAC");
            combo_documento.AddItem("NOTAS/CREDITO;DEV");
            combo_documento.Splits[0].DisplayColumns[0].Width = 120;
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            combo_documento.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            // The spinner and the disabled button are reset after the catch, so a failed print
            // also restores them.
            loadcircle.Start();
            cmd_imprimir.Enabled = false;
            try
            {
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                string documento = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
                string documento_desc = combo_documento.Columns[0].CellValue(combo_documento.SelectedIndex).ToString();
                string reporte = combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();
                // Dates go in the query as yyyy-MM-dd, while the printed periodo parameter uses
                // dd/MM/yyyy.
                string ssql = "doc=" + documento;
                ssql += "&fecha1=" + fecha1.ToString("yyyy-MM-dd");
                ssql += "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                // Each of the two report codes picks its own endpoint and table name; any other
                // code would leave no report initialized.
                if(reporte == "SUSTENTOS")
                {
                    clscom.Report_Init("srv_comp", "comp_rep_rescompxsust", ssql, "comp_compra_head");
                }
                if (reporte == "IVA")
                {
                    clscom.Report_Init("srv_comp", "comp_rep_rescompxiva", ssql, "comp_compra_det");
                }
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                if(documento != "")
                {
                    clscom.Report_Addparam("documento", documento_desc);
                }
                // The printer name comes from column 0 of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch(Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        /// <summary>
        /// Declared `async void` and called without await from the KeyDown handler, so its errors
        /// are caught here and reported through `msgerror_ex`.
        /// </summary>
        private async void GenerarJSon()
        {
            loadcircle.Start();
            cmd_imprimir.Enabled = false;
            try
            {
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                string ssql = "fecha1=" + fecha1.ToString("yyyy-MM-dd");
                ssql += "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                // Always queries the SUSTENTOS endpoint with the date range only, whatever the
                // report and document lists show.
                var coso = await clscom.Api_Get("srv_comp", "comp_rep_rescompxsust", ssql);
                if(coso.valido == true)
                {
                    // Overwrites the file at a fixed path. `UseShellExecute` opens it in the
                    // program associated with .txt, and disposing the `Process` object does not
                    // close that program.
                    StreamWriter outputFile = new StreamWriter("d:\\temp\\json.txt");
                    outputFile.Write(coso.content.ToString());
                    outputFile.Close();
                    var startinfo = new System.Diagnostics.ProcessStartInfo
                    {
                        FileName = "d:\\temp\\json.txt",
                        UseShellExecute = true,
                        RedirectStandardOutput = false,
                    };
                    var process = new System.Diagnostics.Process
                    {
                        StartInfo = startinfo
                    };
                    process.Start();
                    process.Dispose();
                }
                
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
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void txt_fecha1_ValueChanged(System.Object sender, System.EventArgs e)
        {

        }

        private void txt_fecha1_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When the start date changes, the end date moves to the end of that month, so a start
            // on the 10th of a 30-day month gives an end on the 30th; an unchanged start keeps any
            // end date the user typed.
            if(lastfecha != Mycls.todate(txt_fecha1.Value))
            {
                lastfecha = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
            }
        }
    }
}
