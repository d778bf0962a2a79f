/*
 * Collects a range of items (by line number or by description), an optional warehouse and branch,
 * a price level and a zero-stock switch, then refreshes stock on the server and prints a cost and
 * profit estimate report. Shown makes one server call that supplies the branch and warehouse
 * tables and the per-branch pricing flag, then fills the fixed lists and the printer list. The F5
 * pickers and the Validating/Validated handlers turn typed numbers into names, and remembered
 * values (lastrango1, lastrango2, Tag) stop repeat lookups for a value already resolved. The print
 * handler sends hidden codes and numbers to the server and passes visible captions to the report
 * as parameters.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public class fact_rep_costo_estimado : Form
    {
        /// <summary>
        /// One shared instance serves every handler for API calls, pick lists, lookups and report
        /// building. The report calls are made in order on this same instance: Report_Init, then
        /// Report_Addparam, then Report_PrintExt2.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Both tables stay null until Shown's init call succeeds, so a bodega or sucursal lookup
        /// made before then, or after a failed init, passes null to the DT helpers.
        /// </summary>
        System.Data.DataTable dt_sucursales = null;
        System.Data.DataTable dt_bodegas = null;
        /// <summary>
        /// These hold the last resolved start and end line numbers. They begin at 0, so leaving an
        /// untouched field at 0 triggers no lookup.
        /// </summary>
        private int lastrango1 = 0, lastrango2 = 0;
        /// <summary>
        /// Starts empty so the first range type seen by combo_reporte_RowChange always counts as a
        /// change and sets the field states.
        /// </summary>
        private string lastrango = "";
        /// <summary>
        /// The value 1 shows the sucursal fields and adds the branch report parameters. It stays 0
        /// when the init call fails or omits the flag.
        /// </summary>
        private int config_precios_x_suc = 0;

        internal Label Label1;
        internal C1.Win.C1Input.C1TextBox txt_rango2_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_rango2;
        internal C1.Win.C1Input.C1TextBox txt_rango1_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_rango1;
        internal C1.Win.C1List.C1Combo combo_rango;
        internal Label Label7;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal Label Label4;
        internal Label Label3;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal Label label2;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega;
        internal Label label5;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label_sucursal;
        internal C1.Win.C1List.C1Combo combo_precio;
        internal tormerix.sam_switch switch_stockcero;
        internal Label label10;
        private System.ComponentModel.IContainer components;

        public fact_rep_costo_estimado()
        {
            InitializeComponent();
        }

        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            // Restores the saved position per user under the form's Name, falling back to the
            // designer position.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // The spinner is stopped here; it runs only while cmd_imprimir_Click is working.
            loadcircle.Stop();
        }

        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the position on close so the next Load puts the form back where it was.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// The designer sets KeyPreview, so this handler sees keys before the focused control does.
        /// Marking the key handled and suppressed keeps the control from also reacting to Escape or
        /// F10.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // Escape closes the form only when no dropdown is open, so the first Escape just
                // closes an open list.
                if (!combo_rango.DroppedDown && !combo_impresora.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_imprimir.PerformClick();

            }
        }
        /// <summary>
        /// The init call runs in Shown, after the form is drawn, so the await does not delay the
        /// first paint. If x.valido is false, the tables stay null and the flag stays 0, but the
        /// lists and printers still load below.
        /// </summary>
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            var x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=0", true);
            if (x.valido)
            {
                // The content is parsed as a JSON object and read by key. Each of the three keys
                // must be present, otherwise the indexer result is null and the handler stops with
                // an exception.
                Newtonsoft.Json.Linq.JObject xcfg = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);
                dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(xcfg["mant_sucursales"].ToString());
                dt_bodegas = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(xcfg["inv_bodegas"].ToString());
                // Reads the first row of the config array; a missing "config" key or empty array
                // throws here and ends the handler before the lists and printers load.
                config_precios_x_suc = Mycls.toint(xcfg["config"].First["PRECIOS_X_SUC"]);
                // A bodega already set before the lists arrived is resolved now that dt_bodegas
                // exists; passing null is fine because the handler never reads its arguments.
                if (Mycls.toint(txt_bodega.Value) > 0) { txt_bodega_Validated(txt_bodega, null); }
            }
            CargarListas();
            clscom.App_CargarImpresoras(combo_impresora);

            // The sucursal fields start hidden in the designer and are shown only when prices are
            // configured per branch; when hidden, the sucursal still sent is 0.
            if (config_precios_x_suc==1)
            {
                label_sucursal.Visible = true;
                txt_sucursal.Visible = true;
                txt_sucursal_desc.Visible = true;
            }

            combo_rango.Focus();
        }

        /// <summary>
        /// Each AddItem string is "caption;code": column 0 is the visible caption and column 1 the
        /// hidden code read back later. ClearItems runs first so that a repeated call does not
        /// duplicate entries.
        /// </summary>
        private void CargarListas()
        {
            combo_rango.ClearItems();
            combo_rango.AddItem("LINEA;LINEA");
            combo_rango.AddItem("DESCRIPCION;DESCRIPCION");
            combo_rango.Splits[0].DisplayColumns[0].Width = 120;
            // The code column stays hidden so the user sees only the caption.
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;
            // Index 0 makes LINEA the starting range type and PRECIO #1 the starting price.
            combo_rango.SelectedIndex = 0;

            combo_precio.ClearItems();
            combo_precio.AddItem("PRECIO #1;1");
            combo_precio.AddItem("PRECIO #2;2");
            combo_precio.AddItem("PRECIO #3;3");
            combo_precio.AddItem("PRECIO #4;4");
            combo_precio.Splits[0].DisplayColumns[0].Width = 120;
            combo_precio.Splits[0].DisplayColumns[1].Visible = false;
            combo_precio.SelectedIndex = 0;

        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Steps run in order: disable the button, start the spinner, refresh stock, build the
        /// query string, set report parameters, print, then restore the button. A failed refresh
        /// sets eserror and skips straight to the restore.
        /// </summary>
        private async void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled while the awaits run so a second click or F10 cannot start a parallel
                // refresh and print.
                cmd_imprimir.Enabled = false;
                loadcircle.Start();

                bool eserror = false;

                // The server-side stock refresh must succeed before the report is requested; if it
                // fails, nothing is printed and the button is re-enabled below.
                var x2 = await clscom.Api_Post(null, "srv_inv", "inv_proc_preliminar_parcial", "", true);
                if (!x2.valido) { eserror = true; }

                if (!eserror)
                {
                    // Column 1 holds the hidden code ("LINEA"/"DESCRIPCION" or the price number
                    // 1-4) that is sent to the server; column 0 is the visible caption used for
                    // report parameters.
                    string rango_tipo = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
                    string precio = combo_precio.Columns[1].CellValue(combo_precio.SelectedIndex).ToString();

                    // The descriptions are escaped so a '&' or '=' in them stays part of the
                    // value the server receives; the sucursal is always sent, as 0 when none is
                    // chosen.
                    string xdata = "rango=" + rango_tipo + "&linea1=" + txt_rango1.Value.ToString() + "&linea2=" + txt_rango2.Value.ToString();
                    xdata += "&desc1=" + Mycls.apiparamsendclean(txt_rango1_desc.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text);
                    xdata += "&bod=" + txt_bodega.Value.ToString() + "&precio=" + precio;
                    if (switch_stockcero.Checked) { xdata += "&stockcero=1"; }
                    xdata += "&suc=" + txt_sucursal.Value.ToString();
                    // Report_Init must come before the Report_Addparam calls, and Report_PrintExt2
                    // comes last, using the parameters added in between.
                    clscom.Report_Init("srv_fact", "fact_rep_cost_estimadoutil", xdata, "fact_valorizacion", "", "", "");
                    clscom.Report_Addparam("rango", rango_tipo);
                    if (rango_tipo == "LINEA")
                    {
                        // The format "0000;-0000; " pads the line number to four digits and prints
                        // a blank for zero, e.g. 7 becomes "0007" and 0 becomes " ".
                        clscom.Report_Addparam("desde", Mycls.toint(txt_rango1.Value).ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
                        clscom.Report_Addparam("hasta", Mycls.toint(txt_rango2.Value).ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
                    }
                    else if (rango_tipo == "DESCRIPCION")
                    {
                        clscom.Report_Addparam("desde", txt_rango1_desc.Text);
                        clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
                    }
                    // The bodega caption is added only for a number above zero; 0 means no
                    // warehouse is shown on the report.
                    if (Mycls.toint(txt_bodega.Value) > 0) { clscom.Report_Addparam("bodega", txt_bodega_desc.Text); }
                    if (config_precios_x_suc == 1)
                    {
                        clscom.Report_Addparam("sucursal_label", " SUCURSAL:");
                        // When per-branch pricing is on, the report always shows a branch line,
                        // with "NO ESPECIFICADA" when the sucursal is 0.
                        clscom.Report_Addparam("sucursal", Mycls.toint(txt_sucursal.Value) > 0 ? txt_sucursal_desc.Text : "NO ESPECIFICADA");
                    }
                    // The price parameter uses the visible caption in column 0 (for example
                    // "PRECIO #2"), while the query string carried the code 2.
                    clscom.Report_Addparam("precio", combo_precio.Columns[0].CellValue(combo_precio.SelectedIndex).ToString());
                    if (switch_stockcero.Checked) { clscom.Report_Addparam("stock", "TODA LA MERCADERIA"); }

                    // The printer is taken from column 0 of the selected row of combo_impresora,
                    // which App_CargarImpresoras filled during Shown.
                    clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
                }


            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Runs after both success and a caught exception, so the spinner stops and the print
            // button is usable again; only exceptions thrown before this point are caught above.
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        /// <summary>
        /// Shared by combo_rango, combo_precio and combo_impresora, so all three follow the same
        /// key handling from sam3_core.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        /// <summary>
        /// Used by switch_stockcero, which goes through the Enter-only variant of the key
        /// processing.
        /// </summary>
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            // The hidden code in column 1 decides the mode: LINEA enables the number fields, and
            // DESCRIPCION enables the description fields.
            string rango_tipo = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
            // Skips repeated RowChange events for the same type so the entered range is not wiped;
            // a real change clears both numbers and descriptions.
            if (lastrango != rango_tipo)
            {
                if (rango_tipo == "LINEA")
                {
                    txt_rango1.Enabled = true; txt_rango2.Enabled = true;
                    txt_rango1_desc.Enabled = false; txt_rango2_desc.Enabled = false;
                }
                else if (rango_tipo == "DESCRIPCION")
                {
                    txt_rango1.Enabled = false; txt_rango2.Enabled = false;
                    txt_rango1_desc.Enabled = true; txt_rango2_desc.Enabled = true;
                }
                // Clearing the values prevents a line range from leaking into a description
                // search, or the reverse, after switching type.
                txt_rango1.Value = 0; txt_rango2.Value = 0;
                txt_rango1_desc.Text = ""; txt_rango2_desc.Text = "";
                lastrango = rango_tipo;
            }
        }
        private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                var xlinea = clscom.Lista_Lineas();
                if (xlinea.encontrado == 1)
                {
                    txt_rango1.Value = xlinea.linea_num;
                    txt_rango1_desc.Text = xlinea.linea_nombre;
                    // Both remembered values are updated so the following Validating events see no
                    // change and do not query the server again.
                    lastrango1 = xlinea.linea_num;
                    lastrango2 = xlinea.linea_num;
                    txt_rango2.Value = xlinea.linea_num;
                    txt_rango2_desc.Text = xlinea.linea_nombre;
                    // Moves focus on as if Tab were pressed, which also triggers validation of
                    // this field.
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Example: lastrango1 is 0 and the user types 12. Search_Linea(12) runs, both fields
        /// become the returned number and name, and lastrango2 is set too, so txt_rango2_Validating
        /// then sees no change. e.Cancel is never set, so leaving the field is never blocked.
        /// </summary>
        private async void txt_rango1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only queries the server when the number differs from the last resolved value, so
            // leaving the field unchanged makes no call; the result also overwrites the final
            // line, so a new start resets the range to a single line.
            if (lastrango1 != Mycls.toint(txt_rango1.Value))
            {
                // The handler is async void, so validation is not held back by this await; focus
                // can move on before the lookup fills the fields.
                var xlinea = await clscom.Search_Linea(txt_rango1.Value);
                txt_rango1.Value = xlinea.linea_num;
                txt_rango1_desc.Text = xlinea.linea_nombre;
                lastrango1 = xlinea.linea_num;
                lastrango2 = xlinea.linea_num;
                txt_rango2.Value = xlinea.linea_num;
                txt_rango2_desc.Text = xlinea.linea_nombre;
                // Focus goes to the final line after the start line is resolved, with its copied
                // value selected for overwriting.
                txt_rango2.Focus();
                txt_rango2.SelectAll();
            }
        }
        /// <summary>
        /// The F5 pick here sets only the end line and its remembered value; the start line keeps
        /// whatever it had.
        /// </summary>
        private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                var xlinea = clscom.Lista_Lineas();
                if (xlinea.encontrado == 1)
                {
                    txt_rango2.Value = xlinea.linea_num;
                    txt_rango2_desc.Text = xlinea.linea_nombre;
                    lastrango2 = xlinea.linea_num;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private async void txt_rango2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Changing only the final line leaves the start line untouched; the range is not
            // checked for start greater than end.
            if (lastrango2 != Mycls.toint(txt_rango2.Value))
            {
                // The returned number replaces what was typed, so the report uses whatever
                // Search_Linea resolves rather than the raw entry.
                var xlinea = await clscom.Search_Linea(txt_rango2.Value);
                txt_rango2.Value = xlinea.linea_num;
                txt_rango2_desc.Text = xlinea.linea_nombre;
                lastrango2 = xlinea.linea_num;
            }
        }
        /// <summary>
        /// The picker fills only the description text; no number is stored. The description fields
        /// have no validation handler, so typed text is sent exactly as entered.
        /// </summary>
        private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1_desc.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                var xart = clscom.Lista_ArticulosStock(0, "");
                if (xart.encontrado == 1)
                {
                    txt_rango1_desc.Text = xart.art_descripcion;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Mirrors txt_rango1_desc_KeyDown for the end of a description range, also enabled only in
        /// DESCRIPCION mode.
        /// </summary>
        private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2_desc.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                var xart = clscom.Lista_ArticulosStock(0, "");
                if (xart.encontrado == 1)
                {
                    txt_rango2_desc.Text = xart.art_descripcion;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// F5 picks from the dt_bodegas table loaded in Shown. Other keys go to the general
        /// KeysProcessEvent rather than the Enter-only variant used by the range fields.
        /// </summary>
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                var x = clscom.Lista_BodegasDT(dt_bodegas);
                if (x.encontrado == 1)
                {
                    // Tag is set together with Value so the following Validated sees no change and
                    // skips a second lookup.
                    txt_bodega.Tag = x.bod_numero;
                    txt_bodega.Value = x.bod_numero;
                    txt_bodega_desc.Text = x.bod_nombre;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        private void txt_bodega_Validated(object sender, EventArgs e)
        {
            // Tag holds the last resolved bodega number, so a lookup happens only when the typed
            // value differs from it; a number not found is replaced by whatever Search_BodegaDT
            // returns.
            if (Mycls.toint(txt_bodega.Tag) != Mycls.toint(txt_bodega.Value))
            {
                // Shown calls this again after loading dt_bodegas whenever a bodega above zero was
                // already entered, so a value typed early is still resolved against the table.
                var x = clscom.Search_BodegaDT(dt_bodegas, txt_bodega.Value);
                txt_bodega.Tag = x.bod_numero;
                txt_bodega.Value = x.bod_numero;
                txt_bodega_desc.Text = x.bod_nombre;
            }
        }
        /// <summary>
        /// Works like txt_bodega_KeyDown but picks from dt_sucursales. It is reachable only when
        /// config_precios_x_suc is 1, since the field is otherwise hidden.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                var x = clscom.Lista_SucursalesDT(dt_sucursales);
                if (x.encontrado == 1)
                {
                    txt_sucursal.Tag = x.suc_numero;
                    txt_sucursal.Value = x.suc_numero;
                    txt_sucursal_desc.Text = x.suc_descripcion;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        /// <summary>
        /// Follows the bodega rule: Tag holds the last resolved number, and a lookup against
        /// dt_sucursales happens only when the typed value differs from it.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                var x = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
                txt_sucursal.Tag = x.suc_numero;
                txt_sucursal.Value = x.suc_numero;
                txt_sucursal_desc.Text = x.suc_descripcion;
            }
        }

        /// <summary>
        /// When disposing, releases the components container if one exists, then lets the Form base
        /// class release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires their events. The designer leaves the description boxes
        /// and the sucursal fields disabled or hidden, sets KeyPreview so the form sees Escape and
        /// F10 first, and orders TabIndex from range type through printer to the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_rep_costo_estimado));
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_rango = new C1.Win.C1List.C1Combo();
            this.Label7 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_rango2_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_rango2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_rango1_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_rango1 = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label_sucursal = new System.Windows.Forms.Label();
            this.combo_precio = new C1.Win.C1List.C1Combo();
            this.switch_stockcero = new tormerix.sam_switch();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_precio)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(27, 13);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(79, 20);
            this.Label1.TabIndex = 364;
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
            this.combo_rango.Location = new System.Drawing.Point(110, 13);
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
            this.combo_rango.RowChange += new System.EventHandler(this.combo_reporte_RowChange);
            this.combo_rango.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_rango.PropBag = resources.GetString("combo_rango.PropBag");
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(27, 37);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(79, 20);
            this.Label7.TabIndex = 361;
            this.Label7.Text = "Línea inicial:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(392, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 360;
            this.loadcircle.TabStop = false;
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
            this.combo_impresora.Location = new System.Drawing.Point(110, 181);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 8;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(27, 181);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(79, 20);
            this.Label4.TabIndex = 357;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(27, 61);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(79, 20);
            this.Label3.TabIndex = 356;
            this.Label3.Text = "Línea final:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(290, 214);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 11;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(95, 214);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 10;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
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
            this.txt_rango2_desc.Location = new System.Drawing.Point(169, 61);
            this.txt_rango2_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango2_desc.MaxLength = 240;
            this.txt_rango2_desc.Name = "txt_rango2_desc";
            this.txt_rango2_desc.NumericInput = false;
            this.txt_rango2_desc.Size = new System.Drawing.Size(238, 20);
            this.txt_rango2_desc.TabIndex = 4;
            this.txt_rango2_desc.Tag = null;
            this.txt_rango2_desc.TextDetached = true;
            this.txt_rango2_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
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
            this.txt_rango2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_rango2.EditFormat.CustomFormat = "#########";
            this.txt_rango2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_rango2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_rango2.Location = new System.Drawing.Point(110, 61);
            this.txt_rango2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango2.MaxLength = 9;
            this.txt_rango2.Name = "txt_rango2";
            this.txt_rango2.NullText = "0";
            this.txt_rango2.Size = new System.Drawing.Size(55, 20);
            this.txt_rango2.TabIndex = 3;
            this.txt_rango2.Tag = null;
            this.txt_rango2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rango2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_rango2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_rango2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango2_KeyDown);
            this.txt_rango2.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango2_Validating);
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
            this.txt_rango1_desc.Location = new System.Drawing.Point(169, 37);
            this.txt_rango1_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango1_desc.MaxLength = 240;
            this.txt_rango1_desc.Name = "txt_rango1_desc";
            this.txt_rango1_desc.NumericInput = false;
            this.txt_rango1_desc.Size = new System.Drawing.Size(238, 20);
            this.txt_rango1_desc.TabIndex = 2;
            this.txt_rango1_desc.Tag = null;
            this.txt_rango1_desc.TextDetached = true;
            this.txt_rango1_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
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
            this.txt_rango1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_rango1.EditFormat.CustomFormat = "#########";
            this.txt_rango1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_rango1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_rango1.Location = new System.Drawing.Point(110, 37);
            this.txt_rango1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango1.MaxLength = 9;
            this.txt_rango1.Name = "txt_rango1";
            this.txt_rango1.NullText = "0";
            this.txt_rango1.Size = new System.Drawing.Size(55, 20);
            this.txt_rango1.TabIndex = 1;
            this.txt_rango1.Tag = null;
            this.txt_rango1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rango1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_rango1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_rango1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango1_KeyDown);
            this.txt_rango1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango1_Validating);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(27, 109);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 366;
            this.label2.Text = "Bodega:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt_bodega_desc.Location = new System.Drawing.Point(153, 109);
            this.txt_bodega_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega_desc.MaxLength = 240;
            this.txt_bodega_desc.Name = "txt_bodega_desc";
            this.txt_bodega_desc.NumericInput = false;
            this.txt_bodega_desc.ReadOnly = true;
            this.txt_bodega_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_bodega_desc.TabIndex = 411;
            this.txt_bodega_desc.TabStop = false;
            this.txt_bodega_desc.Tag = null;
            this.txt_bodega_desc.TextDetached = true;
            this.txt_bodega_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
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
            this.txt_bodega.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_bodega.EditFormat.CustomFormat = "00";
            this.txt_bodega.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodega.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_bodega.Location = new System.Drawing.Point(110, 109);
            this.txt_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega.MaxLength = 9;
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.NullText = "0";
            this.txt_bodega.Size = new System.Drawing.Size(39, 20);
            this.txt_bodega.TabIndex = 5;
            this.txt_bodega.Tag = null;
            this.txt_bodega.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_bodega.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bodega_KeyDown);
            this.txt_bodega.Validated += new System.EventHandler(this.txt_bodega_Validated);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(27, 133);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 412;
            this.label5.Text = "Precio:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(153, 85);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_sucursal_desc.TabIndex = 423;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal_desc.Visible = false;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(110, 85);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 4;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.Visible = false;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            // 
            // label_sucursal
            // 
            this.label_sucursal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_sucursal.Location = new System.Drawing.Point(27, 85);
            this.label_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.label_sucursal.Name = "label_sucursal";
            this.label_sucursal.Size = new System.Drawing.Size(79, 20);
            this.label_sucursal.TabIndex = 422;
            this.label_sucursal.Text = "Sucursal:";
            this.label_sucursal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_sucursal.Visible = false;
            // 
            // combo_precio
            // 
            this.combo_precio.AllowColMove = false;
            this.combo_precio.AllowSort = false;
            this.combo_precio.AutoCompletion = true;
            this.combo_precio.AutoSize = false;
            this.combo_precio.Caption = "";
            this.combo_precio.CaptionHeight = 17;
            this.combo_precio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_precio.ColumnCaptionHeight = 17;
            this.combo_precio.ColumnFooterHeight = 17;
            this.combo_precio.ColumnHeaders = false;
            this.combo_precio.ContentHeight = 14;
            this.combo_precio.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_precio.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_precio.EditorBackColor = System.Drawing.Color.White;
            this.combo_precio.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_precio.ExtendRightColumn = true;
            this.combo_precio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_precio.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_precio.Images"))));
            this.combo_precio.KeepForeColor = true;
            this.combo_precio.LimitToList = true;
            this.combo_precio.Location = new System.Drawing.Point(110, 133);
            this.combo_precio.Margin = new System.Windows.Forms.Padding(2);
            this.combo_precio.MatchEntryTimeout = ((long)(2000));
            this.combo_precio.MaxDropDownItems = ((short)(10));
            this.combo_precio.MaxLength = 32767;
            this.combo_precio.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_precio.Name = "combo_precio";
            this.combo_precio.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_precio.Size = new System.Drawing.Size(144, 20);
            this.combo_precio.SuperBack = true;
            this.combo_precio.TabIndex = 6;
            this.combo_precio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_precio.PropBag = resources.GetString("combo_precio.PropBag");
            // 
            // switch_stockcero
            // 
            this.switch_stockcero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_stockcero.Location = new System.Drawing.Point(139, 157);
            this.switch_stockcero.Name = "switch_stockcero";
            this.switch_stockcero.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_stockcero.TextOff = "NO";
            this.switch_stockcero.OffTextColor = System.Drawing.Color.Gray;
            this.switch_stockcero.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_stockcero.TextOn = "SI";
            this.switch_stockcero.OnTextColor = System.Drawing.Color.Black;
            this.switch_stockcero.Size = new System.Drawing.Size(52, 20);
            this.switch_stockcero.TabIndex = 7;
            this.switch_stockcero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(27, 157);
            this.label10.Margin = new System.Windows.Forms.Padding(2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 20);
            this.label10.TabIndex = 438;
            this.label10.Text = "Imprimir stock cero:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fact_rep_costo_estimado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 258);
            this.Controls.Add(this.switch_stockcero);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.combo_precio);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label_sucursal);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_bodega_desc);
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_rango2_desc);
            this.Controls.Add(this.txt_rango2);
            this.Controls.Add(this.txt_rango1_desc);
            this.Controls.Add(this.txt_rango1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_rango);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_rep_costo_estimado";
            this.Text = "Ventas: Estimado de utilidad";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_rep_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_rep_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_rep_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_rep_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_precio)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
