/*
 * Collects report filters (report kind, branch, warehouse, group, date range, document type and
 * printer) and prints a billing summary through the srv_fact service. On Shown the form fetches
 * lookup tables and the server's current date, then fills the fixed combos. The three numeric code
 * boxes use the cached tables, through F5 pickers and Validated searches. Each code box and the
 * start date keep their last accepted value in Tag, so Validated only re-resolves when the value
 * has changed. Printing disables the controls, builds a query string and caption parameters on the
 * shared client, prints, then re-enables everything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using brilevia;
using tormerix;
using SamServer;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class fact_rep_resfacturacion : Form
    {
        /// <summary>
        /// Shared API client. The print handler calls Report_Init, then Report_Addparam, then
        /// Report_PrintExt2 on this same instance, so those calls must stay in that order.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Lookup tables filled in the Shown handler from the server response. They stay null if
        /// that response is not valid, and the F5 pickers and Validated searches then receive null.
        /// </summary>
        private DataTable dt_sucursales;
        private DataTable dt_bodegas;
        private DataTable dt_grupos;
        private DataTable dt_cajas;


        public fact_rep_resfacturacion()
        {
            InitializeComponent();
        }



        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {


            // Restores the saved position, using the designer position as the default. FormClosed
            // saves it under the same Name keys.
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
        }



        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);


        }

        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape first. The key is swallowed, but it only
            // cancels when neither dropdown is open, so Escape on an open list does not close the
            // form.
            if (e.KeyCode == Keys.Escape && (e.Alt == false && e.Shift == false && e.Control == false))
            {

                e.SuppressKeyPress = true;
                e.Handled = true;
                if (combo_documento.DroppedDown == false && combo_impresora.DroppedDown == false)
                {

                    cmd_cancelar.PerformClick();
                }
                return;
            }
            if (e.KeyCode == Keys.F10 && (e.Alt == false && e.Shift == false && e.Control == false))
            {
                 e.SuppressKeyPress = true;
                e.Handled = true;

                cmd_imprimir.PerformClick();
                return;
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
              // Besides the branch and warehouse tables, the request asks for groups and cash
              // accounts. The config row supplies the current date used as the default for both
              // date boxes.
              mod_apiresp resp = await this.clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=1&cajas=1");
            if (resp.valido)
            {
                JObject joResponse = JsonConvert.DeserializeObject<JObject>(resp.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(joResponse["mant_sucursales"].ToString());
                dt_bodegas = JsonConvert.DeserializeObject<DataTable>(joResponse["inv_bodegas"].ToString());
                dt_grupos = JsonConvert.DeserializeObject<DataTable>(joResponse["fact_grupos"].ToString());
                dt_cajas = JsonConvert.DeserializeObject<DataTable>(joResponse["caja_cuentas"].ToString());

                // Tag is set to the same date as Value so txt_fecha1_Validated sees no change
                // until the user edits the start date.
                txt_fecha1.Tag = Mycls.todate(joResponse["config"].First["FECHAACTUAL"]);
                txt_fecha1.Value = Mycls.todate(joResponse["config"].First["FECHAACTUAL"]);
                txt_fecha2.Value = txt_fecha1.Value;
                txt_fecha2.Tag= txt_fecha1.Value;

                clscom.App_CargarImpresoras(combo_impresora);

            }

            // Runs even when the request fails, so the report and document combos are always
            // filled.
            CargarListas();



        }

        private void CargarListas()
        {

            combo_reporte.ClearItems();
            // Each item is "caption;code". Column 1 holds the code read at print time and is
            // hidden below. Index 0 makes CONTABLE the default report.
            combo_reporte.AddItem("VALORES CONTABLES;CONTABLE");
            combo_reporte.AddItem("FORMAS DE PAGO;PAGOS");
            combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_reporte.Splits[0].DisplayColumns[1].Visible = false;
            combo_reporte.SelectedIndex = 0;

            combo_documento.ClearItems();
            combo_documento.AddItem("TODOS;");
            combo_documento.AddItem("FACTURAS;FAC");
            combo_documento.AddItem("NOTAS DE CREDITO (DEV);DEV");
            combo_documento.AddItem("NOTAS DE DEBITO;N/D");

            combo_documento.Splits[0].DisplayColumns[0].Width = 120;
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            combo_documento.SelectedIndex = 0;

        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // Every control is disabled during printing. Re-enabling comes after the try/catch, so
            // an exception still restores the form.
            enablecontrols(false);
            loadcircle.Start();



             
            try
            {

                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                // The document code comes from the hidden column of the selected row, not from the
                // visible caption.
                string tipodoc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
                int suc = Mycls.toint(txt_sucursal.Value);
                int bod = Mycls.toint(txt_bodega.Value);
                int grupo = Mycls.toint(txt_grupo.Value);


                // Zero codes are still sent. For example, branch 2, no warehouse, no group and FAC
                // gives "tdoc=FAC&suc=2&bod=0&grupo=0" followed by both dates as yyyy-MM-dd.
                string param = "tdoc=" + tipodoc + "&suc=" + suc.ToString() + "&bod=" + bod.ToString() + "&grupo=" + grupo.ToString();
                param += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");


                // CONTABLE prints the accounting values, PAGOS the payment forms.
                string reporte = combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();
                clscom.Report_Init("srv_fact", reporte == "PAGOS" ? "fact_rep_resfacturacion_pagos" : "fact_rep_resfacturacion_contab", param, "fact_fact_head", "", "", "");
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));

                // Captions are added only for codes above zero. Their text comes from the
                // read-only description boxes that the lookups fill.
                if (suc > 0)
                {

                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }


                if (bod > 0)
                {

                    clscom.Report_Addparam("bodega", txt_bodega_desc.Text);
                }

                if (grupo > 0)
                {

                    clscom.Report_Addparam("grupo", txt_grupo_desc.Text);
                }

                if (tipodoc != "")
                {



                    clscom.Report_Addparam("tipodoc", combo_documento.Text);
                }







                // The printer name is column 0 of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {

                // Errors are shown to the user, and execution falls through to restore the spinner
                // and controls.
                clscom.msgerror_ex(ex, "","");
            }
            loadcircle.Stop();
            enablecontrols(true);


        }



        private void enablecontrols(bool value)
        {


            // Only direct children of the form are toggled, which here covers every control.
            foreach (Control e in this.Controls)
            {
               e.Enabled = value;

            }




        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {


            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// A changed start date resets the end date to the last day of that month. For example,
        /// choosing the 10th sets the end date to that month's last day. The Tag update means
        /// re-validating an unchanged start date leaves a hand-edited end date alone.
        /// </summary>
        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;

            }
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens a picker over the cached table. When something is chosen, Tag is set to the
            // same code as Value so the later Validated skips the search, and TAB moves focus on.
            // Other keys go to the shared handler.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                mod_mant_sucursales_mini resp = clscom.Lista_SucursalesDT(dt_sucursales);
                if (resp.encontrado == 1)
                {

                    txt_sucursal.Tag = resp.suc_numero;
                    txt_sucursal.Value = resp.suc_numero;
                    txt_sucursal_desc.Text = resp.suc_descripcion;
                    SendKeys.Send("{TAB}");


                }



                return;
            }
            sam3_core.KeysProcessEvent(sender, e, true);



        }

        private void txt_sucursal_Validated(object sender, EventArgs e)
        {

            // A typed code that differs from Tag is resolved by Search_SucursalDT. The box then
            // takes whatever code and description that search returns.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                mod_mant_sucursales_mini x = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = x.suc_numero;
                txt_sucursal.Value = x.suc_numero;
                txt_sucursal_desc.Text = x.suc_descripcion;
               
            }

        }

        private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // Same picker pattern as the branch box, over the cached group table.
                mod_fact_grupos_mini resp = clscom.Lista_GruposDT(dt_grupos);
                if (resp.encontrado == 1)
                {

                    txt_grupo.Tag = resp.grupo_numero;
                    txt_grupo.Value = resp.grupo_numero;
                    txt_grupo_desc.Text = resp.grupo_descripcion;
                    SendKeys.Send("{TAB}");


                }



                return;
            }
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_grupo_Validated(object sender, EventArgs e)
        {
            // Same change check as the branch box. The returned group code replaces the typed one.
            if (Mycls.toint(txt_grupo.Tag) != Mycls.toint(txt_grupo.Value))
            {
                mod_fact_grupos_mini x = clscom.Search_GruposDT(dt_grupos, txt_grupo.Value, false);
                txt_grupo.Tag = x.grupo_numero;
                txt_grupo.Value = x.grupo_numero;
                txt_grupo_desc.Text = x.grupo_descripcion;
            }
        }

        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // Same picker pattern, over the cached warehouse table.
                mod_inv_bodegas resp = clscom.Lista_BodegasDT(dt_bodegas);
                if (resp.encontrado == 1)
                {

                    txt_bodega.Tag = resp.bod_numero;
                    txt_bodega.Value = resp.bod_numero;
                    txt_bodega_desc.Text = resp.bod_nombre;
                    SendKeys.Send("{TAB}");


                }



                return;
            }
            sam3_core.KeysProcessEvent(sender, e, true);

        }

        private void txt_bodega_Validated(object sender, EventArgs e)
        {
            // Same change check. The warehouse name fills the description used as the bodega
            // caption.
            if (Mycls.toint(txt_bodega.Tag) != Mycls.toint(txt_bodega.Value))
            {
                mod_inv_bodegas x = clscom.Search_BodegaDT(dt_bodegas, txt_bodega.Value, false);
                txt_bodega.Tag = x.bod_numero;
                txt_bodega.Value = x.bod_numero;
                txt_bodega_desc.Text = x.bod_nombre;

            }
        }
    }
}
