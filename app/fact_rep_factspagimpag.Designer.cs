namespace sam3_api
{
	partial class fact_rep_factspagimpag
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_rep_factspagimpag));
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.loadcircle = new tormerix.sam_spinner();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
			this.combo_tiposaldo = new C1.Win.C1List.C1Combo();
			this.combo_impresora = new C1.Win.C1List.C1Combo();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.txt_nombre = new C1.Win.C1Input.C1TextBox();
			this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
			this.Label3 = new System.Windows.Forms.Label();
			this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
			this.txt_grupo_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
			this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
			this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.combo_documento = new C1.Win.C1List.C1Combo();
			this.label9 = new System.Windows.Forms.Label();
			this.cmd_imprimir = new tormerix.sam_button();
			this.cmd_cerrar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tiposaldo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_grupo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_documento)).BeginInit();
			this.SuspendLayout();
			// 
			// Label8
			// 
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(20, 10);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(92, 20);
			this.Label8.TabIndex = 355;
			this.Label8.Text = "Sucursal:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label7
			// 
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label7.Location = new System.Drawing.Point(20, 34);
			this.Label7.Margin = new System.Windows.Forms.Padding(2);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(92, 20);
			this.Label7.TabIndex = 354;
			this.Label7.Text = "Grupo:";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.Label5.Location = new System.Drawing.Point(222, 106);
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
			this.Label6.Location = new System.Drawing.Point(20, 106);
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
			this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
			this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha2.Location = new System.Drawing.Point(252, 106);
			this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha2.TabIndex = 5;
			this.txt_fecha2.Tag = null;
			this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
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
			this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
			this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha1.Location = new System.Drawing.Point(118, 106);
			this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha1.TabIndex = 4;
			this.txt_fecha1.Tag = null;
			this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.txt_fecha1.Validated += new System.EventHandler(this.txt_fecha1_Validated);
			// 
			// combo_tiposaldo
			// 
			this.combo_tiposaldo.AllowColMove = false;
			this.combo_tiposaldo.AllowSort = false;
			this.combo_tiposaldo.AutoCompletion = true;
			this.combo_tiposaldo.AutoDropDown = true;
			this.combo_tiposaldo.AutoSize = false;
			this.combo_tiposaldo.Caption = "";
			this.combo_tiposaldo.CaptionHeight = 17;
			this.combo_tiposaldo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_tiposaldo.ColumnCaptionHeight = 17;
			this.combo_tiposaldo.ColumnFooterHeight = 17;
			this.combo_tiposaldo.ColumnHeaders = false;
			this.combo_tiposaldo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_tiposaldo.ContentHeight = 14;
			this.combo_tiposaldo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_tiposaldo.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_tiposaldo.EditorBackColor = System.Drawing.Color.White;
			this.combo_tiposaldo.ExtendRightColumn = true;
			this.combo_tiposaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_tiposaldo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tiposaldo.Images"))));
			this.combo_tiposaldo.LimitToList = true;
			this.combo_tiposaldo.Location = new System.Drawing.Point(118, 154);
			this.combo_tiposaldo.Margin = new System.Windows.Forms.Padding(2);
			this.combo_tiposaldo.MatchEntryTimeout = ((long)(2000));
			this.combo_tiposaldo.MaxDropDownItems = ((short)(10));
			this.combo_tiposaldo.MaxLength = 32767;
			this.combo_tiposaldo.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_tiposaldo.Name = "combo_tiposaldo";
			this.combo_tiposaldo.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_tiposaldo.Size = new System.Drawing.Size(180, 20);
			this.combo_tiposaldo.SuperBack = true;
			this.combo_tiposaldo.TabIndex = 7;
			this.combo_tiposaldo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_tiposaldo.PropBag = resources.GetString("combo_tiposaldo.PropBag");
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
			this.combo_impresora.Location = new System.Drawing.Point(118, 188);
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
			this.Label4.Location = new System.Drawing.Point(20, 188);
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
			this.Label2.Location = new System.Drawing.Point(20, 154);
			this.Label2.Margin = new System.Windows.Forms.Padding(2);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(92, 20);
			this.Label2.TabIndex = 349;
			this.Label2.Text = "Tipo de saldo:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_nombre
			// 
			this.txt_nombre.AcceptsEscape = false;
			this.txt_nombre.AutoSize = false;
			this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_nombre.DateTimeInput = false;
			this.txt_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_nombre.Enabled = false;
			this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_nombre.Location = new System.Drawing.Point(177, 82);
			this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_nombre.MaxLength = 240;
			this.txt_nombre.Name = "txt_nombre";
			this.txt_nombre.NumericInput = false;
			this.txt_nombre.ReadOnly = true;
			this.txt_nombre.Size = new System.Drawing.Size(305, 20);
			this.txt_nombre.TabIndex = 3;
			this.txt_nombre.TabStop = false;
			this.txt_nombre.Tag = null;
			this.txt_nombre.TextDetached = true;
			this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_nombre.WordWrap = false;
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
			this.txt_vendedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_vendedor.EditFormat.CustomFormat = "#########";
			this.txt_vendedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_vendedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_vendedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_vendedor.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_vendedor.Location = new System.Drawing.Point(118, 82);
			this.txt_vendedor.Margin = new System.Windows.Forms.Padding(2);
			this.txt_vendedor.MaxLength = 9;
			this.txt_vendedor.Name = "txt_vendedor";
			this.txt_vendedor.NullText = "0";
			this.txt_vendedor.Size = new System.Drawing.Size(55, 20);
			this.txt_vendedor.TabIndex = 3;
			this.txt_vendedor.Tag = null;
			this.txt_vendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_vendedor.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txt_vendedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_vendedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_vendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_vendedor_KeyDown);
			this.txt_vendedor.Validating += new System.ComponentModel.CancelEventHandler(this.txt_vendedor_Validating);
			// 
			// Label3
			// 
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.Location = new System.Drawing.Point(20, 82);
			this.Label3.Margin = new System.Windows.Forms.Padding(2);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(92, 20);
			this.Label3.TabIndex = 358;
			this.Label3.Text = "Vendedor:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.txt_sucursal_desc.Location = new System.Drawing.Point(161, 10);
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
			this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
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
			this.txt_sucursal.Location = new System.Drawing.Point(118, 10);
			this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal.MaxLength = 9;
			this.txt_sucursal.Name = "txt_sucursal";
			this.txt_sucursal.NullText = "0";
			this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
			this.txt_sucursal.TabIndex = 0;
			this.txt_sucursal.Tag = null;
			this.txt_sucursal.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
			this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
			// 
			// txt_grupo_desc
			// 
			this.txt_grupo_desc.AcceptsEscape = false;
			this.txt_grupo_desc.AutoSize = false;
			this.txt_grupo_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_grupo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_grupo_desc.DateTimeInput = false;
			this.txt_grupo_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_grupo_desc.Enabled = false;
			this.txt_grupo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_grupo_desc.Location = new System.Drawing.Point(161, 34);
			this.txt_grupo_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_grupo_desc.MaxLength = 240;
			this.txt_grupo_desc.Name = "txt_grupo_desc";
			this.txt_grupo_desc.NumericInput = false;
			this.txt_grupo_desc.ReadOnly = true;
			this.txt_grupo_desc.Size = new System.Drawing.Size(213, 20);
			this.txt_grupo_desc.TabIndex = 427;
			this.txt_grupo_desc.TabStop = false;
			this.txt_grupo_desc.Tag = null;
			this.txt_grupo_desc.TextDetached = true;
			this.txt_grupo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_grupo_desc.WordWrap = false;
			// 
			// txt_grupo
			// 
			this.txt_grupo.AcceptsEscape = false;
			this.txt_grupo.AutoSize = false;
			this.txt_grupo.BackColor = System.Drawing.Color.White;
			this.txt_grupo.CustomFormat = "0";
			this.txt_grupo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_grupo.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_grupo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_grupo.EditFormat.CustomFormat = "00";
			this.txt_grupo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_grupo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_grupo.Location = new System.Drawing.Point(118, 34);
			this.txt_grupo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_grupo.MaxLength = 9;
			this.txt_grupo.Name = "txt_grupo";
			this.txt_grupo.NullText = "0";
			this.txt_grupo.Size = new System.Drawing.Size(39, 20);
			this.txt_grupo.TabIndex = 1;
			this.txt_grupo.Tag = null;
			this.txt_grupo.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txt_grupo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_grupo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_grupo_KeyDown);
			this.txt_grupo.Validated += new System.EventHandler(this.txt_grupo_Validated);
			// 
			// txt_cliente_nombre
			// 
			this.txt_cliente_nombre.AcceptsEscape = false;
			this.txt_cliente_nombre.AutoSize = false;
			this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_cliente_nombre.DateTimeInput = false;
			this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cliente_nombre.Enabled = false;
			this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cliente_nombre.Location = new System.Drawing.Point(177, 58);
			this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cliente_nombre.MaxLength = 240;
			this.txt_cliente_nombre.Name = "txt_cliente_nombre";
			this.txt_cliente_nombre.NumericInput = false;
			this.txt_cliente_nombre.ReadOnly = true;
			this.txt_cliente_nombre.Size = new System.Drawing.Size(305, 20);
			this.txt_cliente_nombre.TabIndex = 429;
			this.txt_cliente_nombre.TabStop = false;
			this.txt_cliente_nombre.Tag = null;
			this.txt_cliente_nombre.TextDetached = true;
			this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_cliente_nombre.WordWrap = false;
			// 
			// txt_cliente
			// 
			this.txt_cliente.AcceptsEscape = false;
			this.txt_cliente.AutoSize = false;
			this.txt_cliente.BackColor = System.Drawing.Color.White;
			this.txt_cliente.CustomFormat = "0";
			this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cliente.DisplayFormat.CustomFormat = "0";
			this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_cliente.EditFormat.CustomFormat = "#########";
			this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_cliente.Location = new System.Drawing.Point(118, 58);
			this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cliente.MaxLength = 9;
			this.txt_cliente.Name = "txt_cliente";
			this.txt_cliente.NullText = "0";
			this.txt_cliente.Size = new System.Drawing.Size(55, 20);
			this.txt_cliente.TabIndex = 2;
			this.txt_cliente.Tag = null;
			this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_cliente.Value = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
			this.txt_cliente.Validated += new System.EventHandler(this.txt_cliente_Validated);
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(20, 58);
			this.label1.Margin = new System.Windows.Forms.Padding(2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 20);
			this.label1.TabIndex = 430;
			this.label1.Text = "Cliente:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combo_documento
			// 
			this.combo_documento.AllowColMove = false;
			this.combo_documento.AllowSort = false;
			this.combo_documento.AutoCompletion = true;
			this.combo_documento.AutoDropDown = true;
			this.combo_documento.AutoSize = false;
			this.combo_documento.Caption = "";
			this.combo_documento.CaptionHeight = 17;
			this.combo_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_documento.ColumnCaptionHeight = 17;
			this.combo_documento.ColumnFooterHeight = 17;
			this.combo_documento.ColumnHeaders = false;
			this.combo_documento.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_documento.ContentHeight = 14;
			this.combo_documento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_documento.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_documento.EditorBackColor = System.Drawing.Color.White;
			this.combo_documento.ExtendRightColumn = true;
			this.combo_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_documento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_documento.Images"))));
			this.combo_documento.LimitToList = true;
			this.combo_documento.Location = new System.Drawing.Point(118, 130);
			this.combo_documento.Margin = new System.Windows.Forms.Padding(2);
			this.combo_documento.MatchEntryTimeout = ((long)(2000));
			this.combo_documento.MaxDropDownItems = ((short)(10));
			this.combo_documento.MaxLength = 32767;
			this.combo_documento.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_documento.Name = "combo_documento";
			this.combo_documento.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_documento.Size = new System.Drawing.Size(180, 20);
			this.combo_documento.SuperBack = true;
			this.combo_documento.TabIndex = 6;
			this.combo_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_documento.PropBag = resources.GetString("combo_documento.PropBag");
			// 
			// label9
			// 
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(20, 130);
			this.label9.Margin = new System.Windows.Forms.Padding(2);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(92, 20);
			this.label9.TabIndex = 432;
			this.label9.Text = "Tipo documento:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmd_imprimir
			// 
			this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_imprimir.FlatAppearance.BorderSize = 0;
			this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_imprimir.ImageIcon = ((tormerix.SamIcon)(45));
			this.cmd_imprimir.Location = new System.Drawing.Point(105, 230);
			this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.ShortCut = "F10";
			this.cmd_imprimir.Size = new System.Drawing.Size(94, 34);
			this.cmd_imprimir.TabIndex = 433;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.UseVisualStyleBackColor = false;
			this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
			// 
			// cmd_cerrar
			// 
			this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cerrar.FlatAppearance.BorderSize = 0;
			this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cerrar.ImageIcon = ((tormerix.SamIcon)(13));
			this.cmd_cerrar.Location = new System.Drawing.Point(300, 228);
			this.cmd_cerrar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.ShortCut = "Esc";
			this.cmd_cerrar.Size = new System.Drawing.Size(90, 34);
			this.cmd_cerrar.TabIndex = 434;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.UseVisualStyleBackColor = false;
			this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// fact_rep_factspagimpag
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 271);
			this.Controls.Add(this.cmd_imprimir);
			this.Controls.Add(this.cmd_cerrar);
			this.Controls.Add(this.combo_documento);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txt_cliente_nombre);
			this.Controls.Add(this.txt_cliente);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txt_grupo_desc);
			this.Controls.Add(this.txt_grupo);
			this.Controls.Add(this.txt_sucursal_desc);
			this.Controls.Add(this.txt_sucursal);
			this.Controls.Add(this.txt_nombre);
			this.Controls.Add(this.txt_vendedor);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.txt_fecha2);
			this.Controls.Add(this.txt_fecha1);
			this.Controls.Add(this.combo_tiposaldo);
			this.Controls.Add(this.combo_impresora);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fact_rep_factspagimpag";
			this.Text = "Ventas: Reporte de facturas pagadas/impagas";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
			this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
			this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tiposaldo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_grupo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_documento)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label7;
		internal tormerix.sam_spinner loadcircle;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label6;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		internal C1.Win.C1List.C1Combo combo_tiposaldo;
		internal C1.Win.C1List.C1Combo combo_impresora;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label2;
		internal C1.Win.C1Input.C1TextBox txt_nombre;
		internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
		internal System.Windows.Forms.Label Label3;
		internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
		internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
		internal C1.Win.C1Input.C1TextBox txt_grupo_desc;
		internal C1.Win.C1Input.C1NumericEdit txt_grupo;
		internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
		internal C1.Win.C1Input.C1NumericEdit txt_cliente;
		internal System.Windows.Forms.Label label1;
		internal C1.Win.C1List.C1Combo combo_documento;
		internal System.Windows.Forms.Label label9;
		private tormerix.sam_button cmd_imprimir;
		private tormerix.sam_button cmd_cerrar;
	}
}
