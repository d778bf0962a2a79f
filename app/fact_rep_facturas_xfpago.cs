/*
 * Collects filters for an invoice report grouped by payment method and sends them to a server-side
 * report for printing. On Shown it calls the init endpoint, which fills the branch, group and
 * payment-method tables, the default dates and the default branch. It then loads the printers and
 * fills the combos. Each code field keeps its last accepted code in Tag: Validated looks the code
 * up again only when Value differs from Tag, and the F5 picker sets both. Imprimir turns all
 * filters into a query string, sets up the report, adds header parameters and prints. The window
 * position is saved per user on close and restored on load.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_rep_facturas_xfpago
    {
        /// <summary>
        /// Shared API helper, used here for the init request, the lookups, the F5 pickers and the
        /// report calls.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// These lookup tables stay null until the init response arrives and is valid.
        /// </summary>
        private DataTable dt_sucursales;
        private DataTable dt_grupos;

        private DataTable dt_fpagos;

        public fact_rep_facturas_xfpago() => InitializeComponent();

        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // Restores the position that FormClosed stored under the form's Name; the current
            // Left/Top are passed in as the fallback.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            // The spinner stays stopped until cmd_imprimir_Click starts it.
            loadcircle.Stop();
        }

        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc counts only without modifiers; while the printer list is dropped down, the form
            // is not closed.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (combo_impresora.DroppedDown == false)
                    cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // F10 matches the shortcut shown on the print button.
                cmd_imprimir.PerformClick();
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            // Asks for groups and payment methods but not cashboxes; the code below reads
            // mant_sucursales, fact_grupos, fact_formapagos and config from the response.
            var api_pars = "grupos=1&cajas=0&fpagos=1";
            var api_resp = await clscom.Api_Get("srv_fact", "fact_rep_general_init", api_pars, true, e_servidor.local);

            // On an invalid response, the tables and dates keep their earlier values, but the
            // branch check and CargarListas below still run.
            if (api_resp.valido)
            {
                var api_jcont = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(api_resp.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(api_jcont["mant_sucursales"].ToString());
                dt_grupos = JsonConvert.DeserializeObject<DataTable>(api_jcont["fact_grupos"].ToString());
                dt_fpagos = JsonConvert.DeserializeObject<DataTable>(api_jcont["fact_formapagos"].ToString());

                //INICIALIZA VARIABLES GENERALES
                txt_fecha1.Value = Mycls.todate(api_jcont["config"].First["FECHAACTUAL"]);
                // Tag holds the last accepted start date, so txt_fecha1_Validated reacts only to a
                // real change.
                txt_fecha1.Tag = Mycls.todate(api_jcont["config"].First["FECHAACTUAL"]);
                txt_fecha2.Value = txt_fecha1.Value;
                // Both dates start on the same current day, so the default range is one day.
                txt_fecha2.Tag = txt_fecha1.Value;

                //SUCURSAL
                txt_sucursal.Tag = Mycls.toint(api_jcont["config"].First["SUCURSALDEFAULT"]);
                // Tag is set with the same code as Value, so the first Validated sees no change
                // and does not search again.
                txt_sucursal.Value = Mycls.toint(api_jcont["config"].First["SUCURSALDEFAULT"]);

                //CARGA DE IMPRESORAS
                clscom.App_CargarImpresoras(combo_impresora);
            }

            // Code 0 means no branch filter, so a description is looked up only for a positive
            // code.
            if (Mycls.toint(txt_sucursal.Value) > 0)
            {
                var sucursal = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal_desc.Text = sucursal.suc_descripcion;
            }

            txt_sucursal.SelectAll();
            CargarListas();
        }

        /// <summary>
        /// Each combo has a visible label in column 0 and a hidden code in column 1, which the
        /// print handler reads by SelectedIndex.
        /// </summary>
        private void CargarListas()
        {
            //COMBO DE TIPO DE REPORTE
            combo_reporte.ClearItems();
            combo_reporte.AddItem("SIMPLE" + ";" + "SIMPLE");
            combo_reporte.AddItem("DETALLE" + ";" + "DETALLE");
            combo_reporte.AddItem("RESUMEN" + ";" + "RESUMEN");
            combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_reporte.Splits[0].DisplayColumns[1].Visible = false;
            combo_reporte.SelectedIndex = 0;

            //COMBO DE TIPO DE DOCUMENTO
            combo_documento.ClearItems();
            combo_documento.AddItem("TODOS" + ";" + "");
            combo_documento.AddItem("FACTURAS" + ";" + "FAC");
            combo_documento.AddItem("N/CREDITOS" + ";" + "DEV");
            combo_documento.AddItem("N/DEBITOS" + ";" + "DEB");
            combo_documento.Splits[0].DisplayColumns[0].Width = 120;
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            combo_documento.SelectedIndex = 0;

            //COMBO DE TIPO DE FACTURA
            combo_tipofact.ClearItems();
            // The blank first row sends tfact with an empty value; this combo is shown only while
            // the document type is FAC.
            combo_tipofact.AddItem("" + ";" + "");
            combo_tipofact.AddItem("FACTURAS" + ";" + "F");
            combo_tipofact.AddItem("OTROS" + ";" + "O");
            combo_tipofact.Splits[0].DisplayColumns[0].Width = 90;
            combo_tipofact.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipofact.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // Every top-level control is disabled while the report is built and printed; they are
            // re-enabled after the try/catch, so this also happens after an error.
            enablecontrols(false);
            loadcircle.Start();

            try
            {
                var lfecha1 = Mycls.todate(txt_fecha1.Value);
                var lfecha2 = Mycls.todate(txt_fecha2.Value);
                int lsucursal = Mycls.toint(txt_sucursal.Value);
                int lgrupo = Mycls.toint(txt_grupo.Value);
                int lfpago = Mycls.toint(txt_fpago.Value);
                var ldoc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();


                // tfact is read from the current selection whether or not the combo is visible.
                var lfact = combo_tipofact.Columns[1].CellValue(combo_tipofact.SelectedIndex).ToString();

                //PARAMETROS GET
                var lget = "tiporep=" + combo_reporte.Text;
                // Numeric filters go as codes, where 0 means all; for example, branch 3 with no
                // group gives suc=3&grupo=0.
                lget += "&suc=" + lsucursal.ToString();
                lget += "&grupo=" + lgrupo.ToString();
                lget += "&fpago=" + lfpago.ToString();
                lget += "&doc=" + ldoc;
                lget += "&tfact=" + lfact;
                // Dates go in ISO order for the server and in dd/MM/yyyy for the printed period
                // below.
                lget += "&fecha1=" + lfecha1.ToString("yyyy-MM-dd");
                lget += "&fecha2=" + lfecha2.ToString("yyyy-MM-dd");
                lget += "&anuls=" + (switch_anulados.Checked ? "1" : "0");

                //PARAMEROS DEL REPORTE
                clscom.Report_Init("srv_fact", "fact_rep_facturas_xfpago", lget, "fact_fact_head", "", "", "");

                clscom.Report_Addparam("periodo", lfecha1.ToString("dd/MM/yyyy") + " AL " + lfecha2.ToString("dd/MM/yyyy"));
                // Only filters with a positive code add a header parameter, and each header uses
                // the description field that Validated or F5 filled.
                if (lsucursal > 0) clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                if (lgrupo > 0) clscom.Report_Addparam("grupo", txt_grupo_desc.Text);
                if (lfpago > 0) clscom.Report_Addparam("fpago", txt_fpago_desc.Text);

                // The printer name is taken from column 0 of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }

            loadcircle.Stop();
            enablecontrols(true);
        }

        private void enablecontrols(bool value)
        {
            // Only direct children of the form are toggled.
            foreach (Control cont in Controls) cont.Enabled = value;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimpleSoloEnter_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // When the start date changes, the end date is reset from Mycls.dateendofmonth of the
            // new start, and Tag is updated so tabbing through again changes nothing. Editing
            // txt_fecha2 has no such handler.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 without modifiers opens the branch picker; every other key goes to the shared
            // handler.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                //PARAMETROS DEL BUSCADOR
                var sucursal = clscom.Lista_SucursalesDT(dt_sucursales);
                // Only a pick with encontrado == 1 changes the fields; a cancelled picker leaves
                // them as they were.
                if (sucursal.encontrado == 1)
                {
                    txt_sucursal.Tag = sucursal.suc_numero;
                    txt_sucursal.Value = sucursal.suc_numero;
                    txt_sucursal_desc.Text = sucursal.suc_descripcion;
                    // TAB moves focus on. The Validated that follows finds Tag equal to Value, so
                    // it makes no second lookup.
                    SendKeys.Send("{TAB}");
                }
            }
            else sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // The search result overwrites both Value and Tag, so the shown code is the one
            // returned by Search_SucursalDT rather than the typed one.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                var sucursal = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = sucursal.suc_numero;
                txt_sucursal.Value = sucursal.suc_numero;
                txt_sucursal_desc.Text = sucursal.suc_descripcion;
            }
        }

        private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            // Works like the branch F5 picker, but with the group table.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                //PARAMETROS DEL BUSCADOR
                var grupo = clscom.Lista_GruposDT(dt_grupos);
                if (grupo.encontrado == 1)
                {
                    txt_grupo.Tag = grupo.grupo_numero;
                    txt_grupo.Value = grupo.grupo_numero;
                    txt_grupo_desc.Text = grupo.grupo_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_grupo_Validated(object sender, EventArgs e)
        {
            // Works like txt_sucursal_Validated: a changed group code is searched, and Tag, Value
            // and description are set from the result.
            if (Mycls.toint(txt_grupo.Tag) != Mycls.toint(txt_grupo.Value))
            {
                var grupo = clscom.Search_GruposDT(dt_grupos, txt_grupo.Value, false);
                txt_grupo.Tag = grupo.grupo_numero;
                txt_grupo.Value = grupo.grupo_numero;
                txt_grupo_desc.Text = grupo.grupo_descripcion;
            }
        }

        private void txt_fpago_KeyDown(object sender, KeyEventArgs e)
        {
            // Works like the branch F5 picker, but with the payment-method table.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                //PARAMETROS DEL BUSCADOR
                var fpago = clscom.Lista_FactFPagosDT(dt_fpagos);
                if (fpago.encontrado == 1)
                {
                    txt_fpago.Tag = fpago.fpago_numero;
                    txt_fpago.Value = fpago.fpago_numero;
                    txt_fpago_desc.Text = fpago.fpago_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fpago_Validated(object sender, EventArgs e)
        {
            // A changed payment-method code is searched, and its number and description replace
            // the typed value.
            if (Mycls.toint(txt_fpago.Tag) != Mycls.toint(txt_fpago.Value))
            {
                var fpago = clscom.Search_FactFPagoDT(dt_fpagos, txt_fpago.Value, false);
                txt_fpago.Tag = fpago.fpago_numero;
                txt_fpago.Value = fpago.fpago_numero;
                txt_fpago_desc.Text = fpago.fpago_descripcion;
            }
        }

        private void combo_documento_RowChange(object sender, EventArgs e)
        {
            // The invoice-type combo is visible only when the hidden code of the selected document
            // row is FAC.
            var lvalue = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
            combo_tipofact.Visible = lvalue == "FAC";
        }
    }
}
