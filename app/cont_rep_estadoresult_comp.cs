/*
 * Shows a dialog that collects two periods, a balance type (annual or monthly), a depth level and
 * a printer, then prints a comparative report through the shared clscom helper. Load restores the
 * form position, fills the month and printer lists, sets default periods and calls CargarListas.
 * In CargarListas, selecting the first balance type fires RowChange, which shows or hides the
 * month combos. The print handler runs from the button or from F10. It reads the hidden key column
 * of each combo, turns each year and month into an end-of-period date, and sends a query string
 * plus captions to clscom. Escape closes the dialog only when no drop-down is open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace sam3_api
{
    public class cont_rep_estadoresult_comp : Form
    {
        private IContainer components;
        /// <summary>
        /// One helper instance serves Load and printing, so the report is built by successive calls
        /// on this same object.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        internal C1.Win.C1List.C1Combo combo_mes1;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal Label Label4;
        internal Label Label3;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1NumericEdit txt_anio1;
        internal Label label2;
        internal Label label5;
        internal C1.Win.C1List.C1Combo combo_tiposaldo;
        internal C1.Win.C1List.C1Combo combo_nivel;
        internal C1.Win.C1Input.C1NumericEdit txt_anio2;
        internal C1.Win.C1List.C1Combo combo_mes2;
        internal Label label7;
        /// <summary>
        /// The constructor only builds the controls; the lists and default values are filled later
        /// in Load.
        /// </summary>
        public cont_rep_estadoresult_comp()
        {
            this.InitializeComponent();
        }
        private void cont_rep_movimientos_Load(object sender, EventArgs e)
        {
            // The saved position is keyed by the form Name and restored on load; FormClosed writes
            // it back.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The spinner is stopped here so it stays idle until a print starts.
            this.loadcircle.Stop();
            this.clscom.App_CargarMeses(this.combo_mes1, false);
            this.clscom.App_CargarMeses(this.combo_mes2, false);
            this.clscom.App_CargarImpresoras(this.combo_impresora);
            // Defaults compare last year against this year, both on last month, e.g. in March
            // 2024: 2023 vs 2024, month 2.
            this.txt_anio1.Value = DateTime.Now.AddYears(-1).Year;
            this.txt_anio2.Value = DateTime.Now.Year;
            // FindStringExact searches column 1 for the month number, so the month key column must
            // hold plain numbers.
            this.combo_mes1.SelectedIndex = this.combo_mes1.FindStringExact(DateTime.Now.AddMonths(-1).Month.ToString(), 0, 1);
            this.combo_mes2.SelectedIndex = this.combo_mes2.FindStringExact(DateTime.Now.AddMonths(-1).Month.ToString(), 0, 1);
            // This runs after the month combos already have their defaults, so the RowChange
            // raised inside it can toggle their visibility.
            this.CargarListas();
        }
        private void cont_rep_movimientos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this form-level handler receives keys
        /// before the focused control does.
        /// </summary>
        private void cont_rep_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Escape first closes an open drop-down; the dialog only closes when no combo list
                // is showing.
                if (!this.combo_tiposaldo.DroppedDown && !this.combo_mes1.DroppedDown && (!this.combo_mes2.DroppedDown && !this.combo_impresora.DroppedDown))
                    this.cmd_cancelar.PerformClick();
            }
            else
            {
                // Any other key, or F10 or Escape held with Alt, Shift or Ctrl, returns untouched
                // and reaches the control normally.
                if (e.KeyCode != Keys.F10 || e.Alt || (e.Shift || e.Control))
                    return;
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_imprimir.PerformClick();
            }
        }
        /// <summary>
        /// This Shown handler is wired in InitializeComponent but does nothing.
        /// </summary>
        private void cont_rep_movimientos_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Fills the two fixed lists; the month and printer lists come from clscom in Load instead.
        /// </summary>
        private void CargarListas()
        {
            this.combo_tiposaldo.ClearItems();
            // Each item is display text;key, and the hidden key column is what the print routine
            // reads, 1 meaning annual.
            this.combo_tiposaldo.AddItem("ANUAL;1");
            this.combo_tiposaldo.AddItem("MENSUAL;0");
            // The label column is sized to the combo width less 10. For example, the 134-pixel
            // combo gets a 124-pixel column, and hiding the key column leaves only the label
            // visible.
            this.combo_tiposaldo.Splits[0].DisplayColumns[0].Width = this.combo_tiposaldo.Width - 10;
            this.combo_tiposaldo.Splits[0].DisplayColumns[1].Visible = false;
            // Selecting a row raises RowChange, which sets month combo visibility; the designer
            // starts them hidden to match annual.
            this.combo_tiposaldo.SelectedIndex = 0;
            this.combo_nivel.ClearItems();
            // Depth options are listed from deepest to shallowest, so the default selection is
            // level 7.
            this.combo_nivel.AddItem("7;7");
            this.combo_nivel.AddItem("6;6");
            this.combo_nivel.AddItem("5;5");
            this.combo_nivel.AddItem("4;4");
            // combo_nivel is only 45 pixels wide, so its label column becomes 35 pixels.
            this.combo_nivel.Splits[0].DisplayColumns[0].Width = this.combo_nivel.Width - 10;
            this.combo_nivel.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_nivel.SelectedIndex = 0;
        }
        /// <summary>
        /// cmd_cancelar also has DialogResult Cancel, so closing behaves the same when the form is
        /// shown modally.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // Disabling the button stops a second F10 or click from starting another print while
            // this one runs.
            this.cmd_imprimir.Enabled = false;
            // The spinner runs for the whole synchronous print and is stopped after the catch.
            this.loadcircle.Start();
            try
            {
                // Column 1 holds the hidden key of each row, so these reads assume a row is
                // selected; with no selection CellValue receives -1 and any failure lands in the
                // catch below.
                int mes1 = Mycls.toint(this.combo_mes1.Columns[1].CellValue(this.combo_mes1.SelectedIndex));
                int mes2 = Mycls.toint(this.combo_mes2.Columns[1].CellValue(this.combo_mes2.SelectedIndex));
                int tiposaldo = Mycls.toint(this.combo_tiposaldo.Columns[1].CellValue(this.combo_tiposaldo.SelectedIndex));
                int nivel = Mycls.toint(this.combo_nivel.Columns[1].CellValue(this.combo_nivel.SelectedIndex));
                // In annual mode the month combo is hidden but its selection is still read here;
                // dateendofyear then discards the month, so date1 is the year end, e.g. 2023 gives
                // 2023-12-31. In monthly mode 2024 with month 2 gives the last day of February.
                DateTime date1 = tiposaldo == 1 ? Mycls.dateendofyear(new DateTime(Mycls.toint(this.txt_anio1.Value), mes1, 1)) : Mycls.dateendofmonth(new DateTime(Mycls.toint(this.txt_anio1.Value), mes1, 1));
                DateTime date2 = tiposaldo == 1 ? Mycls.dateendofyear(new DateTime(Mycls.toint(this.txt_anio2.Value), mes2, 1)) : Mycls.dateendofmonth(new DateTime(Mycls.toint(this.txt_anio2.Value), mes2, 1));
                // The server receives dates as yyyy-MM-dd; acumulado carries the tiposaldo key (1
                // annual, 0 monthly) and nivel the depth limit.
                string reportparam = "fecha1=" + date1.ToString("yyyy-MM-dd") + "&fecha2=" + date2.ToString("yyyy-MM-dd") + "&acumulado=" + tiposaldo.ToString() + "&nivel=" + nivel.ToString();
                // This is called before the captions and config entries below are added to the
                // same clscom instance.
                this.clscom.Report_Init("srv_cont", "cont_rep_estadoresult_comp", reportparam, "tmp_cont_saldos", "", "", "");
                // The printed period captions must follow the same mode as the dates, so annual
                // shows only years and monthly shows month/year pairs.
                if (tiposaldo == 1)
                {
                    this.clscom.Report_Addparam("periodo", "PERIODOS ANUALES: " + this.txt_anio1.Value.ToString() + " vs " + this.txt_anio2.Value.ToString());
                    this.clscom.Report_Addparam("periodo1", this.txt_anio1.Value.ToString());
                    this.clscom.Report_Addparam("periodo2", this.txt_anio2.Value.ToString());
                }
                else
                {
                    // Month captions use the displayed combo text, not the numeric key, so the
                    // printed period reads as the month label followed by the year.
                    this.clscom.Report_Addparam("periodo", "PERIODOS MENSUALES: " + this.combo_mes1.Text + "/" + this.txt_anio1.Value.ToString() + " vs " + this.combo_mes2.Text + "/" + this.txt_anio2.Value.ToString());
                    this.clscom.Report_Addparam("periodo1", this.combo_mes1.Text + "/" + this.txt_anio1.Value.ToString());
                    this.clscom.Report_Addparam("periodo2", this.combo_mes2.Text + "/" + this.txt_anio2.Value.ToString());
                }
                this.clscom.Report_AddConfig("cierre", "cierre");
                this.clscom.Report_AddConfig("info", "info");
                // Column 0 of the printer combo holds the printer name passed to the print call.
                this.clscom.Report_PrintExt2(this.combo_impresora.Columns[0].CellValue(this.combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                // Errors are reported through the shared handler instead of being rethrown. For
                // example, a year field reading 0 makes the DateTime constructor throw, and the
                // message appears here.
                this.clscom.msgerror_ex(ex, "", "");
            }
            // These run after the catch, so the button and spinner are restored whether the print
            // succeeded or failed.
            this.loadcircle.Stop();
            this.cmd_imprimir.Enabled = true;
        }
        /// <summary>
        /// Every input control routes its KeyDown here, to shared key handling in sam3_core.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        /// <summary>
        /// This handler also runs once during CargarListas, when SelectedIndex is set to 0, which
        /// keeps the month combos hidden for annual.
        /// </summary>
        private void combo_tiposaldo_RowChange(object sender, EventArgs e)
        {
            // Months only matter for monthly balances, so they are shown just when the key is not
            // 1.
            if (Mycls.toint(this.combo_tiposaldo.Columns[1].CellValue(this.combo_tiposaldo.SelectedIndex)) == 1)
            {
                this.combo_mes1.Visible = false;
                this.combo_mes2.Visible = false;
            }
            else
            {
                this.combo_mes1.Visible = true;
                this.combo_mes2.Visible = true;
            }
        }
        /// <summary>
        /// This disposes the designer container, if present, before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each year field has MaxLength 4 and starts at 0 until Load sets it. The tab order runs
        /// balance type, year 1, month 1, year 2, month 2, level, printer, print, close.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(cont_rep_estadoresult_comp));
            this.combo_mes1 = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new Label();
            this.Label3 = new Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_anio1 = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new Label();
            this.label5 = new Label();
            this.combo_tiposaldo = new C1.Win.C1List.C1Combo();
            this.combo_nivel = new C1.Win.C1List.C1Combo();
            this.txt_anio2 = new C1.Win.C1Input.C1NumericEdit();
            this.combo_mes2 = new C1.Win.C1List.C1Combo();
            this.label7 = new Label();
            ((ISupportInitialize)this.combo_mes1).BeginInit();
            ((ISupportInitialize)this.combo_impresora).BeginInit();
            ((ISupportInitialize)this.txt_anio1).BeginInit();
            ((ISupportInitialize)this.combo_tiposaldo).BeginInit();
            ((ISupportInitialize)this.combo_nivel).BeginInit();
            ((ISupportInitialize)this.txt_anio2).BeginInit();
            ((ISupportInitialize)this.combo_mes2).BeginInit();
            this.SuspendLayout();
            this.combo_mes1.AllowColMove = false;
            this.combo_mes1.AllowSort = false;
            this.combo_mes1.AutoCompletion = true;
            this.combo_mes1.AutoDropDown = true;
            this.combo_mes1.AutoSize = false;
            this.combo_mes1.Caption = "";
            this.combo_mes1.CaptionHeight = 17;
            this.combo_mes1.CharacterCasing = CharacterCasing.Upper;
            this.combo_mes1.ColumnCaptionHeight = 17;
            this.combo_mes1.ColumnFooterHeight = 17;
            this.combo_mes1.ColumnHeaders = false;
            this.combo_mes1.ContentHeight = 14;
            this.combo_mes1.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_mes1.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_mes1.DropdownPosition = (C1.Win.C1List.DropdownPositionEnum)3;
            this.combo_mes1.EditorBackColor = System.Drawing.Color.FromArgb(((int)byte.MaxValue), ((int)byte.MaxValue), 254);
            this.combo_mes1.ExtendRightColumn = true;
            this.combo_mes1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.combo_mes1.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("combo_mes1.Images"));
            this.combo_mes1.LimitToList = true;
            this.combo_mes1.Location = new System.Drawing.Point(211, 39);
            this.combo_mes1.Margin = new Padding(2);
            this.combo_mes1.MatchEntryTimeout = 2000L;
            this.combo_mes1.MaxDropDownItems = (short)10;
            this.combo_mes1.MaxLength = 32767;
            this.combo_mes1.MouseCursor = Cursors.Default;
            this.combo_mes1.Name = "combo_mes1";
            this.combo_mes1.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_mes1.Size = new System.Drawing.Size(134, 20);
            this.combo_mes1.SuperBack = true;
            this.combo_mes1.TabIndex = 2;
            this.combo_mes1.Visible = false;
            this.combo_mes1.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_mes1.PropBag = componentResourceManager.GetString("combo_mes1.PropBag");
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(454, 1);
            this.loadcircle.Margin = new Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(78, 69);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            this.combo_impresora.AllowColMove = false;
            this.combo_impresora.AutoCompletion = true;
            this.combo_impresora.AutoDropDown = true;
            this.combo_impresora.AutoSize = false;
            this.combo_impresora.Caption = "";
            this.combo_impresora.CaptionHeight = 17;
            this.combo_impresora.CharacterCasing = CharacterCasing.Upper;
            this.combo_impresora.ColumnCaptionHeight = 17;
            this.combo_impresora.ColumnFooterHeight = 17;
            this.combo_impresora.ColumnHeaders = false;
            this.combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_impresora.ContentHeight = 14;
            this.combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_impresora.EditorBackColor = System.Drawing.Color.White;
            this.combo_impresora.ExtendRightColumn = true;
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.combo_impresora.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("combo_impresora.Images"));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(162, 116);
            this.combo_impresora.Margin = new Padding(2);
            this.combo_impresora.MatchEntryTimeout = 2000L;
            this.combo_impresora.MaxDropDownItems = (short)10;
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 6;
            this.combo_impresora.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = componentResourceManager.GetString("combo_impresora.PropBag");
            this.Label4.BorderStyle = BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Label4.Location = new System.Drawing.Point(65, 116);
            this.Label4.Margin = new Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(91, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label3.BorderStyle = BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Label3.Location = new System.Drawing.Point(65, 39);
            this.Label3.Margin = new Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(91, 20);
            this.Label3.TabIndex = 349;
            this.Label3.Text = "Periodo #1:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.stop;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(321, 155);
            this.cmd_cancelar.Margin = new Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 8;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            this.cmd_imprimir.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.barcode;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(126, 155);
            this.cmd_imprimir.Margin = new Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 7;
            this.cmd_imprimir.Click += new EventHandler(this.cmd_imprimir_Click);
            this.txt_anio1.AcceptsEscape = false;
            this.txt_anio1.AutoSize = false;
            this.txt_anio1.BackColor = System.Drawing.Color.White;
            this.txt_anio1.CustomFormat = "0";
            this.txt_anio1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_anio1.DisplayFormat.CustomFormat = "0";
            this.txt_anio1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_anio1.EditFormat.CustomFormat = "#########";
            this.txt_anio1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio1.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_anio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt_anio1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio1.ImagePadding = new Padding(0);
            this.txt_anio1.Location = new System.Drawing.Point(162, 39);
            this.txt_anio1.Margin = new Padding(2);
            this.txt_anio1.MaxLength = 4;
            this.txt_anio1.Name = "txt_anio1";
            this.txt_anio1.NullText = "0";
            this.txt_anio1.Size = new System.Drawing.Size(45, 20);
            this.txt_anio1.TabIndex = 1;
            this.txt_anio1.Tag = (object)null;
            this.txt_anio1.TextAlign = HorizontalAlignment.Right;
            this.txt_anio1.Value = new Decimal(new int[4]);
            this.txt_anio1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_anio1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anio1.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label2.Location = new System.Drawing.Point(65, 87);
            this.label2.Margin = new Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 20);
            this.label2.TabIndex = 358;
            this.label2.Text = "Nivel límite:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label5.Location = new System.Drawing.Point(65, 15);
            this.label5.Margin = new Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 20);
            this.label5.TabIndex = 357;
            this.label5.Text = "Tipo de saldo:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.combo_tiposaldo.AllowColMove = false;
            this.combo_tiposaldo.AllowSort = false;
            this.combo_tiposaldo.AutoCompletion = true;
            this.combo_tiposaldo.AutoDropDown = true;
            this.combo_tiposaldo.AutoSize = false;
            this.combo_tiposaldo.Caption = "";
            this.combo_tiposaldo.CaptionHeight = 17;
            this.combo_tiposaldo.CharacterCasing = CharacterCasing.Upper;
            this.combo_tiposaldo.ColumnCaptionHeight = 17;
            this.combo_tiposaldo.ColumnFooterHeight = 17;
            this.combo_tiposaldo.ColumnHeaders = false;
            this.combo_tiposaldo.ContentHeight = 14;
            this.combo_tiposaldo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tiposaldo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tiposaldo.DropdownPosition = (C1.Win.C1List.DropdownPositionEnum)3;
            this.combo_tiposaldo.EditorBackColor = System.Drawing.Color.FromArgb(((int)byte.MaxValue), ((int)byte.MaxValue), 254);
            this.combo_tiposaldo.ExtendRightColumn = true;
            this.combo_tiposaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.combo_tiposaldo.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("combo_tiposaldo.Images"));
            this.combo_tiposaldo.LimitToList = true;
            this.combo_tiposaldo.Location = new System.Drawing.Point(162, 15);
            this.combo_tiposaldo.Margin = new Padding(2);
            this.combo_tiposaldo.MatchEntryTimeout = 2000L;
            this.combo_tiposaldo.MaxDropDownItems = (short)10;
            this.combo_tiposaldo.MaxLength = 32767;
            this.combo_tiposaldo.MouseCursor = Cursors.Default;
            this.combo_tiposaldo.Name = "combo_tiposaldo";
            this.combo_tiposaldo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tiposaldo.Size = new System.Drawing.Size(134, 20);
            this.combo_tiposaldo.SuperBack = true;
            this.combo_tiposaldo.TabIndex = 0;
            this.combo_tiposaldo.RowChange += new EventHandler(this.combo_tiposaldo_RowChange);
            this.combo_tiposaldo.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tiposaldo.PropBag = componentResourceManager.GetString("combo_tiposaldo.PropBag");
            this.combo_nivel.AllowColMove = false;
            this.combo_nivel.AllowSort = false;
            this.combo_nivel.AutoCompletion = true;
            this.combo_nivel.AutoDropDown = true;
            this.combo_nivel.AutoSize = false;
            this.combo_nivel.Caption = "";
            this.combo_nivel.CaptionHeight = 17;
            this.combo_nivel.CharacterCasing = CharacterCasing.Upper;
            this.combo_nivel.ColumnCaptionHeight = 17;
            this.combo_nivel.ColumnFooterHeight = 17;
            this.combo_nivel.ColumnHeaders = false;
            this.combo_nivel.ContentHeight = 14;
            this.combo_nivel.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_nivel.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_nivel.DropdownPosition = (C1.Win.C1List.DropdownPositionEnum)3;
            this.combo_nivel.EditorBackColor = System.Drawing.Color.FromArgb(((int)byte.MaxValue), ((int)byte.MaxValue), 254);
            this.combo_nivel.ExtendRightColumn = true;
            this.combo_nivel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.combo_nivel.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("combo_nivel.Images"));
            this.combo_nivel.LimitToList = true;
            this.combo_nivel.Location = new System.Drawing.Point(162, 87);
            this.combo_nivel.Margin = new Padding(2);
            this.combo_nivel.MatchEntryTimeout = 2000L;
            this.combo_nivel.MaxDropDownItems = (short)10;
            this.combo_nivel.MaxLength = 32767;
            this.combo_nivel.MouseCursor = Cursors.Default;
            this.combo_nivel.Name = "combo_nivel";
            this.combo_nivel.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_nivel.Size = new System.Drawing.Size(45, 20);
            this.combo_nivel.SuperBack = true;
            this.combo_nivel.TabIndex = 5;
            this.combo_nivel.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_nivel.PropBag = componentResourceManager.GetString("combo_nivel.PropBag");
            this.txt_anio2.AcceptsEscape = false;
            this.txt_anio2.AutoSize = false;
            this.txt_anio2.BackColor = System.Drawing.Color.White;
            this.txt_anio2.CustomFormat = "0";
            this.txt_anio2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_anio2.DisplayFormat.CustomFormat = "0";
            this.txt_anio2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio2.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_anio2.EditFormat.CustomFormat = "#########";
            this.txt_anio2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio2.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_anio2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txt_anio2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio2.ImagePadding = new Padding(0);
            this.txt_anio2.Location = new System.Drawing.Point(162, 63);
            this.txt_anio2.Margin = new Padding(2);
            this.txt_anio2.MaxLength = 4;
            this.txt_anio2.Name = "txt_anio2";
            this.txt_anio2.NullText = "0";
            this.txt_anio2.Size = new System.Drawing.Size(45, 20);
            this.txt_anio2.TabIndex = 3;
            this.txt_anio2.Tag = (object)null;
            this.txt_anio2.TextAlign = HorizontalAlignment.Right;
            this.txt_anio2.Value = new Decimal(new int[4]);
            this.txt_anio2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_anio2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anio2.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_mes2.AllowColMove = false;
            this.combo_mes2.AllowSort = false;
            this.combo_mes2.AutoCompletion = true;
            this.combo_mes2.AutoDropDown = true;
            this.combo_mes2.AutoSize = false;
            this.combo_mes2.Caption = "";
            this.combo_mes2.CaptionHeight = 17;
            this.combo_mes2.CharacterCasing = CharacterCasing.Upper;
            this.combo_mes2.ColumnCaptionHeight = 17;
            this.combo_mes2.ColumnFooterHeight = 17;
            this.combo_mes2.ColumnHeaders = false;
            this.combo_mes2.ContentHeight = 14;
            this.combo_mes2.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_mes2.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_mes2.DropdownPosition = (C1.Win.C1List.DropdownPositionEnum)3;
            this.combo_mes2.EditorBackColor = System.Drawing.Color.FromArgb(((int)byte.MaxValue), ((int)byte.MaxValue), 254);
            this.combo_mes2.ExtendRightColumn = true;
            this.combo_mes2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.combo_mes2.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("combo_mes2.Images"));
            this.combo_mes2.LimitToList = true;
            this.combo_mes2.Location = new System.Drawing.Point(211, 63);
            this.combo_mes2.Margin = new Padding(2);
            this.combo_mes2.MatchEntryTimeout = 2000L;
            this.combo_mes2.MaxDropDownItems = (short)10;
            this.combo_mes2.MaxLength = 32767;
            this.combo_mes2.MouseCursor = Cursors.Default;
            this.combo_mes2.Name = "combo_mes2";
            this.combo_mes2.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_mes2.Size = new System.Drawing.Size(134, 20);
            this.combo_mes2.SuperBack = true;
            this.combo_mes2.TabIndex = 4;
            this.combo_mes2.Visible = false;
            this.combo_mes2.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_mes2.PropBag = componentResourceManager.GetString("combo_mes2.PropBag");
            this.label7.BorderStyle = BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.label7.Location = new System.Drawing.Point(65, 63);
            this.label7.Margin = new Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 20);
            this.label7.TabIndex = 361;
            this.label7.Text = "Periodo #2:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 197);
            this.Controls.Add((System.Windows.Forms.Control)this.txt_anio2);
            this.Controls.Add((System.Windows.Forms.Control)this.combo_mes2);
            this.Controls.Add((System.Windows.Forms.Control)this.label7);
            this.Controls.Add((System.Windows.Forms.Control)this.combo_nivel);
            this.Controls.Add((System.Windows.Forms.Control)this.combo_tiposaldo);
            this.Controls.Add((System.Windows.Forms.Control)this.label2);
            this.Controls.Add((System.Windows.Forms.Control)this.label5);
            this.Controls.Add((System.Windows.Forms.Control)this.txt_anio1);
            this.Controls.Add((System.Windows.Forms.Control)this.cmd_cancelar);
            this.Controls.Add((System.Windows.Forms.Control)this.cmd_imprimir);
            this.Controls.Add((System.Windows.Forms.Control)this.combo_mes1);
            this.Controls.Add((System.Windows.Forms.Control)this.loadcircle);
            this.Controls.Add((System.Windows.Forms.Control)this.combo_impresora);
            this.Controls.Add((System.Windows.Forms.Control)this.Label4);
            this.Controls.Add((System.Windows.Forms.Control)this.Label3);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(cont_rep_estadoresult_comp);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Contab: Estado de resultados comparativo";
            this.FormClosed += new FormClosedEventHandler(this.cont_rep_movimientos_FormClosed);
            this.Load += new EventHandler(this.cont_rep_movimientos_Load);
            this.Shown += new EventHandler(this.cont_rep_movimientos_Shown);
            this.KeyDown += new KeyEventHandler(this.cont_rep_movimientos_KeyDown);
            ((ISupportInitialize)this.combo_mes1).EndInit();
            ((ISupportInitialize)this.combo_impresora).EndInit();
            ((ISupportInitialize)this.txt_anio1).EndInit();
            ((ISupportInitialize)this.combo_tiposaldo).EndInit();
            ((ISupportInitialize)this.combo_nivel).EndInit();
            ((ISupportInitialize)this.txt_anio2).EndInit();
            ((ISupportInitialize)this.combo_mes2).EndInit();
            this.ResumeLayout(false);
        }
    }
}
