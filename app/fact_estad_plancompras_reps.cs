/*
 * Collects the parameters for a purchase-planning sales statistics report and sends them to a
 * server-side report, printing the result on a chosen printer. On show, the form loads the two
 * range modes and sets local defaults for the cut-off date and month counts. It then asks the
 * server for its current date and the warehouse table, and loads the printers. CalculaFechas
 * derives the displayed averaging window from the cut-off date and the months to average. Lookup
 * fields keep their last resolved value in Tag, and their Validated handlers compare Tag with
 * Value to skip repeated lookups. Printing, by button or F10, builds a query string and the report
 * labels, then hands them to clscom's report methods in sequence.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace sam3_api
{
     public class fact_estad_plancompras_reps : Form
    {
        /// <summary>
        /// Null until the Shown handler's init call returns; txt_bodega_KeyDown and
        /// txt_bodega_Validated pass it as it stands to clscom.
        /// </summary>
        System.Data.DataTable dt_bodegas;
        /// <summary>
        /// Checked for null in Dispose; InitializeComponent here never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        /// <summary>
        /// The two window dates are disabled in the designer. CalculaFechas writes them, and
        /// printing uses them only for the periodo label.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        /// <summary>
        /// Column 0 of the selected row is read as the printer address passed to Report_PrintExt2.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal System.Windows.Forms.Label Label8;
        /// <summary>
        /// txt_rango1 and txt_rango2 are the numeric ends and the _desc fields are the text ends;
        /// combo_rango_RowChange enables one pair per mode.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_rango2_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_rango2;
        internal C1.Win.C1Input.C1TextBox txt_rango1_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_rango1;
        internal System.Windows.Forms.Label Label1;
        /// <summary>
        /// Items are display;key pairs added by CargarListas, and Tag holds the mode key last
        /// applied by RowChange.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_rango;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label Label3;
        /// <summary>
        /// Stopped on load and run only while cmd_imprimir_Click builds and sends a report.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label7;
        /// <summary>
        /// Sent as mesprom; its Validated handler reruns CalculaFechas on a change.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_meses_prom;
        internal System.Windows.Forms.Label label9;
        /// <summary>
        /// The only date the request carries, sent as fecha; the window dates go only into the
        /// printed label.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fechacorte;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc;
        /// <summary>
        /// Sent as bod, shown with two digits by its display format; the resolved name goes into
        /// the read-only txt_bodega_desc.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_bodega;
        /// <summary>
        /// Sent as mesproy and printed as the proyeccion label; it has no range check and no
        /// Validated handler.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_meses_proy;
        internal System.Windows.Forms.Label label10;

        /// <summary>
        /// The API calls, pickers, printer loading and report steps all go through this one
        /// instance, so Report_Init, Report_Addparam and Report_PrintExt2 act on the same object in
        /// order.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Only builds the controls; defaults and server data are filled in later by the Shown
        /// handler.
        /// </summary>
        public fact_estad_plancompras_reps() : base()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Load runs before Shown, so the spinner is stopped and the mode Tag reset before
        /// CargarListas selects the first mode.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(System.Object sender, System.EventArgs e)
        {
            // Window position is restored per user from settings keyed by the form name and saved
            // back on close.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
            // An empty Tag differs from any mode, so the first RowChange always applies the enable
            // and disable settings.
            combo_rango.Tag = "";
        }

        /// <summary>
        /// Saves the position that the Load handler reads back, under the same form Name and keys.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void fact_rep_xvend_resfacts_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work from any control on the form.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                // SuppressKeyPress keeps the key from reaching the focused control once the form
                // has used it.
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Esc with a dropdown open only closes the dropdown instead of closing the form.
                if (!combo_rango.DroppedDown && !combo_impresora.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                }
                return;
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
                return;
            }
        }
        /// <summary>
        /// The form is already visible at the await, so the local defaults appear first and the
        /// server values replace them when the call returns.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, System.EventArgs e)
        {
            CargarListas();
            // Tag and Value are set together so the Validated handlers see no change and do not
            // recalculate before the server date arrives.
            txt_fechacorte.Tag = DateTime.Now.Date;
            txt_fechacorte.Value = DateTime.Now.Date;

            txt_meses_prom.Tag = 6;
            txt_meses_prom.Value = 6;

            txt_meses_proy.Tag = 2;
            txt_meses_proy.Value = 2;

            mod_apiresp x;
            // The server's current date replaces the local date as cut-off when the call succeeds.
            // The printer list is only loaded then, so on failure the printer combo stays empty.
            x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=0&cajas=0", true, e_servidor.local);
            if (x.valido)
            {
                Newtonsoft.Json.Linq.JObject y = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);
                // The warehouse table is kept for the F5 list and the lookup on txt_bodega; it
                // stays null if the init call fails.
                dt_bodegas = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(y["inv_bodegas"].ToString());
                // The server date is written to Tag as well as Value, so the cut-off Validated
                // handler later sees no change from it.
                txt_fechacorte.Tag = Mycls.todate(y["config"].First["FECHAACTUAL"]);
                txt_fechacorte.Value = Mycls.todate(y["config"].First["FECHAACTUAL"]);


                clscom.App_CargarImpresoras(combo_impresora);
            }
            // Runs whether or not the server call succeeded, so the window is always based on
            // whichever cut-off date is set.
            CalculaFechas();
        }


        /// <summary>
        /// AddItem splits each string on ';' into two columns. For "LINEA;LINEA", column 0 shows
        /// LINEA at width 120 and the hidden column 1 gives the key LINEA.
        /// </summary>
        private void CargarListas()
        {
            // Clearing first means a repeated call does not duplicate the two modes.
            combo_rango.ClearItems();
            combo_rango.AddItem("LINEA;LINEA");
            combo_rango.AddItem("DESCRIPCION;DESCRIPCION");
            combo_rango.Splits[0].DisplayColumns[0].Width = 120;
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;
            // Index 0 selects LINEA as the starting mode.
            combo_rango.SelectedIndex = 0;
        }

        /// <summary>
        /// Also reached by Esc through the form KeyDown handler and through the form's
        /// CancelButton.
        /// </summary>
        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads every field, builds the server query string and the printed labels, then prints to
        /// the selected printer. Any exception is shown through msgerror_ex instead of propagating.
        /// </summary>
        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The button is disabled while printing so F10 or a second click cannot start a
                // second report. It and the spinner are restored after the catch, so they recover
                // on failure too.
                cmd_imprimir.Enabled = false;
                loadcircle.Start();

                // Each print gets its own session id, passed to the server with the arguments.
                string sesion = clscom.Report_GetUniqueSesion();

                // The todate results are cast to DateTime; fecha1 and fecha2 come from the
                // disabled window fields.
                DateTime fecha = (DateTime)Mycls.todate(txt_fechacorte.Value);
                DateTime fecha1 = (DateTime)Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = (DateTime)Mycls.todate(txt_fecha2.Value);

                
                
                // The hidden second column holds the mode key compared below; the first column is
                // only the displayed text.
                string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();

                int bodega = Mycls.toint(txt_bodega.Value);
                int mesprom = Mycls.toint(txt_meses_prom.Value);
                int mesproy = Mycls.toint(txt_meses_proy.Value);

                // The printer address is kept as object here and turned into a string only in the
                // final print call.
                object imp_ip = combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex);

                string argumentos = "sesion=" + sesion + "&rango=" + rango;
                // All range fields are always sent; the mode in "rango" tells the server which
                // pair applies. The disabled pair is zero or empty after a mode change.
                argumentos = argumentos + "&linea1=" + txt_rango1.Value.ToString() + "&linea2=" + txt_rango2.Value.ToString();
                // Only the descriptions pass through apiparamsendclean before joining the query
                // string; the numbers are appended with plain ToString.
                argumentos = argumentos + "&desc1=" + Mycls.apiparamsendclean(txt_rango1_desc.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text);

                // A fixed yyyy-MM-dd format is used regardless of the dd/MM/yyyy display format of
                // the field.
                argumentos = argumentos + "&fecha=" + fecha.ToString("yyyy-MM-dd");
                argumentos = argumentos + "&mesprom=" + mesprom.ToString() + "&mesproy=" + mesproy.ToString() + "&bod=" + bodega.ToString();

                // The calls run in order on clscom: Report_Init, then each Report_Addparam, then
                // Report_PrintExt2.
                clscom.Report_Init("srv_fact", "fact_estad_plancompras_reps", argumentos, "fact_estad_ventas", "", "", "");
                // These parameters only label the printed report; the server receives the cut-off
                // date and month counts, not fecha1 and fecha2.
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                clscom.Report_Addparam("proyeccion", txt_meses_proy.Value.ToString() + " MESES");

                if (rango == "LINEA")
                {
                    // Format "0000;-0000; " pads lines to four digits and prints a blank for zero,
                    // so an unset line shows only its description.
                    clscom.Report_Addparam("desde", Mycls.toint(txt_rango1.Value).ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", Mycls.toint(txt_rango2.Value).ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
                }
                else if (rango == "DESCRIPCION")
                {
                    clscom.Report_Addparam("desde", txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
                }

                // Warehouse 0 means no warehouse filter, so the label is omitted.
                if (bodega > 0)
                {
                    clscom.Report_Addparam("bodega", txt_bodega_desc.Text);
                }

                // Printing is sent to the address string taken from the printer combo.
                clscom.Report_PrintExt2(imp_ip.ToString(), "", true, true);

            }
            catch (Exception ex)
            {
                // Failures in any step are reported here, including reading the printer row or
                // casting the dates, and execution then falls through to restore the button.
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }
        /// <summary>
        /// Shared KeyDown for fields with no F5 picker. It passes every key to KeysProcessEvent
        /// with true, as the warehouse field does for keys other than F5.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);

        }
        private void combo_rango_RowChange(System.Object sender, System.EventArgs e)
        {
            // Reads the key column of the newly selected row. LINEA makes only the numeric ends
            // editable, and DESCRIPCION makes only the text ends editable.
            string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
            // Tag remembers the mode already applied. RowChange can fire without a real change,
            // and this check keeps the typed range from being cleared then.
            if (combo_rango.Tag.ToString() != rango)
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
                // Switching mode clears both numeric and text ends, so values from the other mode
                // are never sent in the request.
                txt_rango1.Value = 0;
                txt_rango2.Value = 0;
                txt_rango1_desc.Text = "";
                txt_rango2_desc.Text = "";
                // Stored last, so a later RowChange with the same key leaves the typed range
                // alone.
                combo_rango.Tag = rango;

            }
        }
        /// <summary>
        /// Any key other than a plain F5 goes to KeysProcessEventSoloEnter, as in the other range
        /// fields.
        /// </summary>
        private void txt_rango1_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The Enabled check keeps F5 from filling fields that are inactive in description
            // mode.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F5 opens a line picker; a pick fills both ends, matching txt_rango1_Validated.
                SamServer.mod_inv_lineas_mini linea_sel = clscom.Lista_Lineas();
                if (linea_sel.encontrado == 1)
                {
                    // Tags are set before Values so the Validated handlers reached after the Tab
                    // see no change and skip the server search.
                    txt_rango1.Tag = linea_sel.linea_num;
                    txt_rango2.Tag = linea_sel.linea_num;
                    txt_rango1.Value = linea_sel.linea_num;
                    txt_rango1_desc.Text = linea_sel.linea_nombre;
                    txt_rango2.Value = linea_sel.linea_num;
                    txt_rango2_desc.Text = linea_sel.linea_nombre;
                    // Tab moves to the next field after a pick so keyboard entry can continue.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private async void txt_rango1_Validated(System.Object sender, System.EventArgs e)
        {
            // Tag holds the last line number already resolved. The server lookup only runs when
            // the typed value differs, so tabbing through the field does not search again.
            if (Mycls.toint(txt_rango1.Tag) != Mycls.toint(txt_rango1.Value))
            {
                // The result is written back as returned, so the field shows the line the search
                // resolved rather than the raw typed value.
                SamServer.mod_inv_lineas_mini linea_obj = await clscom.Search_Linea(txt_rango1.Value);
                // Both range ends are set to the found line, so picking only a start line gives a
                // one-line range. Tags are updated with the values so the next Validated does not
                // search again.
                txt_rango1.Tag = linea_obj.linea_num;
                txt_rango2.Tag = linea_obj.linea_num;
                txt_rango1.Value = linea_obj.linea_num;
                txt_rango1_desc.Text = linea_obj.linea_nombre;
                txt_rango2.Value = linea_obj.linea_num;
                txt_rango2_desc.Text = linea_obj.linea_nombre;

                // Focus moves to the final line with its text selected, so the user can type over
                // the copied value.
                txt_rango2.Focus();
                txt_rango2.SelectAll();
            }
        }
        /// <summary>
        /// Unlike the start field, a pick here fills only the final end and its Tag.
        /// </summary>
        private void txt_rango2_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_lineas_mini linea_sel = clscom.Lista_Lineas();
                if (linea_sel.encontrado == 1)
                {
                    txt_rango2.Tag = linea_sel.linea_num;
                    txt_rango2.Value = linea_sel.linea_num;
                    txt_rango2_desc.Text = linea_sel.linea_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private async void txt_rango2_Validated(System.Object sender, System.EventArgs e)
        {
            // Only the final line is resolved here; the start line is left as it is.
            if (Mycls.toint(txt_rango2.Tag) != Mycls.toint(txt_rango2.Value))
            {
                // Tag is updated along with Value, so validating again without an edit skips the
                // search.
                SamServer.mod_inv_lineas_mini linea_obj = await clscom.Search_Linea(txt_rango2.Value);
                txt_rango2.Tag = linea_obj.linea_num;
                txt_rango2.Value = linea_obj.linea_num;
                txt_rango2_desc.Text = linea_obj.linea_nombre;
            }
        }
        private void txt_rango1_desc_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // In description mode the range ends are free text; the picker only copies a
                // description in and keeps no id.
                SamServer.mod_inv_articulos_mini art_sel = clscom.Lista_ArticulosStock(0, "");
                if (art_sel.encontrado == 1)
                {
                    txt_rango1_desc.Text = art_sel.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Mirrors the start description handler but fills only the final end.
        /// </summary>
        private void txt_rango2_desc_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_articulos_mini art_sel = clscom.Lista_ArticulosStock(0, "");
                if (art_sel.encontrado == 1)
                {
                    txt_rango2_desc.Text = art_sel.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_fecha1_Validated(System.Object sender, System.EventArgs e)
        {
            // The dates are normally disabled, so this runs only if txt_fecha1 is made editable.
            // It snaps fecha2 to the end of fecha1's month.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {

                txt_fecha1.Value = (DateTime)Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }
        /// <summary>
        /// There is no Enabled check here, so warehouse picking works in both range modes. Other
        /// keys use KeysProcessEvent with the sender rather than the Enter-only variant.
        /// </summary>
        private void txt_bodega_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The picker receives the cached dt_bodegas table, so this path makes no server
                // call.
                SamServer.mod_inv_bodegas bodega_sel = clscom.Lista_BodegasDT(dt_bodegas);
                if (bodega_sel.encontrado == 1)
                {
                    txt_bodega.Tag = bodega_sel.bod_numero;
                    txt_bodega.Value = bodega_sel.bod_numero;
                    txt_bodega_desc.Text = bodega_sel.bod_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        private void txt_bodega_Validated(System.Object sender, System.EventArgs e)
        {
            // Tag caches the resolved warehouse, so the lookup on dt_bodegas runs only on a real
            // change.
            if (Mycls.toint(txt_bodega.Tag) != Mycls.toint(txt_bodega.Value))
            {
                // The cached table is searched instead of the server. Tag, Value and name are all
                // overwritten with the result, so the field shows the resolved warehouse.
                SamServer.mod_inv_bodegas bodega_obj = clscom.Search_BodegaDT(dt_bodegas, txt_bodega.Value);
                txt_bodega.Tag = bodega_obj.bod_numero;
                txt_bodega.Value = bodega_obj.bod_numero;
                txt_bodega_desc.Text = bodega_obj.bod_nombre;
            }
        }

        /// <summary>
        /// Derives the read-only averaging window shown in txt_fecha1 and txt_fecha2 from the
        /// cut-off date and the months to average. It runs on show and whenever either input
        /// changes.
        /// </summary>
        private void CalculaFechas()
        {
            // The months to average are clamped to 2..6 with a beep rather than rejected. The
            // clamped value is written back to the control, so the dates below and the printed
            // request use the same count.
            if (Mycls.toint(txt_meses_prom.Value) < 2)
            {
                // For example, a typed 1 becomes 2 and a typed 9 becomes 6, each with a beep.
                txt_meses_prom.Value = 2;
                sam3_styles.Beep();
            }
            if (Mycls.toint(txt_meses_prom.Value) > 6)
            {
                txt_meses_prom.Value = 6;
                sam3_styles.Beep();
            }
            DateTime F2;
            DateTime F1;
            // F2 is the last day of the month before the cut-off month, so the cut-off month
            // itself, usually partial, is never averaged. With a cut-off in mid-March, F2 is the
            // last day of February.
            F2 = Mycls.dateendofmonth(Mycls.datebeginofmonth(Mycls.todate(txt_fechacorte.Value)).AddDays(-1));
            // Going back n-1 months from F2 and taking the first day gives n whole months ending
            // at F2. With 6 months and F2 at the end of February, F1 is the first of September, so
            // September to February are averaged.
            F1 = Mycls.datebeginofmonth(F2.AddMonths(-(Mycls.toint(txt_meses_prom.Value) - 1)));

            // Setting Value in code does not raise Validated, so txt_fecha1_Validated does not
            // snap fecha2 again here. With 2 months and F2 at the end of February, F1 is the first
            // of January.
            txt_fecha1.Value = F1;
            txt_fecha2.Value = F2;
        }
        private async void EncontrarFechas()
        {
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_estad_promedioventas_fecha", "fecha=" + Mycls.todate(txt_fechacorte.Value).ToString("yyyy-MM-dd"), true, e_servidor.local);
            if (x.valido)
            {
                SamServer.mod_fact_estad_fechas fechas = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_fact_estad_fechas>(x.content);
                txt_fecha2.Value = Mycls.dateendofmonth(fechas.estad_fecha.AddDays(-1));
                txt_meses_prom.Value = fechas.estad_periodo;
                txt_fecha1.Value = Mycls.datebeginofmonth(fechas.estad_fecha.AddMonths((-fechas.estad_periodo)));
            }
        }

        private void txt_fechacorte_Validated(System.Object sender, System.EventArgs e)
        {
            // Recalculates only when the cut-off date changed, then records it as the accepted
            // value.
            if (Mycls.todate(txt_fechacorte.Tag) != Mycls.todate(txt_fechacorte.Value))
            {
                CalculaFechas();
                txt_fechacorte.Tag = Mycls.todate(txt_fechacorte.Value);
            }
        }

        private void txt_meses_prom_Validated(System.Object sender, System.EventArgs e)
        {
            // Same pattern for the months to average; Tag is stored after CalculaFechas so it
            // holds the clamped value.
            if (Mycls.toint(txt_meses_prom.Tag) != Mycls.toint(txt_meses_prom.Value))
            {
                CalculaFechas();
                txt_meses_prom.Tag = Mycls.toint(txt_meses_prom.Value);
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets Form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The window dates, both description ends and txt_bodega_desc start
        /// disabled, while the numeric range ends start enabled to match LINEA mode. Tab order runs
        /// from combo_rango at 0, through the range ends 1 to 4, the cut-off date 5, the months 6,
        /// the window dates 7 and 8, projection 9, warehouse 10, printer 11, print 12 and cancel
        /// 13. KeyPreview lets the form KeyDown see Esc and F10 first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_estad_plancompras_reps));
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_rango2_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_rango2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_rango1_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_rango1 = new C1.Win.C1Input.C1NumericEdit();
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_rango = new C1.Win.C1List.C1Combo();
            this.label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label7 = new System.Windows.Forms.Label();
            this.txt_meses_prom = new C1.Win.C1Input.C1NumericEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_fechacorte = new C1.Win.C1Input.C1DateEdit();
            this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            this.txt_meses_proy = new C1.Win.C1Input.C1NumericEdit();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_meses_prom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechacorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_meses_proy)).BeginInit();
            this.SuspendLayout();
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(234, 131);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(42, 20);
            this.Label5.TabIndex = 352;
            this.Label5.Text = "Final:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(22, 131);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(103, 20);
            this.Label6.TabIndex = 351;
            this.Label6.Text = "Promedio fecha ini:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.Enabled = false;
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(283, 131);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 8;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.Enabled = false;
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(130, 131);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 7;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validated += new System.EventHandler(this.txt_fecha1_Validated);
            // 
            // combo_impresora
            // 
            this.combo_impresora.AllowColMove = false;
            this.combo_impresora.AutoCompletion = true;
            this.combo_impresora.AutoDropDown = true;
            this.combo_impresora.AutoSize = false;
            this.combo_impresora.Caption = "";
            this.combo_impresora.CaptionHeight = 17;
            this.combo_impresora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_impresora.ColumnCaptionHeight = 17;
            this.combo_impresora.ColumnFooterHeight = 17;
            this.combo_impresora.ColumnHeaders = false;
            this.combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_impresora.ContentHeight = 14;
            this.combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_impresora.EditorBackColor = System.Drawing.Color.White;
            this.combo_impresora.ExtendRightColumn = true;
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(130, 217);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 11;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(22, 217);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(103, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(280, 256);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 13;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(85, 256);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 12;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(22, 179);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(103, 20);
            this.Label8.TabIndex = 437;
            this.Label8.Text = "Bodega:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_rango2_desc
            // 
            this.txt_rango2_desc.AcceptsEscape = false;
            this.txt_rango2_desc.AutoSize = false;
            this.txt_rango2_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_rango2_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_rango2_desc.DateTimeInput = false;
            this.txt_rango2_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango2_desc.Enabled = false;
            this.txt_rango2_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango2_desc.Location = new System.Drawing.Point(189, 59);
            this.txt_rango2_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango2_desc.MaxLength = 240;
            this.txt_rango2_desc.Name = "txt_rango2_desc";
            this.txt_rango2_desc.NumericInput = false;
            this.txt_rango2_desc.Size = new System.Drawing.Size(238, 20);
            this.txt_rango2_desc.TabIndex = 4;
            this.txt_rango2_desc.Tag = null;
            this.txt_rango2_desc.TextDetached = true;
            this.txt_rango2_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango2_desc.WordWrap = false;
            this.txt_rango2_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango2_desc_KeyDown);
            // 
            // txt_rango2
            // 
            this.txt_rango2.AcceptsEscape = false;
            this.txt_rango2.AutoSize = false;
            this.txt_rango2.BackColor = System.Drawing.Color.White;
            this.txt_rango2.CustomFormat = "0";
            this.txt_rango2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango2.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_rango2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango2.EditFormat.CustomFormat = "#########";
            this.txt_rango2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_rango2.Location = new System.Drawing.Point(130, 59);
            this.txt_rango2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango2.MaxLength = 9;
            this.txt_rango2.Name = "txt_rango2";
            this.txt_rango2.NullText = "0";
            this.txt_rango2.Size = new System.Drawing.Size(55, 20);
            this.txt_rango2.TabIndex = 3;
            this.txt_rango2.Tag = null;
            this.txt_rango2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rango2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_rango2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango2_KeyDown);
            this.txt_rango2.Validated += new System.EventHandler(this.txt_rango2_Validated);
            // 
            // txt_rango1_desc
            // 
            this.txt_rango1_desc.AcceptsEscape = false;
            this.txt_rango1_desc.AutoSize = false;
            this.txt_rango1_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_rango1_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_rango1_desc.DateTimeInput = false;
            this.txt_rango1_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango1_desc.Enabled = false;
            this.txt_rango1_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango1_desc.Location = new System.Drawing.Point(189, 35);
            this.txt_rango1_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango1_desc.MaxLength = 240;
            this.txt_rango1_desc.Name = "txt_rango1_desc";
            this.txt_rango1_desc.NumericInput = false;
            this.txt_rango1_desc.Size = new System.Drawing.Size(238, 20);
            this.txt_rango1_desc.TabIndex = 2;
            this.txt_rango1_desc.Tag = null;
            this.txt_rango1_desc.TextDetached = true;
            this.txt_rango1_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango1_desc.WordWrap = false;
            this.txt_rango1_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango1_desc_KeyDown);
            // 
            // txt_rango1
            // 
            this.txt_rango1.AcceptsEscape = false;
            this.txt_rango1.AutoSize = false;
            this.txt_rango1.BackColor = System.Drawing.Color.White;
            this.txt_rango1.CustomFormat = "0";
            this.txt_rango1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango1.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_rango1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango1.EditFormat.CustomFormat = "#########";
            this.txt_rango1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_rango1.Location = new System.Drawing.Point(130, 35);
            this.txt_rango1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango1.MaxLength = 9;
            this.txt_rango1.Name = "txt_rango1";
            this.txt_rango1.NullText = "0";
            this.txt_rango1.Size = new System.Drawing.Size(55, 20);
            this.txt_rango1.TabIndex = 1;
            this.txt_rango1.Tag = null;
            this.txt_rango1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rango1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_rango1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango1_KeyDown);
            this.txt_rango1.Validated += new System.EventHandler(this.txt_rango1_Validated);
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(22, 11);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(103, 20);
            this.Label1.TabIndex = 447;
            this.Label1.Text = "Rango:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_rango
            // 
            this.combo_rango.AllowColMove = false;
            this.combo_rango.AllowSort = false;
            this.combo_rango.AutoCompletion = true;
            this.combo_rango.AutoSize = false;
            this.combo_rango.Caption = "";
            this.combo_rango.CaptionHeight = 17;
            this.combo_rango.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_rango.ColumnCaptionHeight = 17;
            this.combo_rango.ColumnFooterHeight = 17;
            this.combo_rango.ColumnHeaders = false;
            this.combo_rango.ContentHeight = 14;
            this.combo_rango.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_rango.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_rango.EditorBackColor = System.Drawing.Color.White;
            this.combo_rango.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_rango.ExtendRightColumn = true;
            this.combo_rango.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_rango.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_rango.Images"))));
            this.combo_rango.KeepForeColor = true;
            this.combo_rango.LimitToList = true;
            this.combo_rango.Location = new System.Drawing.Point(130, 11);
            this.combo_rango.Margin = new System.Windows.Forms.Padding(2);
            this.combo_rango.MatchEntryTimeout = ((long)(2000));
            this.combo_rango.MaxDropDownItems = ((short)(10));
            this.combo_rango.MaxLength = 32767;
            this.combo_rango.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_rango.Name = "combo_rango";
            this.combo_rango.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_rango.Size = new System.Drawing.Size(144, 20);
            this.combo_rango.SuperBack = true;
            this.combo_rango.TabIndex = 0;
            this.combo_rango.RowChange += new System.EventHandler(this.combo_rango_RowChange);
            this.combo_rango.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_rango.PropBag = resources.GetString("combo_rango.PropBag");
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(22, 35);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 20);
            this.label2.TabIndex = 446;
            this.label2.Text = "Inicial:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(22, 59);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(103, 20);
            this.Label3.TabIndex = 445;
            this.Label3.Text = "Final:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(380, 1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(22, 107);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(103, 20);
            this.Label7.TabIndex = 436;
            this.Label7.Text = "Meses promedio:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_meses_prom
            // 
            this.txt_meses_prom.AcceptsEscape = false;
            this.txt_meses_prom.AutoSize = false;
            this.txt_meses_prom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_meses_prom.CustomFormat = "0";
            this.txt_meses_prom.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_meses_prom.DisplayFormat.CustomFormat = "0";
            this.txt_meses_prom.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_meses_prom.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_meses_prom.EditFormat.CustomFormat = "##";
            this.txt_meses_prom.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_meses_prom.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_meses_prom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_meses_prom.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_meses_prom.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_meses_prom.Location = new System.Drawing.Point(130, 107);
            this.txt_meses_prom.Margin = new System.Windows.Forms.Padding(2);
            this.txt_meses_prom.MaxLength = 9;
            this.txt_meses_prom.Name = "txt_meses_prom";
            this.txt_meses_prom.NullText = "0";
            this.txt_meses_prom.Size = new System.Drawing.Size(24, 20);
            this.txt_meses_prom.TabIndex = 6;
            this.txt_meses_prom.Tag = null;
            this.txt_meses_prom.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_meses_prom.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_meses_prom.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_meses_prom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_meses_prom.Validated += new System.EventHandler(this.txt_meses_prom_Validated);
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(22, 83);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 20);
            this.label9.TabIndex = 449;
            this.label9.Text = "Fecha de corte:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechacorte
            // 
            this.txt_fechacorte.AutoSize = false;
            this.txt_fechacorte.BackColor = System.Drawing.Color.White;
            this.txt_fechacorte.Calendar.DayNameLength = 1;
            this.txt_fechacorte.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechacorte.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechacorte.EditMask = "##/##/####";
            this.txt_fechacorte.ExitOnLastChar = true;
            this.txt_fechacorte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechacorte.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechacorte.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechacorte.Location = new System.Drawing.Point(130, 83);
            this.txt_fechacorte.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechacorte.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechacorte.Name = "txt_fechacorte";
            this.txt_fechacorte.Size = new System.Drawing.Size(91, 20);
            this.txt_fechacorte.TabIndex = 5;
            this.txt_fechacorte.Tag = null;
            this.txt_fechacorte.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechacorte.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechacorte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fechacorte.Validated += new System.EventHandler(this.txt_fechacorte_Validated);
            // 
            // txt_bodega_desc
            // 
            this.txt_bodega_desc.AcceptsEscape = false;
            this.txt_bodega_desc.AutoSize = false;
            this.txt_bodega_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_bodega_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_bodega_desc.DateTimeInput = false;
            this.txt_bodega_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_bodega_desc.Enabled = false;
            this.txt_bodega_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodega_desc.Location = new System.Drawing.Point(173, 179);
            this.txt_bodega_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega_desc.MaxLength = 240;
            this.txt_bodega_desc.Name = "txt_bodega_desc";
            this.txt_bodega_desc.NumericInput = false;
            this.txt_bodega_desc.ReadOnly = true;
            this.txt_bodega_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_bodega_desc.TabIndex = 451;
            this.txt_bodega_desc.TabStop = false;
            this.txt_bodega_desc.Tag = null;
            this.txt_bodega_desc.TextDetached = true;
            this.txt_bodega_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_bodega_desc.WordWrap = false;
            // 
            // txt_bodega
            // 
            this.txt_bodega.AcceptsEscape = false;
            this.txt_bodega.AutoSize = false;
            this.txt_bodega.BackColor = System.Drawing.Color.White;
            this.txt_bodega.CustomFormat = "0";
            this.txt_bodega.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_bodega.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_bodega.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_bodega.EditFormat.CustomFormat = "00";
            this.txt_bodega.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodega.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_bodega.Location = new System.Drawing.Point(130, 179);
            this.txt_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega.MaxLength = 9;
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.NullText = "0";
            this.txt_bodega.Size = new System.Drawing.Size(39, 20);
            this.txt_bodega.TabIndex = 10;
            this.txt_bodega.Tag = null;
            this.txt_bodega.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_bodega.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bodega_KeyDown);
            this.txt_bodega.Validated += new System.EventHandler(this.txt_bodega_Validated);
            // 
            // txt_meses_proy
            // 
            this.txt_meses_proy.AcceptsEscape = false;
            this.txt_meses_proy.AutoSize = false;
            this.txt_meses_proy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_meses_proy.CustomFormat = "0";
            this.txt_meses_proy.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_meses_proy.DisplayFormat.CustomFormat = "0";
            this.txt_meses_proy.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_meses_proy.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_meses_proy.EditFormat.CustomFormat = "##";
            this.txt_meses_proy.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_meses_proy.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_meses_proy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_meses_proy.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_meses_proy.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_meses_proy.Location = new System.Drawing.Point(130, 155);
            this.txt_meses_proy.Margin = new System.Windows.Forms.Padding(2);
            this.txt_meses_proy.MaxLength = 9;
            this.txt_meses_proy.Name = "txt_meses_proy";
            this.txt_meses_proy.NullText = "0";
            this.txt_meses_proy.Size = new System.Drawing.Size(24, 20);
            this.txt_meses_proy.TabIndex = 9;
            this.txt_meses_proy.Tag = null;
            this.txt_meses_proy.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_meses_proy.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_meses_proy.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_meses_proy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(22, 155);
            this.label10.Margin = new System.Windows.Forms.Padding(2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(103, 20);
            this.label10.TabIndex = 453;
            this.label10.Text = "Meses proyección:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fact_estad_plancompras_reps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(452, 301);
            this.Controls.Add(this.txt_meses_proy);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_bodega_desc);
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_fechacorte);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_rango2_desc);
            this.Controls.Add(this.txt_rango2);
            this.Controls.Add(this.txt_rango1_desc);
            this.Controls.Add(this.txt_rango1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_rango);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_meses_prom);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_estad_plancompras_reps";
            this.Text = "Ventas: Estadística planeación de compras";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_meses_prom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechacorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_meses_proy)).EndInit();
            this.ResumeLayout(false);

        }
    }
    }
