namespace sam3_api
{
	partial class comp_rep_detcompras_prov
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_rep_detcompras_prov));
			this.Label8 = new System.Windows.Forms.Label();
			this.combo_tipoart = new C1.Win.C1List.C1Combo();
			this.loadcircle = new tormerix.sam_spinner();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_imprimir = new tormerix.sam_button();
			this.combo_documento = new C1.Win.C1List.C1Combo();
			this.combo_impresora = new C1.Win.C1List.C1Combo();
			this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
			this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
			this.Label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.combo_tipoart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_documento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).BeginInit();
			this.SuspendLayout();
			// 
			// Label8
			// 
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(20, 40);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(92, 20);
			this.Label8.TabIndex = 355;
			this.Label8.Text = "Tipo de artículo:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combo_tipoart
			// 
			this.combo_tipoart.AllowColMove = false;
			this.combo_tipoart.AllowSort = false;
			this.combo_tipoart.AutoCompletion = true;
			this.combo_tipoart.AutoSize = false;
			this.combo_tipoart.Caption = "";
			this.combo_tipoart.CaptionHeight = 17;
			this.combo_tipoart.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_tipoart.ColumnCaptionHeight = 17;
			this.combo_tipoart.ColumnFooterHeight = 17;
			this.combo_tipoart.ColumnHeaders = false;
			this.combo_tipoart.ContentHeight = 14;
			this.combo_tipoart.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_tipoart.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_tipoart.EditorBackColor = System.Drawing.Color.White;
			this.combo_tipoart.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
			this.combo_tipoart.ExtendRightColumn = true;
			this.combo_tipoart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_tipoart.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoart.Images"))));
			this.combo_tipoart.KeepForeColor = true;
			this.combo_tipoart.LimitToList = true;
			this.combo_tipoart.Location = new System.Drawing.Point(118, 40);
			this.combo_tipoart.Margin = new System.Windows.Forms.Padding(2);
			this.combo_tipoart.MatchEntryTimeout = ((long)(2000));
			this.combo_tipoart.MaxDropDownItems = ((short)(10));
			this.combo_tipoart.MaxLength = 32767;
			this.combo_tipoart.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_tipoart.Name = "combo_tipoart";
			this.combo_tipoart.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_tipoart.Size = new System.Drawing.Size(178, 20);
			this.combo_tipoart.SuperBack = true;
			this.combo_tipoart.TabIndex = 1;
			this.combo_tipoart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_tipoart.PropBag = resources.GetString("combo_tipoart.PropBag");
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(441, 3);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(72, 64);
			this.loadcircle.TabIndex = 353;
			this.loadcircle.TabStop = false;
			// 
			// Label5
			// 
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label5.Location = new System.Drawing.Point(222, 136);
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
			this.Label6.Location = new System.Drawing.Point(20, 136);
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
			this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
			this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha2.Location = new System.Drawing.Point(252, 136);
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
			this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha1.EditMask = "##/##/####";
			this.txt_fecha1.ExitOnLastChar = true;
			this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
			this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha1.Location = new System.Drawing.Point(118, 136);
			this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha1.TabIndex = 5;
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
			this.Label4.Location = new System.Drawing.Point(20, 169);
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
			this.Label2.Location = new System.Drawing.Point(20, 16);
			this.Label2.Margin = new System.Windows.Forms.Padding(2);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(92, 20);
			this.Label2.TabIndex = 349;
			this.Label2.Text = "Documento:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Location = new System.Drawing.Point(296, 208);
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
			this.cmd_imprimir.Location = new System.Drawing.Point(101, 208);
			this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
			this.cmd_imprimir.TabIndex = 8;
			this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
			// 
			// combo_documento
			// 
			this.combo_documento.AllowColMove = false;
			this.combo_documento.AllowSort = false;
			this.combo_documento.AutoCompletion = true;
			this.combo_documento.AutoSize = false;
			this.combo_documento.Caption = "";
			this.combo_documento.CaptionHeight = 17;
			this.combo_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_documento.ColumnCaptionHeight = 17;
			this.combo_documento.ColumnFooterHeight = 17;
			this.combo_documento.ColumnHeaders = false;
			this.combo_documento.ContentHeight = 14;
			this.combo_documento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_documento.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_documento.EditorBackColor = System.Drawing.Color.White;
			this.combo_documento.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
			this.combo_documento.ExtendRightColumn = true;
			this.combo_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_documento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_documento.Images"))));
			this.combo_documento.KeepForeColor = true;
			this.combo_documento.LimitToList = true;
			this.combo_documento.Location = new System.Drawing.Point(118, 16);
			this.combo_documento.Margin = new System.Windows.Forms.Padding(2);
			this.combo_documento.MatchEntryTimeout = ((long)(2000));
			this.combo_documento.MaxDropDownItems = ((short)(10));
			this.combo_documento.MaxLength = 32767;
			this.combo_documento.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_documento.Name = "combo_documento";
			this.combo_documento.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_documento.Size = new System.Drawing.Size(178, 20);
			this.combo_documento.SuperBack = true;
			this.combo_documento.TabIndex = 0;
			this.combo_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_documento.PropBag = resources.GetString("combo_documento.PropBag");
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
			this.combo_impresora.Location = new System.Drawing.Point(118, 169);
			this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
			this.combo_impresora.MatchEntryTimeout = ((long)(2000));
			this.combo_impresora.MaxDropDownItems = ((short)(10));
			this.combo_impresora.MaxLength = 32767;
			this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_impresora.Name = "combo_impresora";
			this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_impresora.Size = new System.Drawing.Size(293, 20);
			this.combo_impresora.SuperBack = true;
			this.combo_impresora.TabIndex = 7;
			this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
			// 
			// txt_linea_desc
			// 
			this.txt_linea_desc.AcceptsEscape = false;
			this.txt_linea_desc.AutoSize = false;
			this.txt_linea_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_linea_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_linea_desc.DateTimeInput = false;
			this.txt_linea_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_linea_desc.Enabled = false;
			this.txt_linea_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_linea_desc.Location = new System.Drawing.Point(167, 112);
			this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_linea_desc.MaxLength = 240;
			this.txt_linea_desc.Name = "txt_linea_desc";
			this.txt_linea_desc.NumericInput = false;
			this.txt_linea_desc.ReadOnly = true;
			this.txt_linea_desc.Size = new System.Drawing.Size(226, 20);
			this.txt_linea_desc.TabIndex = 364;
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
			this.txt_linea.Location = new System.Drawing.Point(118, 112);
			this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
			this.txt_linea.MaxLength = 9;
			this.txt_linea.Name = "txt_linea";
			this.txt_linea.NullText = "0";
			this.txt_linea.Size = new System.Drawing.Size(46, 20);
			this.txt_linea.TabIndex = 4;
			this.txt_linea.Tag = null;
			this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_linea.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea_KeyDown);
			this.txt_linea.Validating += new System.ComponentModel.CancelEventHandler(this.txt_linea_Validating);
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(20, 112);
			this.label1.Margin = new System.Windows.Forms.Padding(2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 20);
			this.label1.TabIndex = 365;
			this.label1.Text = "Línea:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.txt_bodega_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_bodega_desc.Location = new System.Drawing.Point(167, 88);
			this.txt_bodega_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_bodega_desc.MaxLength = 240;
			this.txt_bodega_desc.Name = "txt_bodega_desc";
			this.txt_bodega_desc.NumericInput = false;
			this.txt_bodega_desc.ReadOnly = true;
			this.txt_bodega_desc.Size = new System.Drawing.Size(226, 20);
			this.txt_bodega_desc.TabIndex = 367;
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
			this.txt_bodega.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_bodega.DisplayFormat.CustomFormat = "0";
			this.txt_bodega.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_bodega.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_bodega.EditFormat.CustomFormat = "#########";
			this.txt_bodega.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_bodega.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_bodega.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_bodega.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_bodega.Location = new System.Drawing.Point(118, 88);
			this.txt_bodega.Margin = new System.Windows.Forms.Padding(2);
			this.txt_bodega.MaxLength = 9;
			this.txt_bodega.Name = "txt_bodega";
			this.txt_bodega.NullText = "0";
			this.txt_bodega.Size = new System.Drawing.Size(46, 20);
			this.txt_bodega.TabIndex = 3;
			this.txt_bodega.Tag = null;
			this.txt_bodega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_bodega.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_bodega.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bodega_KeyDown);
			this.txt_bodega.Validating += new System.ComponentModel.CancelEventHandler(this.txt_bodega_Validating);
			// 
			// label7
			// 
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label7.Location = new System.Drawing.Point(20, 88);
			this.label7.Margin = new System.Windows.Forms.Padding(2);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(92, 20);
			this.label7.TabIndex = 368;
			this.label7.Text = "Bodega:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_proveedor_nombre
			// 
			this.txt_proveedor_nombre.AcceptsEscape = false;
			this.txt_proveedor_nombre.AutoSize = false;
			this.txt_proveedor_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_proveedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_proveedor_nombre.DateTimeInput = false;
			this.txt_proveedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_proveedor_nombre.Enabled = false;
			this.txt_proveedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_proveedor_nombre.Location = new System.Drawing.Point(176, 64);
			this.txt_proveedor_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_proveedor_nombre.MaxLength = 240;
			this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
			this.txt_proveedor_nombre.NumericInput = false;
			this.txt_proveedor_nombre.ReadOnly = true;
			this.txt_proveedor_nombre.Size = new System.Drawing.Size(305, 20);
			this.txt_proveedor_nombre.TabIndex = 370;
			this.txt_proveedor_nombre.TabStop = false;
			this.txt_proveedor_nombre.Tag = null;
			this.txt_proveedor_nombre.TextDetached = true;
			this.txt_proveedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_proveedor_nombre.WordWrap = false;
			// 
			// txt_proveedor
			// 
			this.txt_proveedor.AcceptsEscape = false;
			this.txt_proveedor.AutoSize = false;
			this.txt_proveedor.BackColor = System.Drawing.Color.White;
			this.txt_proveedor.CustomFormat = "0";
			this.txt_proveedor.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_proveedor.DisplayFormat.CustomFormat = "0";
			this.txt_proveedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_proveedor.EditFormat.CustomFormat = "#########";
			this.txt_proveedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_proveedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_proveedor.Location = new System.Drawing.Point(118, 64);
			this.txt_proveedor.Margin = new System.Windows.Forms.Padding(2);
			this.txt_proveedor.MaxLength = 9;
			this.txt_proveedor.Name = "txt_proveedor";
			this.txt_proveedor.NullText = "0";
			this.txt_proveedor.Size = new System.Drawing.Size(55, 20);
			this.txt_proveedor.TabIndex = 2;
			this.txt_proveedor.Tag = null;
			this.txt_proveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_proveedor.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_proveedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_proveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_proveedor_KeyDown);
			this.txt_proveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txt_proveedor_Validating);
			// 
			// Label3
			// 
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.Location = new System.Drawing.Point(20, 64);
			this.Label3.Margin = new System.Windows.Forms.Padding(2);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(92, 20);
			this.Label3.TabIndex = 371;
			this.Label3.Text = "Proveedor:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comp_rep_detcompras_prov
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmd_cancelar;
			this.ClientSize = new System.Drawing.Size(514, 248);
			this.Controls.Add(this.txt_proveedor_nombre);
			this.Controls.Add(this.txt_proveedor);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txt_bodega_desc);
			this.Controls.Add(this.txt_bodega);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txt_linea_desc);
			this.Controls.Add(this.txt_linea);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.combo_impresora);
			this.Controls.Add(this.combo_documento);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.combo_tipoart);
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
			this.Name = "comp_rep_detcompras_prov";
			this.Text = "Compras: Detalle de Compras/NCs por proveedores";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
			this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
			this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.combo_tipoart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_documento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).EndInit();
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.Label Label8;
		internal C1.Win.C1List.C1Combo combo_tipoart;
		internal tormerix.sam_spinner loadcircle;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label6;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label2;
		internal tormerix.sam_button cmd_cancelar;
		internal tormerix.sam_button cmd_imprimir;
		internal C1.Win.C1List.C1Combo combo_documento;
		internal C1.Win.C1List.C1Combo combo_impresora;
		internal C1.Win.C1Input.C1TextBox txt_linea_desc;
		internal C1.Win.C1Input.C1NumericEdit txt_linea;
		internal System.Windows.Forms.Label label1;
		internal C1.Win.C1Input.C1TextBox txt_bodega_desc;
		internal C1.Win.C1Input.C1NumericEdit txt_bodega;
		internal System.Windows.Forms.Label label7;
		internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
		internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
		internal System.Windows.Forms.Label Label3;
	}
}
