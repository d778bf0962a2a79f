/*
 * Runs a dialog that prints the withholdings audit report for a date range on a chosen printer.
 * When the form is shown, it asks the server for its current date, fills the start date, end date
 * and `lastfecha` from it, and loads the printer list. Printing starts with F10 or the Imprimir
 * button, and Ctrl+Shift+G sends the same date range to the API and opens the raw reply in a text
 * file instead. Both paths share the spinner and the disabled print button while they run. The
 * window position is restored on Load and saved on close, per user.
 */
using tormerix;
using brilevia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Dt = System.Data;

namespace sam3_api
{
    /// <summary>
    /// Dialog that prints the withholdings audit report for a date range on a chosen printer;
    /// Ctrl+Shift+G dumps the raw report data to a text file instead.
    /// </summary>
    public class comp_rep_retenciones_audit : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Runs only while a print or dump request is in progress; Load stops it so the dialog
        /// opens without it spinning.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        /// <summary>
        /// Filled only when the server init call is valid; column 0 of each row holds the printer
        /// name used for printing.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal C1.Win.C1Input.C1NumericEdit txt_estab;
        internal C1.Win.C1Input.C1NumericEdit c1NumericEdit1;
        /// <summary>
        /// One instance per form, used for the API calls, report building, printer loading and
        /// error messages.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public comp_rep_retenciones_audit()
        {
            InitializeComponent();
        }

        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // The position is stored per user under this form's Name, so renaming the form loses
            // the saved location.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
        }
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Load reads these same two keys back on the next open.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control does;
        /// suppressing them keeps the control from also acting on them.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape
                        && e.Alt == false
                        && e.Shift == false
                        && e.Control == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // While the printer list is dropped down, Escape only closes the list; the dialog
                // closes on a second Escape.
                if (this.combo_impresora.DroppedDown == false)
                {
                    this.cmd_cancelar.PerformClick();
                }
            }
            else if ((e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
            else if ((e.KeyCode == Keys.G && e.Alt == false && e.Shift == true && e.Control == true))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // `GenerarJSon` is async void and not awaited, so this handler returns before the
                // request finishes.
                GenerarJSon();
            }
        }
        /// <summary>
        /// Shown runs after the form is visible, so the dialog appears and stays usable while the
        /// server reply is awaited.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            // The defaults come from the server's current date, not the local clock. If the call
            // is not valid, the dates stay unset and no printers are loaded.
            mod_apiresp json = await clscom.Api_Get("srv_comp", "comp_reps_general_init", "", true);
            if (json.valido == true)
            {
                JObject jsonscript = (JObject)JsonConvert.DeserializeObject(json.content);
               
                // Takes FECHAACTUAL from the first element of the config array; for example,
                // 18/03/2024 gives a start date of 01/03/2024 and an end date of 18/03/2024.
                txt_fecha1.Value = Mycls.datebeginofmonth(Mycls.todate(jsonscript["config"].First["FECHAACTUAL"]));
                // Seeding lastfecha with the same start date stops the first Validating from
                // replacing the default end date (today) with the end of the month.
                lastfecha = Mycls.datebeginofmonth(Mycls.todate(jsonscript["config"].First["FECHAACTUAL"]));
                txt_fecha2.Value = Mycls.todate(jsonscript["config"].First["FECHAACTUAL"]);
                clscom.App_CargarImpresoras(this.combo_impresora);
            }
            CargarListas();
        }
        private void CargarListas()
        {
        }
        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            // The spinner and the disabled button cover the request. They are reset after the
            // catch, so a failure still re-enables printing.
            loadcircle.Start();
            this.cmd_imprimir.Enabled = false;
            try
            {
                DateTime fecha1 = Mycls.todate(this.txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(this.txt_fecha2.Value);
                // The two numeric parts are always sent as 0; the Serie fields on the form are not
                // read.
                string puntos = "est=0&pto=0";
                // The query takes ISO dates, e.g. 2024-03-01, while the printed period uses
                // dd/MM/yyyy, e.g. "01/03/2024 AL 31/03/2024".
                puntos = puntos + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
               
                // The order matters: `Report_Init` names the service, report, query and template
                // first, then `Report_Addparam` adds the printed period, and only then
                // `Report_PrintExt2` prints.
                clscom.Report_Init("srv_comp", "comp_rep_retenciones_audit", puntos, "comp_retenciones");
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                // The printer name is taken from column 0 of the selected row in the list.
                clscom.Report_PrintExt2(this.combo_impresora.Columns[0].CellValue(this.combo_impresora.SelectedIndex).ToString(),"", true, true);
                
            }
            catch (Exception jj)
            {
                // Errors are shown through `msgerror_ex` and not rethrown, so the lines after the
                // catch still run.
                clscom.msgerror_ex(jj);
            }
            loadcircle.Stop();
            this.cmd_imprimir.Enabled = true;
        }

        /// <summary>
        /// Calls the same endpoint the report uses, but with the query keys estab and ptoemi. If
        /// the reply is not valid, nothing is written and no message is shown.
        /// </summary>
        private async void GenerarJSon()
        {
            loadcircle.Start();
            this.cmd_imprimir.Enabled = false;
            try
            {
                DateTime fecha1 = Mycls.todate(this.txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(this.txt_fecha2.Value);
                string puntos = "estab=0&ptoemi=0";
                puntos = puntos + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                mod_apiresp json = await clscom.Api_Get("srv_comp", "comp_rep_retenciones_audit", puntos, true);
                if (json.valido == true)
                {
                    // The file is overwritten on each run, and the folder must already exist.
                    System.IO.StreamWriter file = new System.IO.StreamWriter("d:\\temp\\json.txt");
                    file.Write(json.content.ToString());
                    // Closing flushes the text to disk before the file is opened by another
                    // program.
                    file.Close();
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = "d:\\temp\\json.txt";
                    // Shell execute opens the text file with whatever program is associated with
                    // .txt.
                    p.StartInfo.UseShellExecute = true;
                    p.StartInfo.RedirectStandardOutput = false;
                    p.Start();
                    // This only releases the Process object; the program that opened the file
                    // keeps running.
                    p.Dispose();
                }
            }
            catch (Exception jj)
            {
                clscom.msgerror_ex(jj);
            }
            loadcircle.Stop();
            // Because this follows the await, the spinner and the button are reset only after the
            // reply or the error has been handled.
            this.cmd_imprimir.Enabled = true;
        }
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Used by both date fields and the printer list, so their key handling is shared
            // through `sam3_core.KeysProcessEvent`.
            sam3_core.KeysProcessEvent(sender, e);
        }
        /// <summary>
        /// The last start date that was already applied, so the end date is only recomputed when
        /// the start date really changes.
        /// </summary>
        DateTime lastfecha;
        private void txt_fecha1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// `e.Cancel` is never set, so focus always leaves the field, whatever date was typed.
        /// </summary>
        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            // This runs when focus leaves the field. If the start date is unchanged, a hand-edited
            // end date is kept; otherwise, for example, 15/03 sets the end date to the end of
            // March.
            if (lastfecha != Mycls.todate(txt_fecha1.Value))
            {
                lastfecha = Mycls.todate(txt_fecha1.Value);
                // The end date is taken from the raw start value, so any day in a month gives that
                // month's last day.
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when called from Dispose() and not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog and wires the events. Only `txt_fecha1` has a Validating handler,
        /// and CancelButton points to `cmd_cancelar`. The tab order runs through the two numeric
        /// fields, the two dates, the printer list, Imprimir and then Cancelar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_rep_retenciones_audit));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.txt_estab = new C1.Win.C1Input.C1NumericEdit();
            this.c1NumericEdit1 = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1NumericEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(390, 3);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(222, 46);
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
            this.Label6.Location = new System.Drawing.Point(20, 46);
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
            this.txt_fecha2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(252, 46);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 3;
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
            this.txt_fecha1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(118, 46);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 2;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.ValueChanged += new System.EventHandler(this.txt_fecha1_ValueChanged);
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha1_Validating);
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(20, 80);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(92, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(20, 22);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(92, 20);
            this.Label2.TabIndex = 349;
            this.Label2.Text = "Serie:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(285, 119);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 6;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(90, 119);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 5;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // combo_impresora
            // 
            this.combo_impresora.AllowColMove = false;
            this.combo_impresora.AllowSort = false;
            this.combo_impresora.AutoCompletion = true;
            this.combo_impresora.AutoSize = false;
            this.combo_impresora.Caption = "";
            this.combo_impresora.CaptionHeight = 17;
            this.combo_impresora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_impresora.ColumnCaptionHeight = 17;
            this.combo_impresora.ColumnFooterHeight = 17;
            this.combo_impresora.ColumnHeaders = false;
            this.combo_impresora.ContentHeight = 14;
            this.combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_impresora.EditorBackColor = System.Drawing.Color.White;
            this.combo_impresora.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_impresora.ExtendRightColumn = true;
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
            this.combo_impresora.KeepForeColor = true;
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(118, 80);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(293, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 4;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // txt_estab
            // 
            this.txt_estab.AcceptsEscape = false;
            this.txt_estab.AutoSize = false;
            this.txt_estab.BackColor = System.Drawing.Color.White;
            this.txt_estab.CustomFormat = "0";
            this.txt_estab.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_estab.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estab.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_estab.EditFormat.CustomFormat = "#########";
            this.txt_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estab.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_estab.Location = new System.Drawing.Point(118, 22);
            this.txt_estab.Margin = new System.Windows.Forms.Padding(2);
            this.txt_estab.MaxLength = 9;
            this.txt_estab.Name = "txt_estab";
            this.txt_estab.NullText = "0";
            this.txt_estab.Size = new System.Drawing.Size(34, 20);
            this.txt_estab.TabIndex = 0;
            this.txt_estab.Tag = null;
            this.txt_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_estab.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // c1NumericEdit1
            // 
            this.c1NumericEdit1.AcceptsEscape = false;
            this.c1NumericEdit1.AutoSize = false;
            this.c1NumericEdit1.BackColor = System.Drawing.Color.White;
            this.c1NumericEdit1.CustomFormat = "0";
            this.c1NumericEdit1.DisabledForeColor = System.Drawing.Color.Black;
            this.c1NumericEdit1.DisplayFormat.CustomFormat = "000;000; ";
            this.c1NumericEdit1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.c1NumericEdit1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.c1NumericEdit1.EditFormat.CustomFormat = "#########";
            this.c1NumericEdit1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.c1NumericEdit1.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.c1NumericEdit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1NumericEdit1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.c1NumericEdit1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.c1NumericEdit1.Location = new System.Drawing.Point(157, 22);
            this.c1NumericEdit1.Margin = new System.Windows.Forms.Padding(2);
            this.c1NumericEdit1.MaxLength = 9;
            this.c1NumericEdit1.Name = "c1NumericEdit1";
            this.c1NumericEdit1.NullText = "0";
            this.c1NumericEdit1.Size = new System.Drawing.Size(34, 20);
            this.c1NumericEdit1.TabIndex = 1;
            this.c1NumericEdit1.Tag = null;
            this.c1NumericEdit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.c1NumericEdit1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.c1NumericEdit1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.c1NumericEdit1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // comp_rep_retenciones_audit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(463, 160);
            this.Controls.Add(this.c1NumericEdit1);
            this.Controls.Add(this.txt_estab);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_rep_retenciones_audit";
            this.Text = "Compras: Autoría de Retenciones";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1NumericEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
