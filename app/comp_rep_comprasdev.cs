/*
 * A report dialog that gathers filters (report kind, document type, supplier type, supplier, date
 * range, printer) and hands them to the report service for printing. On Shown it asks the server
 * for the current date, sets the range from the first of that month to that date, loads printers,
 * then fills the fixed option lists. The print button builds a query string from the hidden codes
 * and dates, picks the IVA or general report, adds header parameters and prints. last_proveedor
 * and lastfecha hold the last resolved supplier and start date, so lookups and end-date resets run
 * only on change.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using tormerix;
using C1.Win.C1List;
using SamServer;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class comp_rep_comprasdev : System.Windows.Forms.Form
    {
        public comp_rep_comprasdev()
        {
            InitializeComponent();
        }
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Supplier number last resolved. Validating compares against it to skip a repeat search;
        /// it starts at 0, matching txt_proveedor's initial value, so leaving the field at 0
        /// triggers no search.
        /// </summary>
        private long last_proveedor=0;
        /// <summary>
        /// Start date last applied. Shown seeds it with the first of the month, so validating
        /// txt_fecha1 without editing it leaves txt_fecha2 untouched.
        /// </summary>
        private DateTime lastfecha;



        /// <summary>
        /// Restores the per-user position stored under the form Name, falling back to the designer
        /// position, and stops the spinner so it stays idle until a print starts.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
        }

        /// <summary>
        /// Stores the position that Load reads back next time.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts run before the focused control's own handling.
        /// Escape is always consumed, but it closes the form only while combo_documento,
        /// combo_reporte and combo_impresora are all closed.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {

                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!combo_documento.DroppedDown && !combo_reporte.DroppedDown && !combo_impresora.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                }
                return;
            }

            if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
                return;
            }
            // Ctrl+Shift+G fetches the raw report data instead of printing it.
            if (e.KeyCode == Keys.G && !e.Alt && e.Shift && e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                GenerarJSon();
                return;
            }
        }

        /// <summary>
        /// If the response is not valid, the dates stay empty and no printers are loaded, but the
        /// option lists are still filled. Example: if FECHAACTUAL is day 17 of a month, fecha1 and
        /// lastfecha become day 1 of that month and fecha2 day 17.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            mod_apiresp resultado = await clscom.Api_Get("srv_comp", "comp_reps_general_init", "", true, e_servidor.local);

            if (resultado.valido)
            {

                JObject o = JsonConvert.DeserializeObject<JObject>(resultado.content);

                txt_fecha1.Value = Mycls.datebeginofmonth(Mycls.todate(o["config"].First["FECHAACTUAL"]));
                lastfecha = Mycls.datebeginofmonth(Mycls.todate(o["config"].First["FECHAACTUAL"]));
                txt_fecha2.Value = Mycls.todate(o["config"].First["FECHAACTUAL"]);
                clscom.App_CargarImpresoras(combo_impresora);

            }

            CargarListas();
        }

        void CargarListas()
        {
            combo_reporte.ClearItems();
            combo_reporte.AddItem("EXTENDIDO;EXTENDIDO");
            combo_reporte.AddItem("SUSTENTOS;SUSTENTOS");
            combo_reporte.AddItem("SIMPLE;SIMPLE");
            combo_reporte.AddItem("IVA;IVA");
            combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_reporte.Splits[0].DisplayColumns[1].Visible = false;
            combo_reporte.SelectedIndex = 0;

            combo_documento.ClearItems();
            combo_documento.AddItem("[TODOS];");
            combo_documento.AddItem("COMPRAS;FAC");
            combo_documento.AddItem("DEVOLUCIONES;DEV");
            combo_documento.Splits[0].DisplayColumns[0].Width = 120;
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            combo_documento.SelectedIndex = 0;

            combo_tipoprov.ClearItems();
            combo_tipoprov.AddItem("[TODOS];");
            combo_tipoprov.AddItem("LOCALES;LO");
            combo_tipoprov.AddItem("EXTERIOR;EX");
            combo_tipoprov.AddItem("LOCAL+EXTERIOR;LX");
            combo_tipoprov.AddItem("OTROS;OT");

            combo_tipoprov.Splits[0].DisplayColumns[0].Width = 120;
            combo_tipoprov.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipoprov.SelectedIndex = 0;


        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The spinner is stopped and the button re-enabled after the try/catch, so an exception
        /// does not leave the form locked. Report kind is read from column 0, while document and
        /// supplier type come from their hidden codes.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            //Se inicio el spinner
            loadcircle.Start();
            cmd_imprimir.Enabled = false;
            try
            {
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                string documento = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
                string reporte = combo_reporte.Columns[0].CellValue(combo_reporte.SelectedIndex).ToString();
                string tipoproveedor = combo_tipoprov.Columns[1].CellValue(combo_tipoprov.SelectedIndex).ToString();

                //Parametros de los reportes desde la api
                //Enviar los parámetros que la api va a necesitar

                string parametros = "";

                if (reporte != "IVA")
                {
                    parametros += "reporte=" + reporte + "&";
                }

                parametros += "doc=" + documento
                + "&tprov=" + tipoproveedor
                + "&prov=" + txt_proveedor.Value.ToString();

                parametros += "&fecha1=" + fecha1.ToString("yyyy-MM-dd")
                    + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

                if (reporte !="IVA")
                {
                    clscom.Report_Init("srv_comp", "comp_rep_comprasdev", parametros, "comp_compra_head", "", "", "");
                }
                else
                {
                    clscom.Report_Init("srv_comp", "comp_rep_comprasdev_iva", parametros, "comp_compra_head", "", "", "");
                }


                // The document header is added only when a specific type is chosen, and it shows
                // the display text (e.g. COMPRAS), not the code.
                if (documento != "")
                {
                    clscom.Report_Addparam("documento", combo_documento.Columns[0].CellValue(combo_documento.SelectedIndex).ToString());
                }
                clscom.Report_Addparam("proveedor", txt_proveedor_nombre.Text);
                // The period header uses day/month/year form joined by " AL ", while the query
                // string uses year-month-day.
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                if (reporte == "IVA")
                {
                    clscom.Report_AddConfig("iva1", "iva1");
                    clscom.Report_AddConfig("iva2", "iva2");
                    clscom.Report_AddConfig("iva3", "iva3");
                    clscom.Report_AddConfig("iva4", "iva4");
                    
                }

                // The selected printer's display value is passed as the print target.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }
        /// <summary>
        /// Uses the same filters as printing, except that tprov is not sent and reporte is always
        /// included. The response is written to a fixed file and opened with the shell's default
        /// program for that file type.
        /// </summary>
        private async void GenerarJSon()
        {
            //Se inicio el spinner
            loadcircle.Start();
            cmd_imprimir.Enabled = false;
            try
            {
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                string documento = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
                string reporte = combo_reporte.Columns[0].CellValue(combo_reporte.SelectedIndex).ToString();
                //Parametros de los reportes desde la api
                //Enviar los parámetros que la api va a necesitar

                string parametros = "reporte=" + reporte + "&doc=" + documento + "&prov=" + txt_proveedor.Value.ToString();

                parametros += "&fecha1=" + fecha1.ToString("yyyy-MM-dd")
                    + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                mod_apiresp resultado = await clscom.Api_Get("srv_comp", "comp_rep_comprasdev", parametros, true, e_servidor.local);
                if (resultado.valido)
                {
                    // The file is overwritten on every call.
                    StreamWriter sw = new StreamWriter(@"d:\temp\json.txt");
                    sw.Write(resultado.content.ToString());
                    sw.Close();
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = @"d:\temp\json.txt";
                    p.StartInfo.UseShellExecute = true;
                    p.StartInfo.RedirectStandardOutput = false;
                    p.Start();
                    p.Dispose();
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
            sam3_core.KeysProcessEvent(sender, e, true);
        }


        /// <summary>
        /// F5 opens the supplier picker only while the field is editable. On a pick, last_proveedor
        /// is set first, so the Validating that follows the sent Tab does not search again. Any
        /// other key goes to the shared key handler.
        /// </summary>
        private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && (txt_proveedor.ReadOnly == false))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                mod_cxp_proveedores_mini prov = clscom.Lista_Proveedores();
                if (prov.encontrado == 1)
                {
                    last_proveedor = prov.prov_num;
                    txt_proveedor.Value = prov.prov_num;
                    txt_proveedor_nombre.Text = prov.prov_nombre;
                    SendKeys.Send("{TAB}");
                }

                return;
            }
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Searches only when the number differs from the last resolved one. The search result
        /// overwrites both number and name, so the field shows whatever supplier the search
        /// returns. The handler never sets e.Cancel, so focus moves on while the search is still
        /// pending.
        /// </summary>
        private async void txt_proveedor_Validating(object sender, CancelEventArgs e)
        {
            if (last_proveedor != txt_proveedor.Value.tolng())
            {
                mod_cxp_proveedores_mini clipro = await clscom.Search_Proveedor(txt_proveedor.Value, "", false, false);

                last_proveedor = clipro.prov_num;
                txt_proveedor.Value = clipro.prov_num;
                txt_proveedor_nombre.Text = clipro.prov_nombre;
            }
        }

        private void txt_fecha1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A changed start date moves the end date to the end of that month. For example, a start
        /// on day 10 of a month gives an end on that month's last day. An unchanged start keeps a
        /// hand-edited end date.
        /// </summary>
        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            if (lastfecha != txt_fecha1.Value.todate())
            {
                lastfecha = txt_fecha1.Value.todate();
                txt_fecha2.Value = txt_fecha1.Value.dateendofmonth();
            }
              

        }
    }
}
