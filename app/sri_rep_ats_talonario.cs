/*
 * Reads the list of tax periods from a local API when the dialog is shown, fills the period combo
 * and then loads the printers. Printing takes the year and month from hidden combo columns, builds
 * the report query and parameters, and sends the report to the chosen printer. The window position
 * is restored on load and saved on close, keyed by the form name. Escape and F10 act as the cancel
 * and print buttons.
 */
using Syncfusion.WinForms.DataGrid.Events;
using Newtonsoft.Json;
using Syncfusion.WinForms.DataGrid;
using brilevia;
using C1.Win.C1FlexGrid;
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class sri_rep_ats_talonario : System.Windows.Forms.Form
    {
        // Constructor Code
        public sri_rep_ats_talonario()
        {
            InitializeComponent();
        }

        // Declare variables and objects
        private sam3_apiclass clscom = new sam3_apiclass();

        // Subs
        private void fact_rep_xvend_resfacts_Load(System.Object sender, System.EventArgs e)
        {
            // Restaurar ubicación de la ventana
            this.Left = (int)sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            // The current Left and Top are passed as defaults, so with no stored setting the
            // window keeps its designer position.
            this.Top = (int)sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
        }

        private void fact_rep_xvend_resfacts_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Guardar ubicación de la ventana
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_rep_xvend_resfacts_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Cancel fires only when neither list is dropped down.
                if (combo_periodo.DroppedDown == false && combo_impresora.DroppedDown == false)
                    cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(System.Object sender, System.EventArgs e)
        {
            try
            {
                loadcircle.Start();
                // The combo is filled only when the response is valid; otherwise it stays as it
                // was.
                var respuesta = await clscom.Api_Get("srv_sri", "sri_trans_init", "", true, e_servidor.local);
                if ((respuesta.valido))
                {
                    var jsonrequest = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(respuesta.content);
                    var linqResult = jsonrequest["sri_periodos"];
                    var meses = new[] { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };
                    combo_periodo.ClearItems();
                    // Each item is a semicolon-separated row: visible label, year, month, semester
                    // flag. For example, year 2023, month 6 and flag 1 give "2023-JUNIO
                    // SEMESTRE;2023;6;1". A month outside 1–12 makes the array index throw, and
                    // the catch below reports it.
                    foreach (var item in linqResult)
                        combo_periodo.AddItem($"{item["per_anio"].ToString()}-{meses[Mycls.toint(item["per_mes"]) - 1]}{(Mycls.toint(item["per_semestral"]) == 1 ? " SEMESTRE" : "")};{item["per_anio"].ToString()};{item["per_mes"].ToString()};{item["per_semestral"].ToString()}");
                    // configurar combo
                    if (combo_periodo.ListCount > 0)
                    {
                        // Only column 0, the label, stays visible; the hidden columns are read
                        // back when printing.
                        combo_periodo.Splits[0].DisplayColumns[0].Width = 40;
                        combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
                        combo_periodo.Splits[0].DisplayColumns[2].Visible = false;
                        combo_periodo.Splits[0].DisplayColumns[3].Visible = false;
                        combo_periodo.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // This runs after the try/catch, so the spinner stops and the printers load even if
            // reading the periods failed.
            loadcircle.Stop();
            clscom.App_CargarImpresoras(combo_impresora);
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            // Acción al Cancelar
            this.Close();
        }

        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            // With no period selected, nothing is printed and the button stays enabled.
            if (combo_periodo.SelectedIndex < 0)
                return;
            loadcircle.Start();
            // The button is disabled while the report is built and re-enabled at the end.
            cmd_imprimir.Enabled = false;

            // imprimir
            var periodo = Mycls.toint(combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex));
            var mes = Mycls.toint(combo_periodo.Columns[2].CellValue(combo_periodo.SelectedIndex));
            // The variable periodo holds the year. With year 2023 and month 6 the query is
            // "anio=2023&mes=6".
            var sURL_extra = "anio=" + periodo.ToString() + "&" + "mes=" + mes.ToString();
            clscom.Report_Init("srv_sri", "sri_rep_ats_talonario", sURL_extra, "sri_talonario", "", "", "");
            // The month is padded to two digits, so the same values give the "periodo" parameter
            // "06-2023".
            clscom.Report_Addparam("periodo", mes.ToString("00") + "-" + periodo.ToString());
            clscom.Report_Addparam("ruc_compania", sam3_core.m_usersession.compania_ruc);
            // The printer name is taken from column 0 of the selected printer row.
            clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
    }
}
