/*
 * Collects a payroll period (month, half and year), an optional branch, a print format and a
 * printer, then sends a payroll slip report to the chosen printer. Load restores the saved window
 * position, and Shown fills the fixed lists, asks the server for branches, departments, the
 * payroll closing date and printers, and proposes the next period. The branch field is resolved
 * against dt_sucursales, either by the F5 list or by a lookup on leaving the field, with
 * txt_sucursal.Tag marking the last accepted number. Print builds a query string and report
 * parameters from the screen and prints through clscom.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using tormerix;
using sam3_api;
using brilevia;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;

namespace sam3_api
{
    public class rol_rep_rolpagos : Form
    {

        /// <summary>
        /// Filled in Shown from the mant_sucursales entry of the init response and read by both
        /// branch handlers; it stays null if the init call is not valid.
        /// </summary>
        private DataTable dt_sucursales;
        /// <summary>
        /// Filled in Shown from the rol_dptos entry of the same init response.
        /// </summary>
        private DataTable dt_dptos;

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label8;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1List.C1Combo combo_quincena;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_anio;
        internal C1.Win.C1List.C1Combo combo_periodo;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1List.C1Combo combo_formato;
        internal System.Windows.Forms.Label label7;

        /// <summary>
        /// Single client used for the init call, the printer list, the branch list and lookup, and
        /// the whole report sequence.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public rol_rep_rolpagos()
        {
            InitializeComponent();
        }

        #region EVENTOS INICIALES

        /// <summary>
        /// The current Left and Top are passed as defaults, so a user with no saved settings keeps
        /// the designer position.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();

            // The Tag holds the last branch number accepted; txt_sucursal_Validated compares it
            // with Value to tell whether a lookup is needed.
            txt_sucursal.Tag = 0;
        }

        /// <summary>
        /// Saves under the same form Name and keys that Load reads, so both handlers must keep
        /// matching key names.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
        /// control does. Escape and F10 act only without Alt, Shift or Control, and they go through
        /// PerformClick so the button handlers run the same code as a mouse click.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode== Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                // Escape closes the form only while no dropdown is open, so Escape on an open list
                // just closes that list.
                if(combo_periodo.DroppedDown == false && combo_quincena.DroppedDown == false && combo_impresora.DroppedDown == false)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    cmd_cancelar.PerformClick();
                }
            }
            else if(e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }

        }

        /// <summary>
        /// Lists are filled before the server call so that the SelectedIndex values set below have
        /// items to point to.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            

            CargarListas();
            DateTime fecha = DateTime.MinValue;
            DateTime fechacierre = DateTime.MinValue;

            // When valid is false, the tables stay null, no printers are loaded and the date
            // proposal below falls back as already described.
            mod_apiresp view = await clscom.Api_Get("srv_rol", "rol_rep_general_init", "", true);
            if(view.valido == true)
            {
                // The response must carry the keys mant_sucursales, rol_dptos and config; indexing
                // a missing key gives null and the following ToString call throws.
                JObject dataXX = (JObject)JsonConvert.DeserializeObject(view.content);

                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(dataXX["mant_sucursales"].ToString());
                dt_dptos = JsonConvert.DeserializeObject<DataTable>(dataXX["rol_dptos"].ToString());
                // Only the first element of config is read for the closing date.
                fechacierre = Mycls.todate(dataXX["config"].First["CIERRE_ROLMENSUAL"]);

                // Printers are loaded only after a valid response.
                clscom.App_CargarImpresoras(combo_impresora);
            }

            // A closing on the 15th means the first half closed, so the second half of that month
            // is proposed; any other day proposes the 15th of the month after the day following
            // the closing. Example: closing 15 March gives 31 March; closing 31 March gives 15
            // April. If the server call fails, fechacierre stays DateTime.MinValue and the
            // proposal becomes 15 January of year 1.
            if (fechacierre.Day== 15)
            {
                fecha = Mycls.dateendofmonth(fechacierre);

            }
            else
            {
                fecha= new DateTime(fechacierre.AddDays(1).Year, fechacierre.AddDays(1).Month, 15);
            }

            // Value and Tag are both set to 0 so that leaving the branch field untouched triggers
            // no lookup.
            txt_sucursal.Value = 0;
            txt_sucursal.Tag = 0;
            txt_sucursal_desc.Text = "";

            // combo_periodo holds the months in calendar order, so SelectedIndex is month minus
            // one; reordering or adding items in CargarListas breaks this mapping.
            combo_periodo.SelectedIndex = fecha.Month - 1;
            txt_anio.Value = fecha.Year;

            // The proposed date is either the 15th or the month end, so a day other than 15
            // selects the second half (index 1).
            if(fecha.Day==15)
            {
                combo_quincena.SelectedIndex = 0;
            }
            else
            {
                combo_quincena.SelectedIndex = 1;
            }
        }

        #endregion
        #region LISTAS
        /// <summary>
        /// Each item is "text;value", which gives a display column and a second column that is then
        /// hidden. The month and half lists are cleared before they are filled.
        /// </summary>
        private void CargarListas()
        {
            combo_periodo.ClearItems();
            combo_periodo.AddItem("ENERO;1");
            combo_periodo.AddItem("FEBRERO;2");
            combo_periodo.AddItem("MARZO;3");
            combo_periodo.AddItem("ABRIL;4");
            combo_periodo.AddItem("MAYO;5");
            combo_periodo.AddItem("JUNIO;6");
            combo_periodo.AddItem("JULIO;7");
            combo_periodo.AddItem("AGOSTO;8");
            combo_periodo.AddItem("SEPTIEMBRE;9");
            combo_periodo.AddItem("OCTUBRE;10");
            combo_periodo.AddItem("NOVIEMBRE;11");
            combo_periodo.AddItem("DICIEMBRE;12");

            combo_periodo.Splits[0].DisplayColumns[0].Width = 60;
            combo_periodo.Splits[0].DisplayColumns[1].Visible = false;

            combo_periodo.SelectedIndex = 0;


            combo_quincena.ClearItems();
            combo_quincena.AddItem("1;1");
            combo_quincena.AddItem("2;2");

            combo_quincena.Splits[0].DisplayColumns[1].Visible = false;

            combo_quincena.SelectedIndex = 0;

            // The hidden second column holds the code sent as formato, either NORMAL or FIRMA, and
            // it is read back in cmd_imprimir_Click through Columns[1].
            combo_formato.AddItem("NORMAL;NORMAL");
            combo_formato.AddItem("PARA FIRMAR;FIRMA");
            combo_formato.Splits[0].DisplayColumns[1].Visible = false;

            combo_formato.SelectedIndex = 0;
        }

        #endregion
        #region FUNCIONES DE CONTROL FORM

        /// <summary>
        /// Also reached by Escape through the form KeyDown handler and through CancelButton.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on the UI thread from start to end, so the spinner and the disabled controls last
        /// for the whole print call.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // Controls are disabled before printing and re-enabled after the try, so an error is
            // reported without leaving the form locked.
            enablecontrols(false);
            loadcircle.Start();

            try
            {
                // The period date is rebuilt from the screen: the 15th for the first half, the
                // month end for the second. A year of 0 or above 9999 throws here and is reported
                // by the catch below.
                DateTime fecha = new DateTime(Mycls.toint(txt_anio.Value), combo_periodo.SelectedIndex + 1, 15);
                if(combo_quincena.SelectedIndex==1)
                {
                    fecha = Mycls.dateendofmonth(fecha);
                }
                // A value of 0 means no branch; the field shows 0 when it is empty because its
                // NullText is "0".
                int sucursal = Mycls.toint(txt_sucursal.Value);
                // The code comes from the hidden column of the selected row, not from the
                // displayed text.
                string formato = combo_formato.Columns[1].CellValue(combo_formato.SelectedIndex).ToString();

                // The month and half are sent as SelectedIndex plus one, so both combos must keep
                // their items in the order loaded by CargarListas.
                string param = "suc=" + sucursal.ToString() + "&anio=" + txt_anio.Value.ToString() + "&mes="+ (combo_periodo.SelectedIndex+1).ToString();
                param = param + "&quin=" + (combo_quincena.SelectedIndex + 1).ToString()+ "&formato="+formato;

                // Report_Init comes first; the parameters and column config added after it belong
                // to this report, and Report_PrintExt2 is called last.
                clscom.Report_Init("srv_rol", "rol_reps_rolpagos", param, "config", "rol_pagos");
                // The printed period reads day/month name/year, for example 31/MARZO/2024.
                clscom.Report_Addparam("periodo", fecha.Day.ToString()+"/" + combo_periodo.Text + "/"+fecha.Year.ToString());
                // A branch of 0 sends suc=0 and adds no branch caption to the report.
                if (sucursal > 0) clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);

                // The report receives the pairs col_1/head_1 through col_24/head_24; any change to
                // the column count in the layout must be matched here.
                for (int i = 1; i <= 24; i++)
                {
                    clscom.Report_AddConfig("col_" + i.ToString(), "head_" + i.ToString());
                }
                // The printer name is read from the first column of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }


            loadcircle.Stop();
            enablecontrols(true);
        }

        /// <summary>
        /// Each child is cast to Control; this also disables the buttons, so F10 cannot start a
        /// second print while one is running.
        /// </summary>
        private void enablecontrols(bool value)
        {
            // Only the form's direct child controls are toggled.
            foreach (object item in Controls)
            {
                 ((Control)item).Enabled = value;

            }

        }

        /// <summary>
        /// Shared key handling for the combos and the year field.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        #endregion

        #region SUCURSALES

        /// <summary>
        /// F5 opens the branch list built from dt_sucursales. Only a result with encontrado equal
        /// to 1 is applied, so closing the list without a pick leaves the field unchanged.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var selec = clscom.Lista_SucursalesDT(dt_sucursales);
                if (selec.encontrado==1)
                {
                    txt_sucursal.Tag = selec.suc_numero;
                    txt_sucursal.Value = selec.suc_numero;
                    txt_sucursal_desc.Text = selec.suc_descripcion;
                    // TAB moves focus on after a pick from the list; Tag already equals Value, so
                    // the Validated handler skips a second lookup.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Every key other than a plain F5 goes to the shared handler.
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // The lookup runs only when the typed number differs from the last accepted one, and
            // its result overwrites both Tag and Value, so an unknown number is replaced by
            // whatever Search_SucursalDT returns.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                var encontrar = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value,false);
                txt_sucursal.Tag = encontrar.suc_numero;
                txt_sucursal.Value = encontrar.suc_numero;
                txt_sucursal_desc.Text = encontrar.suc_descripcion;
            }
        }


        #endregion

        /// <summary>
        /// Releases the designer components container when the form is disposed from code.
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
        /// Builds and places the controls. The tab order runs month 0, year 1, half 2, branch 3,
        /// format 4, printer 5, print 9 and cancel 10. It also wires the form and control events,
        /// sets KeyPreview for the Escape and F10 handling, and makes cmd_cancelar the
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_rep_rolpagos));
            this.Label8 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.combo_quincena = new C1.Win.C1List.C1Combo();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_anio = new C1.Win.C1Input.C1NumericEdit();
            this.combo_periodo = new C1.Win.C1List.C1Combo();
            this.label5 = new System.Windows.Forms.Label();
            this.combo_formato = new C1.Win.C1List.C1Combo();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_quincena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_formato)).BeginInit();
            this.SuspendLayout();
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(12, 61);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(92, 20);
            this.Label8.TabIndex = 355;
            this.Label8.Text = "Sucursal:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(429, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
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
            this.combo_impresora.Location = new System.Drawing.Point(109, 125);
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
            this.Label4.Location = new System.Drawing.Point(11, 125);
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
            this.cmd_cancelar.Location = new System.Drawing.Point(291, 168);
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
            this.cmd_imprimir.Location = new System.Drawing.Point(102, 168);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 9;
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
            this.txt_sucursal_desc.Location = new System.Drawing.Point(152, 61);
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
            this.txt_sucursal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(110, 61);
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
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(265, 2);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(235, 24);
            this.C1Label13.TabIndex = 441;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Rol de pagos :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // combo_quincena
            // 
            this.combo_quincena.AllowColMove = false;
            this.combo_quincena.AllowSort = false;
            this.combo_quincena.AutoCompletion = true;
            this.combo_quincena.AutoSize = false;
            this.combo_quincena.Caption = "";
            this.combo_quincena.CaptionHeight = 17;
            this.combo_quincena.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_quincena.ColumnCaptionHeight = 17;
            this.combo_quincena.ColumnFooterHeight = 17;
            this.combo_quincena.ColumnHeaders = false;
            this.combo_quincena.ContentHeight = 14;
            this.combo_quincena.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_quincena.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_quincena.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_quincena.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_quincena.ExtendRightColumn = true;
            this.combo_quincena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_quincena.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_quincena.Images"))));
            this.combo_quincena.KeepForeColor = true;
            this.combo_quincena.LimitToList = true;
            this.combo_quincena.Location = new System.Drawing.Point(327, 37);
            this.combo_quincena.Margin = new System.Windows.Forms.Padding(2);
            this.combo_quincena.MatchEntryTimeout = ((long)(2000));
            this.combo_quincena.MaxDropDownItems = ((short)(10));
            this.combo_quincena.MaxLength = 32767;
            this.combo_quincena.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_quincena.Name = "combo_quincena";
            this.combo_quincena.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_quincena.Size = new System.Drawing.Size(38, 20);
            this.combo_quincena.SuperBack = true;
            this.combo_quincena.TabIndex = 2;
            this.combo_quincena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_quincena.PropBag = resources.GetString("combo_quincena.PropBag");
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(277, 37);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 20);
            this.label2.TabIndex = 446;
            this.label2.Text = "Quinc:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_anio
            // 
            this.txt_anio.AcceptsEscape = false;
            this.txt_anio.AutoSize = false;
            this.txt_anio.BackColor = System.Drawing.Color.White;
            this.txt_anio.CustomFormat = "####";
            this.txt_anio.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_anio.DisplayFormat.CustomFormat = "####";
            this.txt_anio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_anio.EditFormat.CustomFormat = "####";
            this.txt_anio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_anio.EditMask = "####";
            this.txt_anio.ExitOnLastChar = true;
            this.txt_anio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anio.Location = new System.Drawing.Point(228, 37);
            this.txt_anio.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anio.MaskInfo.AutoTabWhenFilled = true;
            this.txt_anio.MaxLength = 0;
            this.txt_anio.Name = "txt_anio";
            this.txt_anio.NullText = "0";
            this.txt_anio.Size = new System.Drawing.Size(33, 20);
            this.txt_anio.TabIndex = 1;
            this.txt_anio.Tag = null;
            this.txt_anio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_anio.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_anio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_anio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_periodo
            // 
            this.combo_periodo.AllowColMove = false;
            this.combo_periodo.AllowSort = false;
            this.combo_periodo.AutoCompletion = true;
            this.combo_periodo.AutoSize = false;
            this.combo_periodo.Caption = "";
            this.combo_periodo.CaptionHeight = 17;
            this.combo_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_periodo.ColumnCaptionHeight = 17;
            this.combo_periodo.ColumnFooterHeight = 17;
            this.combo_periodo.ColumnHeaders = false;
            this.combo_periodo.ContentHeight = 14;
            this.combo_periodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_periodo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_periodo.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_periodo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_periodo.ExtendRightColumn = true;
            this.combo_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_periodo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo.Images"))));
            this.combo_periodo.KeepForeColor = true;
            this.combo_periodo.LimitToList = true;
            this.combo_periodo.Location = new System.Drawing.Point(110, 37);
            this.combo_periodo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_periodo.MatchEntryTimeout = ((long)(2000));
            this.combo_periodo.MaxDropDownItems = ((short)(10));
            this.combo_periodo.MaxLength = 32767;
            this.combo_periodo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_periodo.Name = "combo_periodo";
            this.combo_periodo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_periodo.Size = new System.Drawing.Size(103, 20);
            this.combo_periodo.SuperBack = true;
            this.combo_periodo.TabIndex = 0;
            this.combo_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_periodo.PropBag = resources.GetString("combo_periodo.PropBag");
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(12, 37);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 20);
            this.label5.TabIndex = 445;
            this.label5.Text = "Periodo:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_formato
            // 
            this.combo_formato.AllowColMove = false;
            this.combo_formato.AutoCompletion = true;
            this.combo_formato.AutoDropDown = true;
            this.combo_formato.AutoSize = false;
            this.combo_formato.Caption = "";
            this.combo_formato.CaptionHeight = 17;
            this.combo_formato.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_formato.ColumnCaptionHeight = 17;
            this.combo_formato.ColumnFooterHeight = 17;
            this.combo_formato.ColumnHeaders = false;
            this.combo_formato.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_formato.ContentHeight = 14;
            this.combo_formato.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_formato.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_formato.EditorBackColor = System.Drawing.Color.White;
            this.combo_formato.ExtendRightColumn = true;
            this.combo_formato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_formato.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_formato.Images"))));
            this.combo_formato.LimitToList = true;
            this.combo_formato.Location = new System.Drawing.Point(109, 85);
            this.combo_formato.Margin = new System.Windows.Forms.Padding(2);
            this.combo_formato.MatchEntryTimeout = ((long)(2000));
            this.combo_formato.MaxDropDownItems = ((short)(10));
            this.combo_formato.MaxLength = 32767;
            this.combo_formato.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_formato.Name = "combo_formato";
            this.combo_formato.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_formato.Size = new System.Drawing.Size(151, 20);
            this.combo_formato.SuperBack = true;
            this.combo_formato.TabIndex = 4;
            this.combo_formato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_formato.PropBag = resources.GetString("combo_formato.PropBag");
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(11, 85);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 20);
            this.label7.TabIndex = 451;
            this.label7.Text = "Formato:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rol_rep_rolpagos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(500, 213);
            this.Controls.Add(this.combo_formato);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.combo_quincena);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_anio);
            this.Controls.Add(this.combo_periodo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rol_rep_rolpagos";
            this.Text = "Nómina: Impresión de rol de pagos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_quincena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_formato)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
