/*
 * Gathers the options for a supplier account-statement report and sends them to the "srv_cxp"
 * service for printing. When the form is shown, both dates are set to today, an init endpoint is
 * called, printers are loaded if that call is valid, and the two option lists are filled. Printing
 * disables every control, builds a query string and report parameters from the current selections,
 * then re-enables the controls once the catch has handled any exception. The supplier box and the
 * start-date box keep their last accepted value in Tag, so their Validated handlers react only to
 * real changes.
 */
using System;
using System.Windows.Forms;
using tormerix;
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;

using SamServer;
using System.Drawing.Drawing2D;

namespace sam3_api
{
    public partial class cxp_rep_estadocta : Form
    {
        /// <summary>
        /// Shared client for the init call, report setup and printing, the supplier lookup and the
        /// printer list.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public cxp_rep_estadocta()
        {
            InitializeComponent();
        }

        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // Restores the position saved per user by the FormClosed handler, falling back to the
            // designer's Left/Top.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            loadcircle.Stop();
        }

        private void fact_rep_xvend_resfacts_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // While the report-type or printer list is dropped down, Escape is still swallowed
                // but does not close the form.
                if (!combo_tiporeporte.DroppedDown
                        && !combo_impresora.DroppedDown
                        )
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

        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            // Tag mirrors Value here so the first txt_fecha1_Validated does nothing unless the
            // user actually edits the date.
            txt_fecha1.Value = DateTime.Now.Date;
            txt_fecha1.Tag = DateTime.Now.Date;

            txt_fecha2.Value = txt_fecha1.Value;
            txt_fecha2.Tag = txt_fecha1.Value;

            mod_apiresp resultado = await clscom.Api_Get("srv_cxp", "cxp_rep_proveedores_init", "", true);
            if (resultado.valido)
            {

                JObject data = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(resultado.content);

                // Printers are loaded only when the init call succeeds; otherwise combo_impresora
                // stays empty.
                clscom.App_CargarImpresoras(combo_impresora);

            }

            // Runs whatever the init result was, so the two option lists are always filled.
            CargarListas();
        }

        private void CargarListas()
        {
            // Each item is "display;code", split into two columns; the hidden second column holds
            // the code read when printing.
            combo_tiporeporte.ClearItems();
            combo_tiporeporte.AddItem("RESUMIDA" + ";" + "RESUMIDA");
            combo_tiporeporte.AddItem("DETALLADA" + ";" + "DETALLADA");
            combo_tiporeporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_tiporeporte.Splits[0].DisplayColumns[1].Visible = false;
            combo_tiporeporte.SelectedIndex = 0;

            combo_tipoprov.ClearItems();
            combo_tipoprov.AddItem("TODOS" + ";" + "");
            combo_tipoprov.AddItem("LOCALES" + ";" + "L");
            combo_tipoprov.AddItem("EXTERIOR" + ";" + "E");
            combo_tipoprov.AddItem("OTROS" + ";" + "O");
            combo_tipoprov.Splits[0].DisplayColumns[0].Width = 120;
            combo_tipoprov.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipoprov.SelectedIndex = 0;

        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {

            // Disables the spinner and cancel button too, so the form can't be closed mid-print.
            enablecontrols(false);

            loadcircle.Start();

            try
            {
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

                string tiporeporte = combo_tiporeporte.Columns[1].CellValue(combo_tiporeporte.SelectedIndex).ToString();
                string tipoprov = combo_tipoprov.Columns[1].CellValue(combo_tipoprov.SelectedIndex).ToString();
                long proveedor = Mycls.tolng(txt_proveedor.Value);

                string api = "";
                // The two report types map to separate endpoints; only these two items exist, so
                // api is always set.
                if (tiporeporte == "RESUMIDA")
                {
                    api = "cxp_reps_estadocta_res";
                }
                else if (tiporeporte == "DETALLADA")
                {
                    api = "cxp_reps_estadocta_det";
                }

                string apipars = "tipoprov=" + tipoprov + "&proveedor=" + proveedor.ToString() + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

                clscom.Report_Init("srv_cxp", api, apipars, "tmp_cxc_estadocta");

                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));

                // A supplier number of 0 means no supplier filter, so the name parameter is added
                // only for a chosen supplier.
                if (proveedor > 0)
                {
                    clscom.Report_Addparam("proveedor", txt_nombre.Text);
                }

                if (tipoprov != "")
                {
                    clscom.Report_Addparam("tipoprov", combo_tipoprov.Text);
                }

                // The printer name comes from the first column of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
            enablecontrols(true);
        }

        private void enablecontrols(bool value)
        {
            // Walks only the form's direct children, which in the designer are every control on
            // the form.
            foreach (Control control in this.Controls)
            {
                control.Enabled = value;
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        // PROVEEDOR
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the supplier lookup; storing the pick in Tag keeps txt_cliente_Validated
            // from searching again.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_proveedor.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                var aprov = clscom.Lista_Proveedores();

                if (aprov.encontrado == 1)
                {
                    txt_proveedor.Tag = aprov.prov_num;
                    txt_proveedor.Value = aprov.prov_num;
                    txt_nombre.Text = aprov.prov_nombre;

                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Any other key goes to the shared Enter handling.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            // Searches only when the typed number differs from the last accepted one; the result
            // overwrites number, Tag and name.
            if (Mycls.tolng(txt_proveedor.Tag) != Mycls.tolng(txt_proveedor.Value))
            {
                var aprov = await clscom.Search_Proveedor(txt_proveedor.Value);

                txt_proveedor.Tag = aprov.prov_num;
                txt_proveedor.Value = aprov.prov_num;
                txt_nombre.Text = aprov.prov_nombre;
            }
        }

        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);

                // Any change to the start date resets the end date to Mycls.dateendofmonth of the
                // new start date.
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);

                // Storing the accepted date stops later validations without edits from resetting a
                // hand-edited end date.
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

    }
}
