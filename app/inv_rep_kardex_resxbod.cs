/*
 * Builds a kardex summary report by warehouse from a chosen line, a date range and an output
 * target. When the form is shown, it fetches startup data from the inventory service, fills the
 * line list, and sets both dates to the server's current date. That same call decides whether
 * printing is allowed, based on the cost permission. Printing turns the selections into a query
 * string, starts the report, adds caption parameters and sends it to the chosen printer or to
 * preview. The window position is restored per user on Load and saved on close, keyed by the form
 * Name.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using tormerix;

namespace sam3_api
{
    public partial class inv_rep_kardex_resxbod : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Last start date seen, so that Validating only resets the end date when the start date
        /// really changed.
        /// </summary>
        DateTime lastfecha1 = new DateTime();
        public inv_rep_kardex_resxbod()
        {
            InitializeComponent();
        }
        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            //restaura ubicacion
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The spinner stays stopped except while a print is running.
            this.loadcircle.Stop();
        }
        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            //save ubicacion
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            //escape
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Escape closes the form only when neither list is dropped down, so it first just
                // dismisses an open list.
                if (!combo_linea.DroppedDown && !combo_impresora.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            //f10
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                // F10 is consumed only when printing is enabled; otherwise the key passes on.
                if (this.cmd_imprimir.Enabled)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    this.cmd_imprimir.PerformClick();
                }
            }
        }
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            // If the response is not valid, lines and dates stay unset and printing stays
            // disabled, but printers are still loaded below.
            mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true, e_servidor.local);
            if (resp.valido)
            {
                JObject jsonObject = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(resp.content);

                CargarLineas((JArray)jsonObject["inv_lineas"]);
                txt_fecha1.Value = Mycls.todate(jsonObject["config"].First["FECHAACTUAL"]);
                // Seeded with the loaded date so that leaving the start field unchanged does not
                // overwrite the end date.
                lastfecha1 = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = txt_fecha1.Value;

                //activa impresion si tiene permiso de costos
                if (sam3_core.PermisoLeerEspecifico(jsonObject["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_mant, false))
                {
                    this.cmd_imprimir.Enabled = true;
                }
                else
                {
                    // Printing stays disabled for the rest of this form's life.
                    clscom.msgerror("Reporte necesita accesos a costo para emitir.", "");
                }

            }

            //impresoras instaladas
            CargarImpresoras();

            //setea foco en un campo
            this.combo_linea.Focus();
        }
        private void CargarLineas(JArray lineas)
        {
            try
            {
                this.combo_linea.ClearItems();
                // The first row has an empty name and code 0 and stands for every line; printing
                // then sends linea=0 and adds no line caption.
                this.combo_linea.AddItem(";0");
                foreach (JToken jsonObject in lineas)
                {
                    // Each item is "name;code", which the combo splits into two columns; the code
                    // column is hidden below and read when printing.
                    this.combo_linea.AddItem(jsonObject["linea_nombre"].ToString() + ";" + jsonObject["linea_num"].ToString());
                }
                this.combo_linea.Splits[0].DisplayColumns[1].Visible = false;
                this.combo_linea.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // A failure here, such as a missing inv_lineas array, only shows an error and
                // leaves the list as far as it got.
                clscom.msgerror_ex(ex, "", "");
            }
        }
        private void CargarImpresoras()
        {
            //combo de impresoras
            this.combo_impresora.ClearItems();
            // The second column marks the kind of output: V for preview, G for an installed
            // printer.
            this.combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (String printer in PrinterSettings.InstalledPrinters)
            {
                this.combo_impresora.AddItem(printer + ";G");
            }
            this.combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            this.combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_impresora.Sort(0, SortDirEnum.Ascending);
            this.combo_impresora.SelectedIndex = 0;
            // The preview row is then selected by its V key, wherever the sort put it.
            this.combo_impresora.SelectedIndex = this.combo_impresora.FindStringExact("V", 0, 1);
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // The button is disabled and the spinner runs during the emission, so a second click
            // or F10 cannot start another report.
            this.cmd_imprimir.Enabled = false;
            loadcircle.Start();

            //param fechas
            DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
            DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

            //linea
            int linea = Mycls.toint(combo_linea.Columns[1].CellValue(combo_linea.SelectedIndex)); //cod

            //url
            String url = "linea=" + linea.ToString();
            url += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&isrep=1";

            //init rep
            clscom.Report_Init("srv_inv", "inv_reps_kardexres_bods", url, "tmp_inv_kardex", "", "", "");

            //filtros
            if (linea > 0) { clscom.Report_Addparam("linea", this.combo_linea.Text); }
            // The period caption uses dd/MM/yyyy, with the two dates joined by " AL ".
            clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));

            //emitir
            clscom.Report_PrintExt2(this.combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

            //reactiva boton y loading
            this.loadcircle.Stop();
            this.cmd_imprimir.Enabled = true;
        }

        #region "inputs simples"
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Combo and date fields share the common key handling in sam3_core.
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void switch_impcostos_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            //cambio la fecha de inicio
            if (this.lastfecha1 != Mycls.todate(this.txt_fecha1.Value))
            {
                // Changing the start date to any day of a month sets the end date to the last day
                // of that month; editing the end date afterwards is kept until the start date
                // changes again.
                this.txt_fecha2.Value = Mycls.dateendofmonth(this.txt_fecha1.Value);
                this.lastfecha1 = Mycls.todate(this.txt_fecha1.Value);
            }
        }
        #endregion

    }
}
