/*
 * Shows a filter form for the received-retentions report, loads its lists and start date from the
 * "srv_efact" API when the form is shown, and sends the chosen report to a printer or a preview on
 * print. Each combo row keeps a shown text in column 0 and a key in column 1, and
 * cmd_imprimir_Click reads the selected row of every combo. Print therefore expects the Shown
 * handler to have filled the lists first. The clscom instance is shared by the API call and the
 * report calls, and the fecha1 field links the start-date validation to the end date.
 */
using System;
using System.ComponentModel;
using System.Security.Policy;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;


namespace sam3_api
{ 
    public partial class efact_rep_recib_retenciones : Form
    {
        public efact_rep_recib_retenciones()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One client serves both the init API call and the report calls; Report_Init must run
        /// before any Report_Addparam or Report_PrintExt2 call.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
       
       
        #region[funciones]
        private void EFact_rep_recib_retenciones_Load(object sender, EventArgs e)
        {
            // Restores the position that FormClosed saved under the form's Name, and keeps the
            // designer position when nothing was saved.
            this.Left =sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
        }
        private void EFact_rep_recib_retenciones_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void EFact_rep_recib_retenciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Escape closes the form only when no list is open.
                if (combo_retenciones.DroppedDown == false && combo_receptor.DroppedDown == false && combo_comprobante.DroppedDown == false && combo_impresora.DroppedDown == false)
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
        }
        private async void EFact_rep_recib_retenciones_Shown(object sender, EventArgs e)
        {

            string ruc = "";
            // If the response is not valid, ruc stays empty and the dates and printers are not
            // loaded, but CargarListas still runs with the empty value.
            mod_apiresp resp = await clscom.Api_Get("srv_efact", "efact_recib_rep_general_init", "", true);
            if (resp.valido == true)
            {
                Newtonsoft.Json.Linq.JObject jsonParameters = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);
                // Only the first entry of the "config" array is read.
                ruc = jsonParameters["config"].First["RUC"].ToString();
                txt_fecha1.Value = Mycls.todate(jsonParameters["config"].First["FECHAACTUAL"]);
                // Records the loaded start date so the first Validating pass sees no change and
                // keeps txt_fecha2 equal to it.
                fecha1 = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = txt_fecha1.Value;
                CargarImpresoras();
            }
            CargarListas(ruc);
        }
        /// <summary>
        /// The first row of each combo has an empty key (or 0), which cmd_imprimir_Click treats as
        /// no filter.
        /// </summary>
        void CargarListas(string ruc)
        {
           
            combo_retenciones.ClearItems();
            combo_retenciones.AddItem(";");
            combo_retenciones.AddItem("RENTA;RENTA");
            combo_retenciones.AddItem("IVA;IVA");
            combo_retenciones.Splits[0].DisplayColumns[0].Width = 120;
            combo_retenciones.Splits[0].DisplayColumns[1].Visible = false;
            combo_retenciones.SelectedIndex = 0;


            combo_receptor.ClearItems();
            combo_receptor.AddItem(";");
            combo_receptor.AddItem(ruc + ";" + ruc);
           
            if (clscom.RUC_EsNatural(ruc) == true)
            {
                // For a RUC that RUC_EsNatural accepts, the first ten characters are offered as a
                // second receptor choice beside the full RUC.
                combo_receptor.AddItem(ruc.Substring(0, 10) + ";" + ruc.Substring(0, 10));
            }
          
            combo_receptor.Splits[0].DisplayColumns[0].Width = 120;
            combo_receptor.Splits[0].DisplayColumns[1].Visible = false;
            combo_receptor.SelectedIndex = 0;


            combo_comprobante.ClearItems();
            combo_comprobante.AddItem(";0");
            combo_comprobante.AddItem("FACTURAS;1");
            combo_comprobante.AddItem("RECAP;22");
            combo_comprobante.Splits[0].DisplayColumns[1].Visible = false;
            combo_comprobante.SelectedIndex = 0;
        }
        void CargarImpresoras()
        {
            combo_impresora.ClearItems();
            // Key V marks the preview row and key G marks an installed printer.
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (string stringPrint in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                combo_impresora.AddItem($"{stringPrint};G");
            }
            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            // Sorting happens after "[VISTA PRELIMINAR]" is added. Index 0 is the first row after
            // the sort, so the preview row is then selected by its V key.
            combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.Ascending);
            combo_impresora.SelectedIndex = 0;
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                enablecontrols(false);
                loadcircle.Start();
              
                DateTime fecha1= Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                // Reads the hidden keys, not the shown text, from the selected rows.
                string retenciones = combo_retenciones.Columns[1].CellValue(combo_retenciones.SelectedIndex).ToString();
                string receptor = combo_receptor.Columns[1].CellValue(combo_receptor.SelectedIndex).ToString();
                int comprobante = Mycls.toint(combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex));
                if (combo_impresora.Columns[1].CellValue(combo_impresora.SelectedIndex).ToString() == "G")
                {
                    string impresora = combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString();
                }
                // For example, RENTA, no receptor and FACTURAS give "ret=RENTA&rec=&comp=1",
                // followed by both dates as yyyy-MM-dd.
                string vparamsrep="ret="+ retenciones + "&rec="+ receptor + "&comp="+ comprobante.ToString();
                vparamsrep = vparamsrep + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_efact", "efact_recib_rep_retenciones", vparamsrep, "efact_docrecibidos");
                // Only filters that are set are passed as header parameters, and these use the
                // shown text; "periodo" is always passed.
                if (retenciones != "") 
                { 
                    clscom.Report_Addparam("retenciones", combo_retenciones.Text);
                }
                if (receptor != "")
                {
                    clscom.Report_Addparam("receptor", combo_receptor.Text);
                }
                if (comprobante!=0)
                {
                    clscom.Report_Addparam("comprobantes", combo_comprobante.Text);
                }
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy")+" AL "+ fecha2.ToString("dd/MM/yyyy"));
                // Passes column 0 text, which is "[VISTA PRELIMINAR]" for the preview row and the
                // printer name otherwise.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Reached after the catch as well, so the controls are enabled again even when the
            // report fails.
            loadcircle.Stop();
            enablecontrols(true);
        }
        void enablecontrols(bool value)
        {
            // Walks only the form's direct child controls, which include both buttons.
            foreach (var Controles in this.Controls)
            {
                ((Control)Controles).Enabled = value;
               
            }
        }

        private void ControlesComunes_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared KeyDown for the inputs; the handling itself is done by
            // sam3_core.KeysProcessEvent.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha1_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Last start date seen by Validating, so txt_fecha2 is reset only when the start date
        /// really changes and a hand-edited end date survives re-validation.
        /// </summary>
        DateTime fecha1;
        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            if (fecha1 != Mycls.todate(txt_fecha1.Value))
            {
                fecha1 = Mycls.todate(txt_fecha1.Value);
                // The new end date comes from Mycls.dateendofmonth applied to the new start date.
                txt_fecha2.Value= Mycls.dateendofmonth(txt_fecha1.Value);
            }
        }

        #endregion[funciones]
    }
}
