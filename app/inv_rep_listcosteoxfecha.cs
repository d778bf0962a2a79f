/*
 * Collects a range (by line number or by description), a warehouse, a cutoff date and an output
 * device, then uses the shared API client to build a server-side report and print or preview it.
 * On Shown, the form fills the range choices, sets a default date and calls the server for its
 * current date and warehouse list. The print button is enabled only if that call comes back valid.
 * Changing the range mode decides which pair of inputs can be edited and clears both pairs. F5 in
 * those inputs opens a picker, and leaving a line-number field looks that line up. Window position
 * is read on load and written on close, keyed by the form's Name.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;
using tormerix;
using static sam3_api.sam3_core;
using System.Management;
using System.Speech.Synthesis;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class inv_rep_listcosteoxfecha
    {
        /// <summary>
        /// Range mode key most recently applied by combo_reporte_RowChange. It starts empty, so the
        /// first row change always sets which inputs are enabled and clears them.
        /// </summary>
        string lastrango = "";

        /// <summary>
        /// One client per form, used for the init call, the pickers, line lookups, report building
        /// and error dialogs.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public inv_rep_listcosteoxfecha()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Falls back to the designer's Left/Top when no saved value exists. The spinner is stopped
        /// here because it only runs while printing.
        /// </summary>
        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
        }
        /// <summary>
        /// Writes the same "left"/"top" keys that Load reads, so the next open restores this
        /// position.
        /// </summary>
        private void inv_rep_kardexstock_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control. Escape with no
        /// modifier closes the form only when neither the range combo nor the printer combo has its
        /// list open; otherwise Escape is still swallowed. F10 with no modifier clicks print.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !(e.Alt == true || e.Shift == true || e.Control == true))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (combo_rango.DroppedDown == false && combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && !(e.Alt == true || e.Shift == true || e.Control == true))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// Runs after the form is visible so the awaited server call does not delay showing it.
        /// Today's local date is set first, so the field still holds a date if the call fails. On
        /// an invalid reply, print stays disabled as set in the designer and no warehouses are
        /// loaded.
        /// </summary>
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            CargarListas();
            txt_fechacorte.Value = DateTime.Now.Date;
            var g = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true, e_servidor.local);
            if (g.valido == true)
            {
                var v = JsonConvert.DeserializeObject<JObject>(g.content);
                // The server's FECHAACTUAL, read from the first element of "config", replaces the
                // local date.
                txt_fechacorte.Value = v["config"].First["FECHAACTUAL"].todate();
                CargarBodegas((JArray)v["inv_bodegas"]);
                cmd_imprimir.Enabled = true;
            }
            CargarImpresoras();
            combo_rango.Focus();
        }
        /// <summary>
        /// Each AddItem string "text;key" fills two columns. Column 0 is shown and the hidden
        /// column 1 holds the key that other handlers compare against "LINEA" and "DESCRIPCION".
        /// </summary>
        private void CargarListas()
        {
            combo_rango.ClearItems();
            combo_rango.AddItem("LINEA;LINEA");
            combo_rango.AddItem("DESCRIPCION;DESCRIPCION");
            combo_rango.Splits[0].DisplayColumns[0].Width = 120;
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;
            combo_rango.SelectedIndex = 0;
        }
        /// <summary>
        /// The first row ";0" has a blank caption and key 0, which the print handler treats as no
        /// warehouse filter. Example: bod_numero 3 with name CENTRAL becomes the row "03 -
        /// CENTRAL;3". If the JSON is malformed, the error is shown and the list stays partly
        /// filled.
        /// </summary>
        private void CargarBodegas(JArray bodegas)
        {
            try
            {
                combo_bodega.ClearItems();
                combo_bodega.AddItem(";0");
                foreach (var k in bodegas)
                {
                    combo_bodega.AddItem(k["bod_numero"].toint().ToString("00") + " - " + k["bod_nombre"].ToString() + ";" + k["bod_numero"].ToString());
                }
                combo_bodega.Splits[0].DisplayColumns[1].Visible = false;
                combo_bodega.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }
        /// <summary>
        /// Key V marks the preview row and key G marks every installed printer. Rows are sorted
        /// descending on the visible name.
        /// </summary>
        private void CargarImpresoras()
        {
            combo_impresora.ClearItems();
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                combo_impresora.AddItem(printer + ";G");
            }
            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.Descending);
            combo_impresora.SelectedIndex = 0;
            // The preview row is then selected by its V key, wherever the sort put it.
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Print is disabled and the spinner runs for the whole call. Both are restored after the
        /// catch, so a failure does not leave the button dead.
        /// </summary>
        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                cmd_imprimir.Enabled = false;
                loadcircle.Start();
                // Hidden key column: "LINEA" or "DESCRIPCION".
                string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
                // Warehouse number taken from the hidden column, or 0 for the blank first row.
                int bodega = combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex).toint();
                DateTime fechacorte = txt_fechacorte.Value.todate();

                // Descriptions are URL-encoded, so a description containing '&' or '=' reaches
                // the server as a single parameter value.
                string pars = "rango=" + rango;
                // Both line numbers and both descriptions are sent in either mode. The fields the
                // mode does not use were reset to 0 or empty by combo_reporte_RowChange.
                pars += "&linea1=" + txt_rango1.Value.ToString() + "&linea2=" + txt_rango2.Value.ToString();
                pars += "&desc1=" + Mycls.apiparamsendclean(txt_rango1_desc.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text);
                // The server gets the date as yyyy-MM-dd, while the report header below shows
                // dd/MM/yyyy. impcosto and limite are fixed for this report.
                pars += "&bod=" + bodega.ToString() + "&fecha=" + fechacorte.ToString("yyyy-MM-dd") + "&impcosto=1&limite=0";
                clscom.Report_Init("srv_inv", "inv_reps_listexistencia_fecha", pars, "inv_articulos", "", "", "");
                clscom.Report_Addparam("corte", fechacorte.ToString("dd/MM/yyyy"));
                if (rango == "LINEA")
                {
                    clscom.Report_Addparam("desde", txt_rango1.Value.toint().ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", txt_rango2.Value.toint().ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
                }
                else if (rango == "DESCRIPCION")
                {
                    clscom.Report_Addparam("desde", txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
                }
                // The warehouse caption is added to the report only when a specific warehouse is
                // chosen.
                if (bodega > 0)
                {
                    clscom.Report_Addparam("bodega", combo_bodega.Text);
                }
                // Passes the visible text of the printer row, which for preview is "[VISTA
                // PRELIMINAR]", not its V/G key.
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
        /// Shared key handling for the combos and the date field.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void EventoSimple_SoloEnter(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Acting only when the key differs from lastrango means that choosing the same mode again
        /// keeps any values already typed.
        /// </summary>
        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
            if (lastrango != rango)
            {
                if (rango == "LINEA")
                {
                    txt_rango1.Enabled = true;
                    txt_rango2.Enabled = true;
                    txt_rango1_desc.Enabled = false;
                    txt_rango2_desc.Enabled = false;
                }
                else if (rango == "DESCRIPCION")
                {
                    txt_rango1.Enabled = false;
                    txt_rango2.Enabled = false;
                    txt_rango1_desc.Enabled = true;
                    txt_rango2_desc.Enabled = true;
                }
                txt_rango1.Value = 0;
                txt_rango2.Value = 0;
                txt_rango1_desc.Text = "";
                txt_rango2_desc.Text = "";
                lastrango = rango;
            }
        }
        /// <summary>
        /// Last confirmed line numbers. The Validating handlers skip the server lookup when the
        /// field still equals these.
        /// </summary>
        int lastrango1, lastrango2;
        /// <summary>
        /// An F5 pick fills both ends with the chosen line, giving a one-line range by default.
        /// lastrango2 is set as well, so leaving txt_rango2 does not look the same line up again.
        /// </summary>
        private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !(e.Alt == true || e.Control == true || e.Shift == true) && txt_rango1.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var linea = clscom.Lista_Lineas();
                if (linea.encontrado == 1)
                {
                    txt_rango1.Value = linea.linea_num;
                    txt_rango1_desc.Text = linea.linea_nombre;
                    lastrango1 = linea.linea_num;
                    lastrango2 = linea.linea_num;
                    txt_rango2.Value = linea.linea_num;
                    txt_rango2_desc.Text = linea.linea_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Runs only when the number changed since the last confirmation. The lookup result
        /// replaces the typed value and description, is copied into the upper bound, and focus
        /// moves to the upper bound with its text selected. lastrango2 is not updated here, so
        /// leaving txt_rango2 then runs its own lookup of that value.
        /// </summary>
        private async void txt_rango1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lastrango1 != txt_rango1.Value.toint())
            {
                var linea = await clscom.Search_Linea(txt_rango1.Value, false);
                txt_rango1.Value = linea.linea_num;
                txt_rango1_desc.Text = linea.linea_nombre;
                lastrango1 = linea.linea_num;
                txt_rango2.Value = linea.linea_num;
                txt_rango2_desc.Text = linea.linea_nombre;
                txt_rango2.Focus();
                txt_rango2.SelectAll();
            }
        }

        /// <summary>
        /// Picker for the upper bound only; the lower bound is left as it is.
        /// </summary>
        private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !(e.Alt == true || e.Control == true || e.Shift == true) && txt_rango1.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var linea = clscom.Lista_Lineas();
                if (linea.encontrado == 1)
                {
                    txt_rango2.Value = linea.linea_num;
                    txt_rango2_desc.Text = linea.linea_nombre;
                    lastrango2 = linea.linea_num;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Same lookup as the lower bound, but it updates only this end.
        /// </summary>
        private async void txt_rango2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lastrango2 != txt_rango2.Value.toint())
            {
                var linea = await clscom.Search_Linea(txt_rango2.Value, false);
                txt_rango2.Value = linea.linea_num;
                txt_rango2_desc.Text = linea.linea_nombre;
                lastrango2 = linea.linea_num;
            }
        }

        /// <summary>
        /// The article picker fills only the description text; no line number is involved in
        /// description mode.
        /// </summary>
        private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !(e.Alt == true || e.Control == true || e.Shift == true) && txt_rango1_desc.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var art = clscom.Lista_ArticulosStock(0, "");
                if (art.encontrado == 1)
                {
                    txt_rango1_desc.Text = art.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Mirror of the lower-bound description picker for the upper bound.
        /// </summary>
        private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !(e.Alt == true || e.Control == true || e.Shift == true) && txt_rango2_desc.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var art = clscom.Lista_ArticulosStock(0, "");
                if (art.encontrado == 1)
                {
                    txt_rango2_desc.Text = art.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Control fields created by InitializeComponent in the designer part of this class.
        /// </summary>
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1List.C1Combo combo_rango;
        internal System.Windows.Forms.Label Label7;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_rango2_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_rango2;
        internal C1.Win.C1Input.C1TextBox txt_rango1_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_rango1;
        internal C1.Win.C1List.C1Combo combo_bodega;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1DateEdit txt_fechacorte;
        internal System.Windows.Forms.Label label2;
    }
}
