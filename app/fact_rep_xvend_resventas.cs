/*
 * Collects the filters for a sales summary by salesperson and hands them to the server, which
 * builds the report for preview or for a chosen printer. Load restores the saved window position.
 * Shown then fetches branches, groups and the current date from the server and fills the combos
 * and date fields. The salesperson and line fields each look up their number through the shared
 * client, either from an F5 pick list or in Validating after typing. Each keeps the last resolved
 * number so a lookup runs only on change. Printing reads every filter, maps the report type to a
 * server routine, and passes query parameters and header captions to the client's report calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using sam3_api;
using SamServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Form that collects the filters for the sales-by-salesperson summary and asks the server to
    /// build it for preview or a printer. Every filter left at 0 or blank means no restriction.
    /// </summary>
    public class fact_rep_xvend_resventas : Form
    {
        /// <summary>
        /// Shared client for every server call on this form: the init data, the salesperson and
        /// line lookups, and the report calls that cmd_imprimir_Click makes in sequence.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Line number last resolved by the F5 pick or by txt_linea_Validating. It starts at 0, the
        /// same as txt_linea's designer value, so leaving the field untouched triggers no search.
        /// </summary>
        private int last_linea;
        /// <summary>
        /// Start date last seen by txt_fecha1_Validating. Until Shown seeds it, it holds the
        /// default DateTime value.
        /// </summary>
        private DateTime fecha1;
        #region CONTROLES PREDEFINIDOS
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal Label Label7;
        internal C1.Win.C1List.C1Combo combo_grupo;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
        internal Label Label3;
        internal C1.Win.C1List.C1Combo combo_reporte;
        internal Label Label2;
        internal Label label1;
        internal C1.Win.C1Input.C1TextBox txt_linea_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_linea;
        #endregion

        /// <summary>
        /// Only builds the controls. The lists, the dates and the seller Tag are filled later, when
        /// the form is shown.
        /// </summary>
        public fact_rep_xvend_resventas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs before Shown, so the window is placed before the init call to the server
        /// starts.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // Position is stored per user under the form Name, and the current position is the
            // fallback.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The spinner stays stopped until a report run starts it.
            loadcircle.Stop();
        }
        /// <summary>
        /// Writes back the same per-user keys that Load reads, so the next opening of this form
        /// starts where this one closed.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {            
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form before the
        /// focused control. Escape and F10 act only when no Alt, Shift or Control key is held.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    if (e.Alt == false && e.Shift == false && e.Control == false)
                    {
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                        // While any drop-down is open, Escape only closes the list and does not
                        // close the form.
                        if (this.combo_reporte.DroppedDown == false && this.combo_sucursal.DroppedDown == false && this.combo_grupo.DroppedDown == false && this.combo_impresora.DroppedDown == false)
                        {
                            cmd_cancelar.PerformClick();
                        }
                    }
                    break;
                case Keys.F10:
                    //IMPRIMIR
                    if (e.Alt == false && e.Shift == false && e.Control == false)
                    {
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                        cmd_imprimir.PerformClick();
                    }
                    break;

            }
        }
        /// <summary>
        /// Runs after the form is on screen, so the awaited init call does not hold up its first
        /// paint. A valid response must hold mant_sucursales, fact_grupos and a config array whose
        /// first item has FECHAACTUAL. CargarImpresoras also runs only inside that branch.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            mod_apiresp apiresp1 = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "lineas=1&grupos=1");
            if (apiresp1.valido)
            {
                JObject vjson1 = JsonConvert.DeserializeObject<JObject>(apiresp1.content);
                CargarSucursales((JArray)vjson1["mant_sucursales"]);
                CargarGrupos((JArray)vjson1["fact_grupos"]);
                this.txt_fecha1.Value = Mycls.todate(vjson1["config"].First["FECHAACTUAL"]);
                // fecha1 is seeded here so the first Validating on the start date does not
                // overwrite the end date.
                this.fecha1 = Mycls.todate(txt_fecha1.Value);
                // The end date starts equal to the start date. The end-of-month rule applies only
                // when txt_fecha1_Validating sees a new start date.
                this.txt_fecha2.Value = txt_fecha1.Value;

                CargarImpresoras();
            }
            // The report list and the seller Tag are set even when the init call fails.
            CargarListas();
            txt_vendedor.Tag = 0;
        }
        /// <summary>
        /// Each row is "caption;code". The text before the semicolon is shown, and the code after
        /// it goes to the hidden second column that cmd_imprimir_Click reads to choose the server
        /// routine.
        /// </summary>
        private void CargarListas()
        {
            combo_reporte.ClearItems(); 
            combo_reporte.AddItem("RESUMEN GENERAL;GENERAL");
            combo_reporte.AddItem("RESUMEN LINEA;LINEA");
            combo_reporte.AddItem("RESUMEN X ARTICULOS;ARTICULO");
            combo_reporte.AddItem("RESUMEN CLIENTES;CLIENTE");
            combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_reporte.Splits[0].DisplayColumns[1].Visible = false;
            combo_reporte.SelectedIndex = 0;
        }
        /// <summary>
        /// Any exception, such as one from a missing array, is dropped. The combo then keeps the
        /// rows added before it, and the lines that hide the number column and set the selection do
        /// not run.
        /// </summary>
        private void CargarSucursales(JArray sucursales)
        {
            try
            {
                combo_sucursal.ClearItems();
                // A leading blank row with value 0 stands for all branches. SelectedIndex 0 picks
                // it, so vsuc is 0 unless the user chooses a branch.
                combo_sucursal.AddItem(";0");
                foreach (JToken item in sucursales)
                {                    
                    // The shown text pads the number to two digits, so 3 becomes "03 - desc". The
                    // hidden column keeps the raw number that is sent to the server.
                    combo_sucursal.AddItem(Mycls.toint(item["suc_numero"]).ToString("00") + " - " + item["suc_descripcion"].ToString() + ";"+ item["suc_numero"].ToString());
                }

                combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                combo_sucursal.SelectedIndex = 0;
            }
            catch { }            
        }
        /// <summary>
        /// Builds the group list the same way as CargarSucursales. The salesperson lookups search
        /// this hidden number column with FindStringExact to preselect a group.
        /// </summary>
        private void CargarGrupos(JArray grupos)
        {
            try
            {
                combo_grupo.ClearItems();
                // Same blank row with value 0 as in the branch list, here meaning all groups.
                combo_grupo.AddItem(";0");
                foreach (JToken item in grupos)
                {
                    combo_grupo.AddItem(Mycls.toint(item["grupo_numero"]).ToString("00") + " - " + item["grupo_descripcion"].ToString() + ";" + item["grupo_numero"].ToString());
                }

                combo_grupo.Splits[0].DisplayColumns[1].Visible = false;
                combo_grupo.SelectedIndex = 0;
            }
            catch { }
        }
        /// <summary>
        /// Each row pairs a name with a hidden code: V for the preview entry and G for each printer
        /// installed on this machine.
        /// </summary>
        private void CargarImpresoras()
        {
            combo_impresora.ClearItems();             
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (String printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                combo_impresora.AddItem(printerName + ";G");
            }
            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            // Rows are sorted by the visible name. SelectedIndex 0 picks whichever row sorts
            // first, so the preview row is then selected by its V key.
            combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.Ascending);            
            combo_impresora.SelectedIndex = 0;
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
        }
        /// <summary>
        /// cmd_cancelar is also the form's CancelButton, and the Escape branch of the form KeyDown
        /// clicks it.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// None of the client calls here are awaited, so the handler returns only after
        /// Report_PrintExt2 does, and only then are the controls re-enabled.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Controls stay disabled while the report runs. The catch does not rethrow, so the
                // lines after it always re-enable them.
                enablecontrols(false);
                loadcircle.Start();

                
                DateTime vfecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime vfecha2 = Mycls.todate(txt_fecha2.Value);
                // Columns[1] is the hidden code column, and CellValue at SelectedIndex reads the
                // selected row's code, such as LINEA for the second row.
                String vtipo = combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();
                // Mycls.toint turns the hidden text, such as "3", into the number, and the blank
                // first row gives 0.
                int vsuc = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                int vgrupo = Mycls.toint(combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex));
                int vlinea = Mycls.toint(txt_linea.Value);
                String vrutina = "";

                // The hidden second column of combo_reporte picks the server routine. These four
                // codes must match the ones added in CargarListas, or vrutina stays empty.
                if (vtipo == "GENERAL") { vrutina = "fact_rep_xvend_resven_gen"; }
                else if (vtipo == "LINEA") { vrutina = "fact_rep_xvend_resven_lin"; }
                else if (vtipo == "ARTICULO") { vrutina = "fact_rep_xvend_resven_art"; }
                else if (vtipo == "CLIENTE") { vrutina = "fact_rep_xvend_resven_client"; }

                // The server gets numbers only. A value of 0 in suc, vend, grupo or linea is the
                // blank "all" choice. Dates go as yyyy-MM-dd, so 5 March 2024 is sent as
                // 2024-03-05.
                String vparams = "suc=" + vsuc.ToString() + "&vend=" + txt_vendedor.Value.ToString() + "&grupo=" + vgrupo.ToString() + "&linea=" + vlinea.ToString();
                vparams = vparams + "&fecha1=" + vfecha1.ToString("yyyy-MM-dd") + "&fecha2=" + vfecha2.ToString("yyyy-MM-dd");
                 
                // Report_Init is called first, then the Report_Addparam calls add captions, then
                // Report_PrintExt2 outputs the report, so this order must be kept.
                clscom.Report_Init("srv_fact", vrutina, vparams, "fact_fact_det", "", "", "");                
                // Captions for the printed header are added only for filters that are set. Each
                // uses the visible text, such as "03 - CENTRO", not the number.
                if (vsuc > 0) { clscom.Report_Addparam("sucursal", combo_sucursal.Text);  }
                if (vgrupo > 0) { clscom.Report_Addparam("grupo", combo_grupo.Text); }
                if (vlinea > 0) { clscom.Report_Addparam("linea", txt_linea_desc.Text); }
                // The caption uses the name that the F5 pick or txt_vendedor_Validating wrote into
                // txt_vendedor_nombre, not anything typed at print time.
                if (Mycls.tolng(txt_vendedor.Value) > 0) { clscom.Report_Addparam("vendedor", txt_vendedor_nombre.Text); }
                // The period is shown as dd/MM/yyyy, for example "01/03/2024 AL 31/03/2024", and
                // does not change the server query.
                clscom.Report_Addparam("periodo", vfecha1.ToString("dd/MM/yyyy") + " AL " + vfecha2.ToString("dd/MM/yyyy"));                                                                                            
                // Column 0 holds the visible row text, either a printer name or the preview entry.
                // The hidden V/G code is not passed.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "");
            }
            catch (Exception ex)
            {
                // The error is shown through the client and not rethrown, so the spinner stop and
                // the re-enable below still run.
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            enablecontrols(true);
        }        
        private void enablecontrols(Boolean value)
        {
            // Only direct children of the form are switched, which covers every control on this
            // screen.
            foreach (Control item in this.Controls)
            {
                item.Enabled = value;
            }
        }
        /// <summary>
        /// Shared KeyDown for the combos and date fields. All key handling is passed to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void ControlesComunes_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }
        /// <summary>
        /// F5 with no modifier, on an editable field, opens the employee pick list. Every other
        /// key, including F5 with a modifier, goes to the shared key handling.
        /// </summary>
        private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    //AYUDA VENDEDORES
                    if (e.Alt == false && e.Control == false && e.Shift == false && txt_vendedor.ReadOnly == false)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        // An encontrado of 1 marks a row picked in the list. Any other value
                        // leaves the number, the name and the group as they were.
                        mod_rol_empleados_mini vdata1 = clscom.Lista_Empleados(true);
                        if (vdata1.encontrado == 1)
                        {
                            // Tag is set before Value so the Validating fired by the TAB below
                            // sees no change and does not search again.
                            this.txt_vendedor.Tag = vdata1.empl_numero;
                            this.txt_vendedor.Value = vdata1.empl_numero;
                            this.txt_vendedor_nombre.Text = vdata1.empl_nombre_comp;

                            // The group is searched by exact match on column 1, the hidden number
                            // column, so the salesperson's own sales group becomes the selected
                            // filter.
                            if (vdata1.empl_grupoventa != 0) { this.combo_grupo.SelectedIndex = this.combo_grupo.FindStringExact(vdata1.empl_grupoventa.ToString(), 0, 1); }
                            // TAB moves focus on after a pick, which triggers Validating on this
                            // field.
                            SendKeys.Send("{TAB}");
                        }

                    }
                    else
                    {
                        sam3_core.KeysProcessEvent(sender, e);
                    }
                    break;
                default:
                    sam3_core.KeysProcessEvent(sender, e);
                    break;
            }
        }        
        /// <summary>
        /// Validating never sets e.Cancel, so focus leaves at once, and the name and group are
        /// filled in when the awaited search returns.
        /// </summary>
        private async void txt_vendedor_Validating(object sender, CancelEventArgs e)
        {
            // Tag holds the last looked-up salesperson number. The search runs only when the typed
            // value differs, so tabbing through the field leaves the name alone.
            if (Mycls.tolng(this.txt_vendedor.Tag) != Mycls.tolng(this.txt_vendedor.Value))
            {                
                mod_rol_empleados_mini datos = await clscom.Search_Empleado(this.txt_vendedor.Value, true);
                // Tag follows the typed number, not a number from the search result. This differs
                // from txt_linea_Validating, where last_linea takes the returned number.
                this.txt_vendedor.Tag = Mycls.tolng(this.txt_vendedor.Value);
                this.txt_vendedor_nombre.Text = datos.empl_nombre_comp;

                // Same group preselection as the F5 lookup, done when the number is typed by hand.
                if (datos.empl_grupoventa != 0) { this.combo_grupo.SelectedIndex = this.combo_grupo.FindStringExact(datos.empl_grupoventa.ToString(), 0, 1); }
            }
        }
        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            // fecha1 keeps the last start date. Only a real change resets the end date, to the
            // value dateendofmonth gives for the new start, so an end date the user edited by
            // itself is kept.
            if (this.fecha1 != Mycls.todate(this.txt_fecha1.Value))
            {
                this.fecha1 = Mycls.todate(this.txt_fecha1.Value);
                this.txt_fecha2.Value = Mycls.dateendofmonth(this.txt_fecha1.Value);                
            }
        }

        /// <summary>
        /// Same F5 pick pattern as txt_vendedor_KeyDown, but without the ReadOnly check.
        /// </summary>
        private void txt_linea_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    //AYUDA LINEA
                    if (e.Alt == false && e.Control == false && e.Shift == false)
                    {
                        e.SuppressKeyPress = true;
                        e.Handled = true;
                        // An encontrado of 1 means a line was picked. Otherwise nothing on the
                        // form changes.
                        mod_inv_lineas_mini vdata1 = clscom.Lista_Lineas();
                        if (vdata1.encontrado == 1)
                        {
                            this.txt_linea.Value = vdata1.linea_num;
                            this.txt_linea_desc.Text = vdata1.linea_nombre;
                            // last_linea is updated here so the Validating fired by the TAB sees
                            // no change.
                            last_linea = vdata1.linea_num;
                            SendKeys.Send("{TAB}");
                        }
                    }
                    else
                    {
                        sam3_core.KeysProcessEvent(sender, e);
                    }
                    break;
                default:
                    sam3_core.KeysProcessEvent(sender, e);
                    break;
            }
        }
        private async void txt_linea_Validating(object sender, CancelEventArgs e)
        {
            // The search result replaces the typed number and the description, and last_linea
            // follows the returned number.
            if (this.last_linea != Mycls.toint(this.txt_linea.Value))
            {                
                // For example, typing 7 sends 7 to Search_Linea. The field then shows whatever
                // linea_num comes back, and later Validating calls compare against that number.
                mod_inv_lineas_mini vdata1 = await clscom.Search_Linea(this.txt_linea.Value);                
                this.txt_linea.Value = vdata1.linea_num;
                this.txt_linea_desc.Text = vdata1.linea_nombre;
                last_linea = vdata1.linea_num;
            }
        }

        /// <summary>
        /// The components container is disposed only when disposing is true, and then the base Form
        /// releases its own resources.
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
        /// Lays out the controls and wires their events. Tab order runs report type, branch, group,
        /// line, salesperson, start and end date, printer, then Imprimir and Cancelar. Only
        /// txt_fecha1, txt_vendedor and txt_linea get Validating handlers. The form's Load, Shown,
        /// KeyDown and FormClosed handlers are attached at the end, with KeyPreview on and
        /// cmd_cancelar as CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_rep_xvend_resventas));
            this.Label8 = new System.Windows.Forms.Label();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.Label7 = new System.Windows.Forms.Label();
            this.combo_grupo = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.combo_reporte = new C1.Win.C1List.C1Combo();
            this.Label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
            this.SuspendLayout();
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(20, 35);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(92, 20);
            this.Label8.TabIndex = 355;
            this.Label8.Text = "Sucursal:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.AllowColMove = false;
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
            this.combo_sucursal.AutoSize = false;
            this.combo_sucursal.Caption = "";
            this.combo_sucursal.CaptionHeight = 17;
            this.combo_sucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sucursal.ColumnCaptionHeight = 17;
            this.combo_sucursal.ColumnFooterHeight = 17;
            this.combo_sucursal.ColumnHeaders = false;
            this.combo_sucursal.ContentHeight = 14;
            this.combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sucursal.EditorBackColor = System.Drawing.Color.White;
            this.combo_sucursal.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.KeepForeColor = true;
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(118, 35);
            this.combo_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(225, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 1;
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlesComunes_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(20, 59);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(92, 20);
            this.Label7.TabIndex = 354;
            this.Label7.Text = "Grupo:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_grupo
            // 
            this.combo_grupo.AllowColMove = false;
            this.combo_grupo.AllowSort = false;
            this.combo_grupo.AutoCompletion = true;
            this.combo_grupo.AutoSize = false;
            this.combo_grupo.Caption = "";
            this.combo_grupo.CaptionHeight = 17;
            this.combo_grupo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_grupo.ColumnCaptionHeight = 17;
            this.combo_grupo.ColumnFooterHeight = 17;
            this.combo_grupo.ColumnHeaders = false;
            this.combo_grupo.ContentHeight = 14;
            this.combo_grupo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_grupo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_grupo.EditorBackColor = System.Drawing.Color.White;
            this.combo_grupo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_grupo.ExtendRightColumn = true;
            this.combo_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_grupo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_grupo.Images"))));
            this.combo_grupo.KeepForeColor = true;
            this.combo_grupo.LimitToList = true;
            this.combo_grupo.Location = new System.Drawing.Point(118, 59);
            this.combo_grupo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_grupo.MatchEntryTimeout = ((long)(2000));
            this.combo_grupo.MaxDropDownItems = ((short)(10));
            this.combo_grupo.MaxLength = 32767;
            this.combo_grupo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_grupo.Name = "combo_grupo";
            this.combo_grupo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_grupo.Size = new System.Drawing.Size(225, 20);
            this.combo_grupo.SuperBack = true;
            this.combo_grupo.TabIndex = 2;
            this.combo_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlesComunes_KeyDown);
            this.combo_grupo.PropBag = resources.GetString("combo_grupo.PropBag");
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(427, 3);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(222, 132);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 352;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(20, 132);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(92, 20);
            this.Label6.TabIndex = 351;
            this.Label6.Text = "Fecha:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(252, 132);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 7;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlesComunes_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(118, 132);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 6;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlesComunes_KeyDown);
            this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha1_Validating);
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
            this.combo_impresora.Location = new System.Drawing.Point(118, 165);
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
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlesComunes_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(20, 165);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(92, 20);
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
            this.cmd_cancelar.Location = new System.Drawing.Point(296, 204);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 10;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(101, 204);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 9;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.AcceptsEscape = false;
            this.txt_vendedor_nombre.AutoSize = false;
            this.txt_vendedor_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_vendedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_vendedor_nombre.DateTimeInput = false;
            this.txt_vendedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vendedor_nombre.Enabled = false;
            this.txt_vendedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(177, 108);
            this.txt_vendedor_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_vendedor_nombre.MaxLength = 240;
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.NumericInput = false;
            this.txt_vendedor_nombre.ReadOnly = true;
            this.txt_vendedor_nombre.Size = new System.Drawing.Size(305, 20);
            this.txt_vendedor_nombre.TabIndex = 6;
            this.txt_vendedor_nombre.TabStop = false;
            this.txt_vendedor_nombre.Tag = null;
            this.txt_vendedor_nombre.TextDetached = true;
            this.txt_vendedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_vendedor_nombre.WordWrap = false;
            // 
            // txt_vendedor
            // 
            this.txt_vendedor.AcceptsEscape = false;
            this.txt_vendedor.AutoSize = false;
            this.txt_vendedor.BackColor = System.Drawing.Color.White;
            this.txt_vendedor.CustomFormat = "0";
            this.txt_vendedor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vendedor.DisplayFormat.CustomFormat = "0";
            this.txt_vendedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_vendedor.EditFormat.CustomFormat = "#########";
            this.txt_vendedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_vendedor.Location = new System.Drawing.Point(118, 108);
            this.txt_vendedor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_vendedor.MaxLength = 9;
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.NullText = "0";
            this.txt_vendedor.Size = new System.Drawing.Size(55, 20);
            this.txt_vendedor.TabIndex = 5;
            this.txt_vendedor.Tag = null;
            this.txt_vendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_vendedor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_vendedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_vendedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_vendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_vendedor_KeyDown);
            this.txt_vendedor.Validating += new System.ComponentModel.CancelEventHandler(this.txt_vendedor_Validating);
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(20, 108);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(92, 20);
            this.Label3.TabIndex = 358;
            this.Label3.Text = "Vendedor:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_reporte
            // 
            this.combo_reporte.AllowColMove = false;
            this.combo_reporte.AllowSort = false;
            this.combo_reporte.AutoCompletion = true;
            this.combo_reporte.AutoDropDown = true;
            this.combo_reporte.AutoSize = false;
            this.combo_reporte.Caption = "";
            this.combo_reporte.CaptionHeight = 17;
            this.combo_reporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_reporte.ColumnCaptionHeight = 17;
            this.combo_reporte.ColumnFooterHeight = 17;
            this.combo_reporte.ColumnHeaders = false;
            this.combo_reporte.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_reporte.ContentHeight = 14;
            this.combo_reporte.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_reporte.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_reporte.EditorBackColor = System.Drawing.Color.White;
            this.combo_reporte.ExtendRightColumn = true;
            this.combo_reporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_reporte.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_reporte.Images"))));
            this.combo_reporte.LimitToList = true;
            this.combo_reporte.Location = new System.Drawing.Point(118, 11);
            this.combo_reporte.Margin = new System.Windows.Forms.Padding(2);
            this.combo_reporte.MatchEntryTimeout = ((long)(2000));
            this.combo_reporte.MaxDropDownItems = ((short)(10));
            this.combo_reporte.MaxLength = 32767;
            this.combo_reporte.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_reporte.Name = "combo_reporte";
            this.combo_reporte.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_reporte.Size = new System.Drawing.Size(225, 20);
            this.combo_reporte.SuperBack = true;
            this.combo_reporte.TabIndex = 0;
            this.combo_reporte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlesComunes_KeyDown);
            this.combo_reporte.PropBag = resources.GetString("combo_reporte.PropBag");
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(20, 11);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(92, 20);
            this.Label2.TabIndex = 360;
            this.Label2.Text = "Tipo reporte:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(20, 83);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 20);
            this.label1.TabIndex = 362;
            this.label1.Text = "Línea:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_linea_desc
            // 
            this.txt_linea_desc.AcceptsEscape = false;
            this.txt_linea_desc.AutoSize = false;
            this.txt_linea_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_linea_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_linea_desc.DateTimeInput = false;
            this.txt_linea_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea_desc.Enabled = false;
            this.txt_linea_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea_desc.Location = new System.Drawing.Point(169, 83);
            this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea_desc.MaxLength = 240;
            this.txt_linea_desc.Name = "txt_linea_desc";
            this.txt_linea_desc.NumericInput = false;
            this.txt_linea_desc.ReadOnly = true;
            this.txt_linea_desc.Size = new System.Drawing.Size(226, 20);
            this.txt_linea_desc.TabIndex = 4;
            this.txt_linea_desc.TabStop = false;
            this.txt_linea_desc.Tag = null;
            this.txt_linea_desc.TextDetached = true;
            this.txt_linea_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea_desc.WordWrap = false;
            // 
            // txt_linea
            // 
            this.txt_linea.AcceptsEscape = false;
            this.txt_linea.AutoSize = false;
            this.txt_linea.BackColor = System.Drawing.Color.White;
            this.txt_linea.CustomFormat = "0";
            this.txt_linea.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea.DisplayFormat.CustomFormat = "0";
            this.txt_linea.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea.EditFormat.CustomFormat = "#########";
            this.txt_linea.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea.Location = new System.Drawing.Point(118, 83);
            this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea.MaxLength = 9;
            this.txt_linea.Name = "txt_linea";
            this.txt_linea.NullText = "0";
            this.txt_linea.Size = new System.Drawing.Size(46, 20);
            this.txt_linea.TabIndex = 3;
            this.txt_linea.Tag = null;
            this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea_KeyDown);
            this.txt_linea.Validating += new System.ComponentModel.CancelEventHandler(this.txt_linea_Validating);
            // 
            // fact_rep_xvend_resventas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(500, 242);
            this.Controls.Add(this.txt_linea_desc);
            this.Controls.Add(this.txt_linea);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_reporte);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txt_vendedor_nombre);
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.combo_grupo);
            this.Controls.Add(this.loadcircle);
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
            this.Name = "fact_rep_xvend_resventas";
            this.Text = "Ventas: Resumen de ventas por vendedor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
