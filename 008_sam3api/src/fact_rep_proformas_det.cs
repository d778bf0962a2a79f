using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Report of the proformas of a period with their lines, by branch, customer and seller.
    /// </summary>
    public partial class fact_rep_proformas_det : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_cancelar;
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_rep_proformas_det()
        {
            InitializeComponent();
        }

        private void fact_rep_proformas_det_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void fact_rep_proformas_det_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void fact_rep_proformas_det_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
        }

        private async void fact_rep_proformas_det_Shown(object sender, EventArgs e)
        {
            combo_sucursal.ClearItems();
            combo_sucursal.AddItem(";0");
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=0");
            if (x.valido)
            {
                JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                foreach (JToken s in (JArray)data["mant_sucursales"])
                {
                    combo_sucursal.AddItem(Mycls.toint(s["suc_numero"]).ToString("00") + " - " + s["suc_descripcion"] + ";" + s["suc_numero"]);
                }
                txt_fecha1.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
            }
            txt_fecha2.Value = txt_fecha1.Value;
            combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
            combo_sucursal.SelectedIndex = 0;
            combo_impresora.ClearItems();
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                combo_impresora.AddItem(printer + ";G");
            }
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            combo_impresora.SelectedIndex = 0;
        }

        /// <summary>
        /// The query parameters shared by every action: period, branch and the optional filter.
        /// </summary>
        private string Parametros()
        {
            string p = "suc=" + Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex)).ToString();
            p += "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
            p += "&cliente=" + Mycls.tolng(txt_cliente.Value).ToString();
            p += "&vend=" + Mycls.tolng(txt_vendedor.Value).ToString();
            return p;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            loadcircle.Start();
            try
            {
                clscom.Report_Init("srv_fact", "fact_rep_proformas_det", Parametros(), "fact_prof_det");
                clscom.Report_Addparam("periodo", Mycls.todate(txt_fecha1.Value).ToString("dd/MM/yyyy") + " AL " + Mycls.todate(txt_fecha2.Value).ToString("dd/MM/yyyy"));
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "");
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
