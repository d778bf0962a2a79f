/*
 * Collects a report type, an optional branch and employee, a date range and a printer, then prints
 * a payroll account statement through the report calls on sam3_apiclass. Shown sets both dates to
 * today, asks the server for the branch table and printer list, and fills the report-type combo
 * locally. The branch and employee fields each keep their last resolved number in Tag, so
 * Validated looks a value up only after a real edit. F5 opens a picker instead. The window
 * position is restored in Load and saved in FormClosed. Escape and F10 drive the cancel and print
 * buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using C1.Win.C1Input;
using C1.Win.C1List;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Dialog that prints the employee account statement, summarized or detailed, for an optional
    /// branch and employee over a date range. The branch list and printers arrive from the server
    /// in Shown.
    /// </summary>
    public class rol_rep_estadocta : System.Windows.Forms.Form 
    {
        /// <summary>
        /// Only builds the controls. No data is loaded until Shown.
        /// </summary>
        public rol_rep_estadocta()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The print sequence calls Report_Init, then Report_Addparam, then Report_PrintExt2 on
        /// this same instance.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Branch table taken from the init response. It is null until Shown gets a valid answer,
        /// and it is passed to both the F5 picker and the typed-number search.
        /// </summary>
        private DataTable dt_sucursales;

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label8;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_empleado_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_empleado;
        internal C1.Win.C1List.C1Combo combo_tiporeporte;
        internal System.Windows.Forms.Label label3;



        #region "Eventos"




        private void fact_rep_xvend_resfacts_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Position is keyed by the form's Name and falls back to the current Left/Top when
            // nothing is saved. The spinner is stopped here so it only turns while printing.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();

            // Tag starts at 0 so the first Validated compares against the initial value 0 and does
            // no lookup when nothing was typed.
            this.txt_empleado.Tag = 0;
        }

        /// <summary>
        /// Writes under the same keys that Load reads back.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
        /// control. Only the unmodified Escape and F10 are handled.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // While a combo's list is open, Escape is swallowed here and does not close the
                // dialog.
                if (combo_tiporeporte.DroppedDown == false && combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            // Each Tag mirrors its Value, so leaving txt_fecha1 untouched on the first pass does
            // not reset txt_fecha2.
            txt_fecha1.Value = DateTime.Now.Date;
            txt_fecha1.Tag = DateTime.Now.Date;
            txt_fecha2.Value = txt_fecha1.Value;
            txt_fecha2.Tag = txt_fecha1.Value;

            // Awaited in Shown so the window paints first. If the response is not valid,
            // dt_sucursales stays null and the printer combo stays empty, but the report-type list
            // still loads below.
            mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init", "", true, e_servidor.central);
            if (resp.valido == true)
            {
                var json = JsonConvert.DeserializeObject<JObject>(resp.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(json["mant_sucursales"].ToString());
                clscom.App_CargarImpresoras(combo_impresora);
            }

            // Runs whatever the server answered, so the report type always has a selection even
            // when the init call fails.
            CargarListas();
        }

        /// <summary>
        /// Each item is a "DISPLAY;CODE" pair. Column 0 is shown at 120 pixels wide and column 1 is
        /// hidden.
        /// </summary>
        private void CargarListas()
        {
            // Clearing first keeps the two entries from being added twice if this runs again.
            combo_tiporeporte.ClearItems();
            combo_tiporeporte.AddItem("RESUMIDA;RESUMIDA");
            combo_tiporeporte.AddItem("DETALLADA;DETALLADA");
          
            combo_tiporeporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_tiporeporte.Splits[0].DisplayColumns[1].Visible = false;

            // Index 0 makes RESUMIDA the default. cmd_imprimir_Click reads SelectedIndex without
            // checking for -1, so this has to stay set.
            combo_tiporeporte.SelectedIndex = 0;
        }

        #endregion


        #region "Botones"
        /// <summary>
        /// cmd_cancelar is also the form's CancelButton, with DialogResult Cancel.
        /// </summary>
        private void cmd_cancelar_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            Close();
        }

        private void cmd_imprimir_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            enablecontrols(false);
            loadcircle.Start();
            try
            {
                // Both dates are read as entered. The range is sent as is.
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                // Column 1 is the hidden code half of each "DISPLAY;CODE" item. Only RESUMIDA and
                // DETALLADA are mapped below; any other code leaves repotype empty.
                string tiporeporte = combo_tiporeporte.Columns[1].CellValue(combo_tiporeporte.SelectedIndex).ToString();

                // Zero means no filter on that field, as the caption checks below show.
                int sucursal = Mycls.toint(txt_sucursal.Value);
                Int64 empleado = Mycls.tolng(txt_empleado.Value);



                string repotype = "";
                if (tiporeporte == "RESUMIDA")
                {
                    repotype = "rol_reps_estadocta_res";
                }
                else if (tiporeporte == "DETALLADA")
                {
                    repotype = "rol_reps_estadocta_det";
                }

                
                // A zero in empleado or suc is still sent, so the query string always has all four
                // keys. Dates use yyyy-MM-dd, while the printed period label below uses
                // dd/MM/yyyy.
                string @params = "empleado=" + empleado.ToString() + "&suc=" + sucursal.ToString();
                @params = @params + "&fecha1=" + fecha1.ToString("yyyy-MM-dd")+"&fecha2="+fecha2.ToString("yyyy-MM-dd");

                // Opens the report on the srv_rol service with the chosen report name, the query
                // string and the table name tmp_cxc_estadocta.
                clscom.Report_Init("srv_rol", repotype, @params, "tmp_cxc_estadocta", "", "", "");
                // The label joins the two dates as dd/MM/yyyy with " AL " between them, for
                // example "01/03/… AL 31/03/…".
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy")+" AL "+ fecha2.ToString("dd/MM/yyyy"));

                // The branch and employee captions are added only for a positive number, so the
                // report gets no caption for an unfiltered field.
                if(sucursal > 0)
                {
                    clscom.Report_Addparam("sucursal", this.txt_sucursal_desc.Text);
                }

                if (empleado > 0)
                {
                    clscom.Report_Addparam("cliente", this.txt_empleado_nombre.Text);
                }

                // Column 0 of the printer combo holds the printer name. This throws if no printer
                // was loaded, and the catch below shows that error.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

            } 
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // Kept outside the try so the spinner stops and the controls come back on after an
            // error too.
            loadcircle.Stop();
            enablecontrols(true);
        }

        /// <summary>
        /// Called with false before printing and with true afterwards. Because the buttons are
        /// children too, Imprimir and Cancelar are unavailable for the whole print sequence.
        /// </summary>
        private void enablecontrols(bool value)
        {

            // Only the form's direct children are toggled. The two description boxes, which start
            // disabled, are enabled again after printing.
            foreach (Control x in Controls)
            {
                x.Enabled = value;
            }
        }

        #endregion

        #region "Eventos detalle"

        /// <summary>
        /// Shared by the date fields and both combos. The key goes straight to the common sam3_core
        /// key handling.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }


        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // Tag holds the last accepted date, so focus passing through without an edit keeps a
            // manually chosen end date. Changing the start date resets the end date to the end of
            // that month, e.g. 10/03 gives 31/03.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

        /// <summary>
        /// Only an unmodified F5 opens the branch picker. Every other key goes to the common
        /// handling, as in EventoSimple_KeyDown.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // The picker works over the dt_sucursales table loaded in Shown. encontrado is 1
                // only when a row was chosen; otherwise the fields are left unchanged.
                mod_mant_sucursales_mini ret = clscom.Lista_SucursalesDT(dt_sucursales);
                if (ret.encontrado== 1)
                {
                    // Tag is set along with Value so the Validated that follows the simulated TAB
                    // sees no change and skips the second lookup.
                    txt_sucursal.Tag = ret.suc_numero;
                    txt_sucursal.Value = ret.suc_numero;
                    this.txt_sucursal_desc.Text = ret.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Tag differs from Value only after a typed edit. Search_SucursalDT then writes back
            // whatever branch it resolves, and both the number and the description follow that
            // result.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                // The search result replaces the typed number, so an unmatched entry becomes
                // whatever number and description the search returns.
                mod_mant_sucursales_mini ret = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = ret.suc_numero;
                txt_sucursal.Value = ret.suc_numero;
                this.txt_sucursal_desc.Text = ret.suc_descripcion;
            }
        }

        private void txt_empleado_KeyDown(object sender, KeyEventArgs e)
        {
            // The employee picker opens only while the field is editable. Focus moves on only when
            // a row is picked.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_empleado.ReadOnly == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // If nothing is picked, Value, Tag and the name are left as they were.
                mod_rol_empleados_mini ret = clscom.Lista_Empleados(false, true, 0);
                if (ret.encontrado == 1)
                {
                    // Value and Tag are set together, so the Validated after the simulated TAB
                    // sees no change and skips the server search.
                    this.txt_empleado.Value = ret.empl_numero;
                    this.txt_empleado.Tag = ret.empl_numero;
                    this.txt_empleado_nombre.Text = ret.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Unlike the branch search, this lookup goes to the server and is awaited.
        /// </summary>
        private async void txt_empleado_Validated(object sender, EventArgs e)
        {
            // Tag is 0 after Load, so a field that stays at 0 never triggers a search.
            if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
            {
                mod_rol_empleados_mini rs = await clscom.Search_Empleado(txt_empleado.Value, false, true, 0, true);

                // The returned number overwrites the typed one, and the name follows it.
                txt_empleado.Value = rs.empl_numero;
                txt_empleado_nombre.Text = rs.empl_nombre_comp;
            }

            // Tag is updated after the awaited search, even if nothing changed. An async void
            // handler can let focus move on before the name is filled in.
            txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
        }


        #endregion

        /// <summary>
        /// Releases the designer's component container before the base form's own cleanup.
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
        /// Tab order runs report type, branch, employee, start date, end date, printer, Imprimir,
        /// then Cancelar. The description boxes start disabled and read-only and are skipped by
        /// Tab. Both number fields show 0 as their null text. Only txt_fecha1, txt_sucursal and
        /// txt_empleado wire Validated handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_rep_estadocta));
            this.Label8 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_empleado_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_empleado = new C1.Win.C1Input.C1NumericEdit();
            this.combo_tiporeporte = new C1.Win.C1List.C1Combo();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiporeporte)).BeginInit();
            this.SuspendLayout();
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(12, 35);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(92, 20);
            this.Label8.TabIndex = 355;
            this.Label8.Text = "Sucursal:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(427, 4);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(213, 83);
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
            this.Label6.Location = new System.Drawing.Point(12, 83);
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
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(243, 83);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 4;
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
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(110, 83);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 3;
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
            this.combo_impresora.Location = new System.Drawing.Point(110, 130);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 5;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(12, 130);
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
            this.cmd_cancelar.Location = new System.Drawing.Point(288, 169);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 9;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(99, 169);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 8;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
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
            this.txt_sucursal_desc.Location = new System.Drawing.Point(152, 35);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_sucursal_desc.TabIndex = 425;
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
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(110, 35);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 1;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 59);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 20);
            this.label1.TabIndex = 429;
            this.label1.Text = "Empleado:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_empleado_nombre
            // 
            this.txt_empleado_nombre.AcceptsEscape = false;
            this.txt_empleado_nombre.AutoSize = false;
            this.txt_empleado_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_empleado_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_empleado_nombre.DateTimeInput = false;
            this.txt_empleado_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado_nombre.Enabled = false;
            this.txt_empleado_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_empleado_nombre.Location = new System.Drawing.Point(168, 59);
            this.txt_empleado_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empleado_nombre.MaxLength = 240;
            this.txt_empleado_nombre.Name = "txt_empleado_nombre";
            this.txt_empleado_nombre.NumericInput = false;
            this.txt_empleado_nombre.ReadOnly = true;
            this.txt_empleado_nombre.Size = new System.Drawing.Size(305, 20);
            this.txt_empleado_nombre.TabIndex = 438;
            this.txt_empleado_nombre.TabStop = false;
            this.txt_empleado_nombre.Tag = null;
            this.txt_empleado_nombre.TextDetached = true;
            this.txt_empleado_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_empleado_nombre.WordWrap = false;
            // 
            // txt_empleado
            // 
            this.txt_empleado.AcceptsEscape = false;
            this.txt_empleado.AutoSize = false;
            this.txt_empleado.BackColor = System.Drawing.Color.White;
            this.txt_empleado.CustomFormat = "0";
            this.txt_empleado.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado.DisplayFormat.CustomFormat = "0";
            this.txt_empleado.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empleado.EditFormat.CustomFormat = "#########";
            this.txt_empleado.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_empleado.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_empleado.Location = new System.Drawing.Point(110, 59);
            this.txt_empleado.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empleado.MaxLength = 9;
            this.txt_empleado.Name = "txt_empleado";
            this.txt_empleado.NullText = "0";
            this.txt_empleado.Size = new System.Drawing.Size(55, 20);
            this.txt_empleado.TabIndex = 2;
            this.txt_empleado.Tag = null;
            this.txt_empleado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_empleado.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_empleado.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_empleado.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_empleado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_empleado_KeyDown);
            this.txt_empleado.Validated += new System.EventHandler(this.txt_empleado_Validated);
            // 
            // combo_tiporeporte
            // 
            this.combo_tiporeporte.AllowColMove = false;
            this.combo_tiporeporte.AllowSort = false;
            this.combo_tiporeporte.AutoCompletion = true;
            this.combo_tiporeporte.AutoDropDown = true;
            this.combo_tiporeporte.AutoSize = false;
            this.combo_tiporeporte.Caption = "";
            this.combo_tiporeporte.CaptionHeight = 17;
            this.combo_tiporeporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tiporeporte.ColumnCaptionHeight = 17;
            this.combo_tiporeporte.ColumnFooterHeight = 17;
            this.combo_tiporeporte.ColumnHeaders = false;
            this.combo_tiporeporte.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_tiporeporte.ContentHeight = 14;
            this.combo_tiporeporte.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tiporeporte.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tiporeporte.EditorBackColor = System.Drawing.Color.White;
            this.combo_tiporeporte.ExtendRightColumn = true;
            this.combo_tiporeporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tiporeporte.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tiporeporte.Images"))));
            this.combo_tiporeporte.LimitToList = true;
            this.combo_tiporeporte.Location = new System.Drawing.Point(110, 11);
            this.combo_tiporeporte.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tiporeporte.MatchEntryTimeout = ((long)(2000));
            this.combo_tiporeporte.MaxDropDownItems = ((short)(10));
            this.combo_tiporeporte.MaxLength = 32767;
            this.combo_tiporeporte.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tiporeporte.Name = "combo_tiporeporte";
            this.combo_tiporeporte.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tiporeporte.Size = new System.Drawing.Size(152, 20);
            this.combo_tiporeporte.SuperBack = true;
            this.combo_tiporeporte.TabIndex = 0;
            this.combo_tiporeporte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tiporeporte.PropBag = resources.GetString("combo_tiporeporte.PropBag");
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 11);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 20);
            this.label3.TabIndex = 440;
            this.label3.Text = "Tipo de reporte:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rol_rep_estadocta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(500, 209);
            this.Controls.Add(this.combo_tiporeporte);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_empleado_nombre);
            this.Controls.Add(this.txt_empleado);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label8);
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
            this.Name = "rol_rep_estadocta";
            this.Text = "Nómina: Estado de cuenta";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiporeporte)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
