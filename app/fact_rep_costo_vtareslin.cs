/*
 * Dialog that gathers a line range, an optional branch and warehouse, and a date period, then asks
 * the server for the report titled "Costo de ventas resumido por líneas" and prints it on the
 * chosen printer. When the form is shown, one server call returns the branch and warehouse tables
 * and the current date. The two tables are kept in fields and used later by the F5 pickers and by
 * the Validated lookups for branch and warehouse. Each code field remembers its last resolved
 * number, in lastrango1/lastrango2 or in the control's Tag, so a lookup runs only when the number
 * changes, and the resolved number and description replace what was typed. Printing first posts a
 * preliminary inventory process, then builds the query string and report parameters and prints.
 * The window position is saved when the form closes and restored when it loads.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public class fact_rep_costo_vtareslin : System.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent must run before anything else, because every handler below reads the
        /// controls it creates.
        /// </summary>
        public fact_rep_costo_vtareslin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All server calls, pickers and report steps on this form go through this one instance;
        /// cmd_imprimir_Click calls Report_Init, then Report_Addparam, then Report_PrintExt2 on it,
        /// in that order.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Assigned only in the Shown handler and left null if that call fails; the branch picker
        /// and lookup then receive null.
        /// </summary>
        private System.Data.DataTable dt_sucursales;
        /// <summary>
        /// Assigned only in the Shown handler, like dt_sucursales, and passed to Lista_BodegasDT
        /// and Search_BodegaDT.
        /// </summary>
        private System.Data.DataTable dt_bodegas;
        /// <summary>
        /// Starts at 0, the same as the designer value of txt_rango1, so leaving the field
        /// untouched (0 against 0) triggers no lookup.
        /// </summary>
        private int lastrango1;
        /// <summary>
        /// The end-line counterpart of lastrango1; it is also overwritten whenever a start line is
        /// resolved or picked.
        /// </summary>
        private int lastrango2;
        /// <summary>
        /// Wired to this form's Load event in InitializeComponent.
        /// </summary>
        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            // The window position is restored per user, falling back to the designer position when
            // nothing is saved.
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", this.Top);
            // Stopped here so the spinner only runs while cmd_imprimir_Click has a request in
            // progress.
            loadcircle.Stop();
        }

        /// <summary>
        /// Settings are keyed by the form's Name, which InitializeComponent sets, so another form
        /// cannot overwrite these values.
        /// </summary>
        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(Name, "top", this.Top);
        }

        /// <summary>
        /// This receives keys before the focused control because KeyPreview is true. Any held Alt,
        /// Shift or Control lets both Escape and F10 pass through untouched.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the dialog only when the printer list is not dropped down; otherwise
            // the key is swallowed and the list stays open.
            if (e.KeyCode == Keys.Escape & !e.Alt & !e.Shift & !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!combo_impresora.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                    return;
                }
            }
            else if (e.KeyCode == Keys.F10 & !e.Alt & !e.Shift & !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// The handler is async void, so the form is usable while the call runs and the user can
        /// type in fields before the tables arrive.
        /// </summary>
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            // Loads branches, warehouses and the current date in one call; if it fails the tables
            // stay null and the date fields keep their defaults.
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=" + 0.ToString(), true, e_servidor.local);
            if (x.valido)
            {
                // The response must contain mant_sucursales, inv_bodegas and config, because
                // ToString and First are called on each lookup with no null check.
                JObject q = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(x.content);
                dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(q["mant_sucursales"].ToString());
                dt_bodegas = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(q["inv_bodegas"].ToString());
                // A warehouse number already present before the data arrived is resolved now that
                // dt_bodegas exists; the lookup in txt_bodega_Validated needs that table.
                if (Mycls.toint(txt_bodega.Value) > 0)
                {
                    txt_bodega_Validated(txt_bodega, null);
                }

                // config is read as a sequence, and only its first element's FECHAACTUAL is used.
                txt_fecha1.Value = Mycls.todate(q["config"].First["FECHAACTUAL"]);
                // Tags mirror the values so the first validation of the start date does not reset
                // the end date unless the user actually changed it.
                txt_fecha1.Tag = Mycls.todate(q["config"].First["FECHAACTUAL"]);
                // The period starts as a single day, the same date at both ends, until the start
                // date is edited.
                txt_fecha2.Value = txt_fecha1.Value;
                txt_fecha2.Tag = txt_fecha1.Value;
            }

            CargarListas();
            // The printers load whether or not the init call succeeded, so printing stays possible
            // without the cached tables.
            clscom.App_CargarImpresoras(combo_impresora);
        }

        private void CargarListas()
        {
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which stores the window position.
            Close();
        }

        private async void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while the request runs so repeated clicks or F10 presses
                // cannot start a second print; it is re-enabled after both success and exceptions.
                cmd_imprimir.Enabled = false;
                loadcircle.Start();
                bool eserror = false;
                {
                    // withBlock is only an alias for clscom, and the same holds for withBlock1
                    // below.
                    var withBlock = clscom;
                    // The preliminary inventory refresh must succeed before the report is
                    // requested; if it fails the report is skipped silently and only the button
                    // and spinner are restored.
                    var newhttpvar = await withBlock.Api_Post(null, "srv_inv", "inv_proc_preliminar_parcial", "", true, e_servidor.local);
                    if (!newhttpvar.valido)
                    {
                        eserror = true;
                    }
                }

                if (!eserror)
                {
                    DateTime fechainicio = Mycls.todate(txt_fecha1.Value);
                    DateTime fechafin = Mycls.todate(txt_fecha2.Value);
                    // Dates are sent to the server as yyyy-MM-dd but shown on the report as
                    // dd/MM/yyyy; the line, warehouse and branch values are sent as entered, with
                    // zero for an empty field.
                    string par = "linea1=" + txt_rango1.Value.ToString() + "&linea2=" + txt_rango2.Value.ToString() + "&bod=" + txt_bodega.Value.ToString();
                    par = par + "&suc=" + txt_sucursal.Value.ToString();
                    par = par + "&fecha1=" + fechainicio.ToString("yyyy-MM-dd") + "&fecha2=" + fechafin.ToString("yyyy-MM-dd");
                    {
                        var withBlock1 = clscom;
                        // This is called before any parameter is added. Its last argument,
                        // "fact_fact_det", and the report name are passed through as they stand.
                        withBlock1.Report_Init("srv_fact", "fact_rep_cost_ventareslin", par, "fact_fact_det");
                        withBlock1.Report_Addparam("periodo", fechainicio.ToString("dd/MM/yyyy") + " AL " + fechafin.ToString("dd/MM/yyyy"));
                        // The "0000;-0000; " format pads to four digits and prints a blank for
                        // zero, e.g. line 7 shows as "0007", line 0 as a blank followed by the
                        // description.
                        withBlock1.Report_Addparam("desde", Mycls.toint(txt_rango1.Value).ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
                        withBlock1.Report_Addparam("hasta", Mycls.toint(txt_rango2.Value).ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
                        // Warehouse and branch labels are added only when a number above zero is
                        // chosen; zero means the report is not restricted to one.
                        if (Mycls.toint(txt_bodega.Value) > 0)
                        {
                            withBlock1.Report_Addparam("bodega", txt_bodega_desc.Text);
                        }

                        if (Mycls.toint(txt_sucursal.Value) > 0)
                        {
                            withBlock1.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                        }

                        // The printer is taken from the first column of the selected combo row;
                        // this assumes App_CargarImpresoras left a row selected.
                        withBlock1.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in these steps, including the printer lookup on the combo, is
                // shown through msgerror_ex, and execution then continues to restore the spinner
                // and button.
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        /// <summary>
        /// This handler is shared by the printer combo and both date fields;
        /// sam3_core.KeysProcessEvent decides what each key does.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// F5 only acts while the field is enabled; every other key goes to
        /// KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 & !e.Alt & !e.Control & !e.Shift & txt_rango1.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F5 opens the line picker; the chosen line fills both ends of the range, as
                // typing a start line does.
                var q = clscom.Lista_Lineas();
                // The fields change only when encontrado is 1; any other value leaves them as they
                // were.
                if (q.encontrado == 1)
                {
                    txt_rango1.Value = q.linea_num;
                    txt_rango1_desc.Text = q.linea_nombre;
                    // Storing the picked number in both last-value fields keeps the Validating
                    // handlers from looking the same line up again when focus leaves.
                    lastrango1 = q.linea_num;
                    lastrango2 = q.linea_num;
                    txt_rango2.Value = q.linea_num;
                    txt_rango2_desc.Text = q.linea_nombre;
                    // Sending TAB moves focus on after a pick, which also fires validation on the
                    // field left.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Because the handler is async, validation finishes at the await. When the lookup returns,
        /// focus is moved to txt_rango2 wherever the user had gone.
        /// </summary>
        private async void txt_rango1_Validating(object sender, CancelEventArgs e)
        {
            // lastrango1 holds the last line already resolved, so leaving the field without
            // changing it does not repeat the server lookup; whatever Search_Linea returns,
            // including an unknown line, replaces the typed value.
            if (lastrango1 != Mycls.toint(txt_rango1.Value))
            {
                var q = await clscom.Search_Linea(txt_rango1.Value);
                txt_rango1.Value = q.linea_num;
                txt_rango1_desc.Text = q.linea_nombre;
                lastrango1 = q.linea_num;
                // Choosing a starting line resets the ending line to the same value, so a single
                // line is selected by default; the user then moves to txt_rango2 to widen the
                // range.
                lastrango2 = q.linea_num;
                txt_rango2.Value = q.linea_num;
                txt_rango2_desc.Text = q.linea_nombre;
                txt_rango2.Focus();
                txt_rango2.SelectAll();
            }
        }

        private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 & !e.Alt & !e.Control & !e.Shift & txt_rango2.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Picking an end line leaves the start line and lastrango1 unchanged.
                var q = clscom.Lista_Lineas();
                if (q.encontrado == 1)
                {
                    txt_rango2.Value = q.linea_num;
                    txt_rango2_desc.Text = q.linea_nombre;
                    lastrango2 = q.linea_num;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// This follows the same skip-if-unchanged rule as the start field, using lastrango2.
        /// </summary>
        private async void txt_rango2_Validating(object sender, CancelEventArgs e)
        {
            if (lastrango2 != Mycls.toint(txt_rango2.Value))
            {
                // Only the ending line is resolved here; nothing enforces that it is not below the
                // starting line.
                var q = await clscom.Search_Linea(txt_rango2.Value);
                txt_rango2.Value = q.linea_num;
                txt_rango2_desc.Text = q.linea_nombre;
                lastrango2 = q.linea_num;
            }
        }

        private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 & !e.Alt & !e.Control & !e.Shift & txt_rango1_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The description fields are disabled in the designer, so this F5 picker only runs
                // if they are enabled elsewhere.
                var q = clscom.Lista_ArticulosStock(0, "");
                if (q.encontrado == 1)
                {
                    txt_rango1_desc.Text = q.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 & !e.Alt & !e.Control & !e.Shift & txt_rango2_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // As in the start-description handler, only the text of txt_rango2_desc is
                // replaced.
                var q = clscom.Lista_ArticulosStock(0, "");
                if (q.encontrado == 1)
                {
                    txt_rango2_desc.Text = q.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// F5 passes the cached dt_bodegas to the picker. Other keys go to KeysProcessEvent with
        /// the sender, not to the enter-only handler used by the line fields.
        /// </summary>
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 & !e.Alt & !e.Control & !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var q = clscom.Lista_BodegasDT(dt_bodegas);
                if (q.encontrado == 1)
                {
                    // Tag is set together with Value so that the Validated handler sees no change
                    // and skips the table lookup.
                    txt_bodega.Tag = q.bod_numero;
                    txt_bodega.Value = q.bod_numero;
                    txt_bodega_desc.Text = q.bod_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        /// <summary>
        /// This runs on Validated, so it cannot stop focus from leaving. It is also called directly
        /// from the Shown handler with null EventArgs, which it never reads.
        /// </summary>
        private void txt_bodega_Validated(object sender, EventArgs e)
        {
            // Tag keeps the last resolved warehouse number, so the lookup in dt_bodegas runs only
            // when the typed number differs from it.
            if (Mycls.toint(txt_bodega.Tag) != Mycls.toint(txt_bodega.Value))
            {
                var q = clscom.Search_BodegaDT(dt_bodegas, txt_bodega.Value);
                txt_bodega.Tag = q.bod_numero;
                txt_bodega.Value = q.bod_numero;
                txt_bodega_desc.Text = q.bod_nombre;
            }
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 & !e.Alt & !e.Control & !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The cached dt_sucursales from the Shown handler is what the picker lists.
                var q = clscom.Lista_SucursalesDT(dt_sucursales);
                if (q.encontrado == 1)
                {
                    // As with the warehouse, Tag is set with Value so txt_sucursal_Validated does
                    // not repeat the lookup.
                    txt_sucursal.Tag = q.suc_numero;
                    txt_sucursal.Value = q.suc_numero;
                    txt_sucursal_desc.Text = q.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Same pattern as the warehouse field: Tag is the last resolved branch, and the lookup
            // runs against dt_sucursales only on a change.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                var q = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
                txt_sucursal.Tag = q.suc_numero;
                txt_sucursal.Value = q.suc_numero;
                txt_sucursal_desc.Text = q.suc_descripcion;
            }
        }

        /// <summary>
        /// txt_fecha2 has no Validated handler, so an end date typed by hand is kept until the
        /// start date is changed again.
        /// </summary>
        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // Tag keeps the last accepted start date; changing it moves the end date to the last
            // day of that month, e.g. a start of 12/03/2024 gives an end of 31/03/2024.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                // Updating Tag last means that leaving the field again with the same date does
                // nothing.
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }
        #region Fields

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // components is checked against null before it is disposed, and the base Form dispose
            // always runs afterwards.
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.Label Label7;
        /// <summary>
        /// The spinner runs only between the start and end of cmd_imprimir_Click.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        /// <summary>
        /// Filled by App_CargarImpresoras in the Shown handler. The first column of the selected
        /// row is the value passed to Report_PrintExt2.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_rango2_desc;
        /// <summary>
        /// The display format "0;-0; " shows zero as a blank and editing allows up to nine digits;
        /// txt_rango1 is set up the same way.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_rango2;
        internal C1.Win.C1Input.C1TextBox txt_rango1_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_rango1;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc;
        /// <summary>
        /// The display format "00;00; " pads to two digits and leaves zero blank, so 3 shows as
        /// "03". txt_sucursal uses the same formats.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_bodega;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label_sucursal;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        /// <summary>
        /// Only edited by hand or set from txt_fecha1; the print handler reads it through
        /// Mycls.todate.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        #endregion

        /// <summary>
        /// Besides the layout, this wires every event handler on the form. It also sets KeyPreview,
        /// which lets the form's KeyDown see Escape and F10 first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_rep_costo_vtareslin));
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
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label_sucursal = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            this.SuspendLayout();
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(34, 11);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(79, 20);
            this.Label7.TabIndex = 361;
            this.Label7.Text = "Línea Inicial:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(117, 131);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 7;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label4.Location = new System.Drawing.Point(34, 131);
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
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label3.Location = new System.Drawing.Point(34, 35);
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
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(297, 164);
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
            this.cmd_imprimir.Location = new System.Drawing.Point(102, 164);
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
            this.txt_rango2_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_rango2_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_rango2_desc.DateTimeInput = false;
            this.txt_rango2_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango2_desc.Enabled = false;
            this.txt_rango2_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_rango2_desc.Location = new System.Drawing.Point(176, 35);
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
            this.txt_rango2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_rango2.EditFormat.CustomFormat = "#########";
            this.txt_rango2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_rango2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_rango2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_rango2.Location = new System.Drawing.Point(117, 35);
            this.txt_rango2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango2.MaxLength = 9;
            this.txt_rango2.Name = "txt_rango2";
            this.txt_rango2.NullText = "0";
            this.txt_rango2.Size = new System.Drawing.Size(55, 20);
            this.txt_rango2.TabIndex = 2;
            this.txt_rango2.Tag = null;
            this.txt_rango2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rango2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_rango2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango2_KeyDown);
            this.txt_rango2.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango2_Validating);
            // 
            // txt_rango1_desc
            // 
            this.txt_rango1_desc.AcceptsEscape = false;
            this.txt_rango1_desc.AutoSize = false;
            this.txt_rango1_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_rango1_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_rango1_desc.DateTimeInput = false;
            this.txt_rango1_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango1_desc.Enabled = false;
            this.txt_rango1_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_rango1_desc.Location = new System.Drawing.Point(176, 11);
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
            this.txt_rango1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_rango1.EditFormat.CustomFormat = "#########";
            this.txt_rango1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_rango1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_rango1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_rango1.Location = new System.Drawing.Point(117, 11);
            this.txt_rango1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango1.MaxLength = 9;
            this.txt_rango1.Name = "txt_rango1";
            this.txt_rango1.NullText = "0";
            this.txt_rango1.Size = new System.Drawing.Size(55, 20);
            this.txt_rango1.TabIndex = 1;
            this.txt_rango1.Tag = null;
            this.txt_rango1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rango1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_rango1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango1_KeyDown);
            this.txt_rango1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango1_Validating);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(34, 83);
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
            this.txt_bodega_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_bodega_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_bodega_desc.DateTimeInput = false;
            this.txt_bodega_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_bodega_desc.Enabled = false;
            this.txt_bodega_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_bodega_desc.Location = new System.Drawing.Point(160, 83);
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
            this.txt_bodega.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_bodega.EditFormat.CustomFormat = "00";
            this.txt_bodega.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_bodega.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_bodega.Location = new System.Drawing.Point(117, 83);
            this.txt_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega.MaxLength = 9;
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.NullText = "0";
            this.txt_bodega.Size = new System.Drawing.Size(39, 20);
            this.txt_bodega.TabIndex = 4;
            this.txt_bodega.Tag = null;
            this.txt_bodega.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_bodega.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bodega_KeyDown);
            this.txt_bodega.Validated += new System.EventHandler(this.txt_bodega_Validated);
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_sucursal_desc.Location = new System.Drawing.Point(160, 59);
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
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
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
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(117, 59);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 3;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            // 
            // label_sucursal
            // 
            this.label_sucursal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_sucursal.Location = new System.Drawing.Point(34, 59);
            this.label_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.label_sucursal.Name = "label_sucursal";
            this.label_sucursal.Size = new System.Drawing.Size(79, 20);
            this.label_sucursal.TabIndex = 422;
            this.label_sucursal.Text = "Sucursal:";
            this.label_sucursal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(221, 107);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 427;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(34, 107);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(79, 20);
            this.Label6.TabIndex = 426;
            this.Label6.Text = "Fecha:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(251, 107);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 6;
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
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(117, 107);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 5;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validated += new System.EventHandler(this.txt_fecha1_Validated);
            // 
            // fact_rep_costo_vtareslin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 204);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label_sucursal);
            this.Controls.Add(this.txt_bodega_desc);
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_rango2_desc);
            this.Controls.Add(this.txt_rango2);
            this.Controls.Add(this.txt_rango1_desc);
            this.Controls.Add(this.txt_rango1);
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
            this.Name = "fact_rep_costo_vtareslin";
            this.Text = "Ventas: Costo de ventas resumido por líneas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_rep_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_rep_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_rep_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_rep_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
