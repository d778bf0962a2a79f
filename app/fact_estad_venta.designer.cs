using global::C1.Win.C1Input;
using global::C1.Win.C1List;
using global::Syncfusion.Windows.Forms.Chart;

namespace sam3_api
{
    public partial class fact_estad_venta : global::System.Windows.Forms.Form
    {
        // Métodos
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(fact_estad_venta));
            this.loadcircle = new global::tormerix.sam_spinner();
            this.label_periodo = new global::System.Windows.Forms.Label();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.Label5 = new global::System.Windows.Forms.Label();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.cmd_close = new global::tormerix.sam_button();
            this.cmd_actualizar = new global::tormerix.sam_button();
            this.chart_principal = new global::Syncfusion.Windows.Forms.Chart.ChartControl();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.combo_periodo = new C1.Win.C1List.C1Combo();
            this.combo_estadistica = new C1.Win.C1List.C1Combo();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estadistica)).BeginInit();
            base.SuspendLayout();
            this.loadcircle.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.BackColor = global::System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new global::System.Drawing.Point(953, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new global::System.Drawing.Size(76, 69);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 344;
            this.loadcircle.Visible = true;
            this.label_periodo.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label_periodo.Location = new global::System.Drawing.Point(375, 31);
            this.label_periodo.Name = "label_periodo";
            this.label_periodo.Size = new global::System.Drawing.Size(443, 22);
            this.label_periodo.TabIndex = 363;
            this.label_periodo.Text = "-";
            this.Label3.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Label3.Location = new global::System.Drawing.Point(6, 6);
            this.Label3.Name = "Label3";
            this.Label3.Size = new global::System.Drawing.Size(67, 20);
            this.Label3.TabIndex = 362;
            this.Label3.Text = "Estadística:";
            this.Label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Label2.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Label2.Location = new global::System.Drawing.Point(6, 31);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(67, 20);
            this.Label2.TabIndex = 361;
            this.Label2.Text = "Vendedor:";
            this.Label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Label5.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Label5.Location = new global::System.Drawing.Point(601, 6);
            this.Label5.Name = "Label5";
            this.Label5.Size = new global::System.Drawing.Size(62, 20);
            this.Label5.TabIndex = 359;
            this.Label5.Text = "Sucursal:";
            this.Label5.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.Label1.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Label1.Location = new global::System.Drawing.Point(374, 6);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(57, 20);
            this.Label1.TabIndex = 358;
            this.Label1.Text = "Periodo:";
            this.Label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_close.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            this.cmd_close.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = global::tormerix.SamIcon.cerrar;
            this.cmd_close.Location = new global::System.Drawing.Point(1032, 623);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new global::System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 357;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new global::System.EventHandler(cmd_close_Click);
            this.cmd_actualizar.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.cmd_actualizar.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = global::tormerix.SamIcon.refresh;
            this.cmd_actualizar.Location = new global::System.Drawing.Point(1034, 6);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.ShortCut = "F8";
            this.cmd_actualizar.Size = new global::System.Drawing.Size(92, 32);
            this.cmd_actualizar.TabIndex = 367;
            this.cmd_actualizar.Text = "Actualizar";
            this.cmd_actualizar.Click += new global::System.EventHandler(cmd_actualizar_Click);

            // Configurar chart_principal
            this.chart_principal.AddRandomSeries = false;
            this.chart_principal.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.chart_principal.ChartArea.CursorLocation = new global::System.Drawing.Point(0, 0);
            this.chart_principal.ChartArea.CursorReDraw = false;
            this.chart_principal.ChartAreaMargins = new global::Syncfusion.Windows.Forms.Chart.ChartMargins(0, 6, 0, 0);
            this.chart_principal.Legend.Location = new global::System.Drawing.Point(1051, 66);
            this.chart_principal.Location = new global::System.Drawing.Point(6, 54);
            this.chart_principal.Margin = new global::System.Windows.Forms.Padding(1);
            this.chart_principal.Name = "chart_principal";
            this.chart_principal.PrimaryXAxis.LogLabelsDisplayMode = global::Syncfusion.Windows.Forms.Chart.LogLabelsDisplayMode.Default;
            this.chart_principal.PrimaryXAxis.Margin = true;

            this.chart_principal.PrimaryYAxis.LogLabelsDisplayMode = global::Syncfusion.Windows.Forms.Chart.LogLabelsDisplayMode.Default;
            this.chart_principal.PrimaryYAxis.Margin = true;
            this.chart_principal.ShadowWidth = 0;
            this.chart_principal.Size = new global::System.Drawing.Size(1120, 564);
            this.chart_principal.TabIndex = 368;
            this.chart_principal.Text = "chartControl1";
            this.chart_principal.Title.Font = new global::System.Drawing.Font("Verdana", 16f);
            this.chart_principal.Title.Margin = 0;
            this.chart_principal.Title.Name = "Default";

            this.chart_principal.Titles.Add(this.chart_principal.Title);
            this.chart_principal.ZoomCancel = global::System.Windows.Forms.Keys.None;

            // Configurar txt_vendedor_nombre
            this.txt_vendedor_nombre.AcceptsEscape = false;
            this.txt_vendedor_nombre.AutoSize = false;
            this.txt_vendedor_nombre.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_vendedor_nombre.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_vendedor_nombre.DateTimeInput = false;
            this.txt_vendedor_nombre.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_vendedor_nombre.Enabled = false;
            this.txt_vendedor_nombre.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.txt_vendedor_nombre.Location = new global::System.Drawing.Point(137, 31);
            this.txt_vendedor_nombre.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_vendedor_nombre.MaxLength = 240;
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.NumericInput = false;
            this.txt_vendedor_nombre.ReadOnly = true;
            this.txt_vendedor_nombre.Size = new global::System.Drawing.Size(228, 20);
            this.txt_vendedor_nombre.TabIndex = 366;
            this.txt_vendedor_nombre.TabStop = false;
            this.txt_vendedor_nombre.Tag = null;
            this.txt_vendedor_nombre.TextDetached = true;
            this.txt_vendedor_nombre.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_vendedor_nombre.WordWrap = false;

            // Configurar txt_vendedor
            this.txt_vendedor.AcceptsEscape = false;
            this.txt_vendedor.AutoSize = false;
            this.txt_vendedor.BackColor = global::System.Drawing.Color.White;
            this.txt_vendedor.CustomFormat = "0";
            this.txt_vendedor.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_vendedor.DisplayFormat.CustomFormat = "0";
            this.txt_vendedor.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.DisplayFormat.Inherit = global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | global::C1.Win.C1Input.FormatInfoInheritFlags.CaseSensitive | global::C1.Win.C1Input.FormatInfoInheritFlags.MaxLength;
            this.txt_vendedor.EditFormat.CustomFormat = "#########";
            this.txt_vendedor.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.EditFormat.Inherit = global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | global::C1.Win.C1Input.FormatInfoInheritFlags.CaseSensitive | global::C1.Win.C1Input.FormatInfoInheritFlags.MaxLength;
            this.txt_vendedor.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.txt_vendedor.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_vendedor.Location = new global::System.Drawing.Point(78, 31);
            this.txt_vendedor.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_vendedor.MaxLength = 9;
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.NullText = "0";
            this.txt_vendedor.Size = new global::System.Drawing.Size(55, 20);
            this.txt_vendedor.TabIndex = 365;
            this.txt_vendedor.Tag = null;
            this.txt_vendedor.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_vendedor.Value = new global::System.Decimal(new int[4] { 0, 0, 0, 0 });
            this.txt_vendedor.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_vendedor.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_vendedor.KeyDown += new global::System.Windows.Forms.KeyEventHandler(txt_vendedor_KeyDown);
            this.txt_vendedor.Validated += new global::System.EventHandler(txt_vendedor_Validated);

            // Configurar combo_sucursal
            this.combo_sucursal.AllowColMove = false;
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
            this.combo_sucursal.AutoDropDown = true;
            this.combo_sucursal.AutoSize = false;
            this.combo_sucursal.Caption = "";
            this.combo_sucursal.CaptionHeight = 17;
            this.combo_sucursal.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sucursal.ColumnCaptionHeight = 17;
            this.combo_sucursal.ColumnFooterHeight = 17;
            this.combo_sucursal.ColumnHeaders = false;
            this.combo_sucursal.ComboStyle = global::C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_sucursal.ContentHeight = 14;
            this.combo_sucursal.DataMode = global::C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.combo_sucursal.Images.Add((global::System.Drawing.Image)componentResourceManager.GetObject("combo_sucursal.Images"));
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new global::System.Drawing.Point(669, 6);
            this.combo_sucursal.MatchEntryTimeout = 2000L;
            this.combo_sucursal.MaxDropDownItems = 10;
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = global::System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new global::System.Drawing.Size(140, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 355;
            this.combo_sucursal.KeyDown += new global::System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            this.combo_sucursal.PropBag = componentResourceManager.GetString("combo_sucursal.PropBag");

            // Configurar combo_periodo
            this.combo_periodo.AllowColMove = false;
            this.combo_periodo.AllowSort = false;
            this.combo_periodo.AutoCompletion = true;
            this.combo_periodo.AutoDropDown = true;
            this.combo_periodo.AutoSize = false;
            this.combo_periodo.Caption = "";
            this.combo_periodo.CaptionHeight = 17;
            this.combo_periodo.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.combo_periodo.ColumnCaptionHeight = 17;
            this.combo_periodo.ColumnFooterHeight = 17;
            this.combo_periodo.ColumnHeaders = false;
            this.combo_periodo.ComboStyle = global::C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_periodo.ContentHeight = 14;
            this.combo_periodo.DataMode = global::C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_periodo.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_periodo.ExtendRightColumn = true;
            this.combo_periodo.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.combo_periodo.Images.Add((global::System.Drawing.Image)componentResourceManager.GetObject("combo_periodo.Images"));
            this.combo_periodo.LimitToList = true;
            this.combo_periodo.Location = new global::System.Drawing.Point(437, 6);
            this.combo_periodo.MatchEntryTimeout = 2000L;
            this.combo_periodo.MaxDropDownItems = 10;
            this.combo_periodo.MaxLength = 32767;
            this.combo_periodo.MouseCursor = global::System.Windows.Forms.Cursors.Default;
            this.combo_periodo.Name = "combo_periodo";
            this.combo_periodo.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_periodo.Size = new global::System.Drawing.Size(156, 20);
            this.combo_periodo.SuperBack = true;
            this.combo_periodo.TabIndex = 354;
            this.combo_periodo.KeyDown += new global::System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            this.combo_periodo.PropBag = componentResourceManager.GetString("combo_periodo.PropBag");

            // Configurar combo_estadistica
            this.combo_estadistica.AllowColMove = false;
            this.combo_estadistica.AllowSort = false;
            this.combo_estadistica.AutoCompletion = true;
            this.combo_estadistica.AutoDropDown = true;
            this.combo_estadistica.AutoSize = false;
            this.combo_estadistica.Caption = "";
            this.combo_estadistica.CaptionHeight = 17;
            this.combo_estadistica.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.combo_estadistica.ColumnCaptionHeight = 17;
            this.combo_estadistica.ColumnFooterHeight = 17;
            this.combo_estadistica.ColumnHeaders = false;
            this.combo_estadistica.ContentHeight = 14;
            this.combo_estadistica.DataMode = global::C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_estadistica.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_estadistica.DropdownPosition = global::C1.Win.C1List.DropdownPositionEnum.ExpandDown;
            this.combo_estadistica.ExtendRightColumn = true;
            this.combo_estadistica.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.combo_estadistica.Images.Add((global::System.Drawing.Image)componentResourceManager.GetObject("combo_estadistica.Images"));
            this.combo_estadistica.LimitToList = true;
            this.combo_estadistica.Location = new global::System.Drawing.Point(78, 6);
            this.combo_estadistica.MatchEntryTimeout = 2000L;
            this.combo_estadistica.MaxDropDownItems = 10;
            this.combo_estadistica.MaxLength = 32767;
            this.combo_estadistica.MouseCursor = global::System.Windows.Forms.Cursors.Default;
            this.combo_estadistica.Name = "combo_estadistica";
            this.combo_estadistica.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_estadistica.Size = new global::System.Drawing.Size(287, 20);
            this.combo_estadistica.SuperBack = true;
            this.combo_estadistica.TabIndex = 353;
            this.combo_estadistica.KeyDown += new global::System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            this.combo_estadistica.PropBag = componentResourceManager.GetString("combo_estadistica.PropBag");

            // Configurar el formulario
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new global::System.Drawing.Size(1132, 662);
            base.Controls.Add(this.chart_principal);
            base.Controls.Add(this.loadcircle);
            base.Controls.Add(this.cmd_actualizar);
            base.Controls.Add(this.txt_vendedor_nombre);
            base.Controls.Add(this.txt_vendedor);
            base.Controls.Add(this.label_periodo);
            base.Controls.Add(this.combo_estadistica);
            base.Controls.Add(this.Label3);
            base.Controls.Add(this.Label2);
            base.Controls.Add(this.combo_sucursal);
            base.Controls.Add(this.combo_periodo);
            base.Controls.Add(this.Label5);
            base.Controls.Add(this.Label1);
            base.Controls.Add(this.cmd_close);
            base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.Name = "fact_estad_venta";
            base.ShowInTaskbar = false;
            this.Text = "Ventas: Estadística de ventas";
            base.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(fact_cons_retesxfacts_FormClosed);
            base.Load += new global::System.EventHandler(fact_cons_retesxfacts_Load);
            base.KeyDown += new global::System.Windows.Forms.KeyEventHandler(fact_cons_retesxfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estadistica)).EndInit();
            base.ResumeLayout(false);
        }

        // Campos
        private global::System.ComponentModel.IContainer components;
        internal global::tormerix.sam_spinner loadcircle;
        internal global::System.Windows.Forms.Label label_periodo;
        internal C1.Win.C1List.C1Combo combo_estadistica;
        internal global::System.Windows.Forms.Label Label3;
        internal global::System.Windows.Forms.Label Label2;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal C1.Win.C1List.C1Combo combo_periodo;
        internal global::System.Windows.Forms.Label Label5;
        internal global::System.Windows.Forms.Label Label1;
        internal global::tormerix.sam_button cmd_close;
        internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
        internal global::tormerix.sam_button cmd_actualizar;
        private global::Syncfusion.Windows.Forms.Chart.ChartControl chart_principal;
    }
}
