namespace sam3_api
{
	partial class cxc_trans_nds_data
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_trans_nds_data));
			this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
			this.loadcircle = new tormerix.sam_spinner();
			this.label_estado = new C1.Win.C1Input.C1Label();
			this.txt_tipotrans = new C1.Win.C1Input.C1TextBox();
			this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
			this.Label16 = new System.Windows.Forms.Label();
			this.txt_concepto = new C1.Win.C1Input.C1TextBox();
			this.Label14 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.txt_totalabonos = new C1.Win.C1Input.C1NumericEdit();
			this.Label2 = new System.Windows.Forms.Label();
			this.grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.Label1 = new System.Windows.Forms.Label();
			this.txt_hora = new C1.Win.C1Input.C1DateEdit();
			this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
			this.C1Label13 = new C1.Win.C1Input.C1Label();
			this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
			this.cmd_grabar = new tormerix.sam_button();
			this.cmd_cancelar = new tormerix.sam_button();
			this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
			this.txt_tiponota_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_tiponota = new C1.Win.C1Input.C1TextBox();
			this.Label6 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label_estado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_totalabonos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_tiponota_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_tiponota)).BeginInit();
			this.SuspendLayout();
			// 
			// txt_cliente
			// 
			this.txt_cliente.AcceptsEscape = false;
			this.txt_cliente.AutoSize = false;
			this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_cliente.CustomFormat = "0";
			this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cliente.DisplayFormat.CustomFormat = "0";
			this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cliente.EditFormat.CustomFormat = "#######";
			this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_cliente.Location = new System.Drawing.Point(93, 55);
			this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cliente.MaxLength = 9;
			this.txt_cliente.Name = "txt_cliente";
			this.txt_cliente.NullText = "0";
			this.txt_cliente.Size = new System.Drawing.Size(61, 20);
			this.txt_cliente.TabIndex = 7;
			this.txt_cliente.Tag = null;
			this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
			this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(817, 4);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(55, 52);
			this.loadcircle.TabIndex = 420;
			this.loadcircle.TabStop = false;
			// 
			// label_estado
			// 
			this.label_estado.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.label_estado.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_estado.Location = new System.Drawing.Point(689, 31);
			this.label_estado.Margin = new System.Windows.Forms.Padding(1);
			this.label_estado.Name = "label_estado";
			this.label_estado.Size = new System.Drawing.Size(188, 19);
			this.label_estado.TabIndex = 429;
			this.label_estado.Tag = null;
			this.label_estado.Text = "* Nuevo comprobante *";
			this.label_estado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label_estado.TextDetached = true;
			// 
			// txt_tipotrans
			// 
			this.txt_tipotrans.AcceptsEscape = false;
			this.txt_tipotrans.AutoSize = false;
			this.txt_tipotrans.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_tipotrans.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_tipotrans.DateTimeInput = false;
			this.txt_tipotrans.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_tipotrans.Enabled = false;
			this.txt_tipotrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_tipotrans.Location = new System.Drawing.Point(354, 7);
			this.txt_tipotrans.Margin = new System.Windows.Forms.Padding(1);
			this.txt_tipotrans.MaxLength = 240;
			this.txt_tipotrans.Name = "txt_tipotrans";
			this.txt_tipotrans.NumericInput = false;
			this.txt_tipotrans.ReadOnly = true;
			this.txt_tipotrans.Size = new System.Drawing.Size(32, 20);
			this.txt_tipotrans.TabIndex = 1;
			this.txt_tipotrans.TabStop = false;
			this.txt_tipotrans.Tag = null;
			this.txt_tipotrans.TextDetached = true;
			this.txt_tipotrans.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_tipotrans.WordWrap = false;
			// 
			// txt_numero
			// 
			this.txt_numero.AcceptsEscape = false;
			this.txt_numero.AutoSize = false;
			this.txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
			this.txt_numero.CustomFormat = "00";
			this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_numero.DisplayFormat.CustomFormat = "0";
			this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_numero.EditFormat.CustomFormat = "00";
			this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_numero.Enabled = false;
			this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_numero.Location = new System.Drawing.Point(389, 7);
			this.txt_numero.MaxLength = 3;
			this.txt_numero.Name = "txt_numero";
			this.txt_numero.NullText = "0";
			this.txt_numero.ReadOnly = true;
			this.txt_numero.Size = new System.Drawing.Size(72, 20);
			this.txt_numero.TabIndex = 2;
			this.txt_numero.TabStop = false;
			this.txt_numero.Tag = null;
			this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// Label16
			// 
			this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label16.Location = new System.Drawing.Point(291, 7);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(59, 20);
			this.Label16.TabIndex = 418;
			this.Label16.Text = "Número:";
			this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_concepto
			// 
			this.txt_concepto.AcceptsEscape = false;
			this.txt_concepto.AutoSize = false;
			this.txt_concepto.BackColor = System.Drawing.Color.White;
			this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_concepto.DateTimeInput = false;
			this.txt_concepto.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_concepto.Location = new System.Drawing.Point(93, 79);
			this.txt_concepto.Margin = new System.Windows.Forms.Padding(2);
			this.txt_concepto.MaxLength = 160;
			this.txt_concepto.Name = "txt_concepto";
			this.txt_concepto.NumericInput = false;
			this.txt_concepto.Size = new System.Drawing.Size(773, 20);
			this.txt_concepto.TabIndex = 9;
			this.txt_concepto.Tag = null;
			this.txt_concepto.TextDetached = true;
			this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_concepto.WordWrap = false;
			this.txt_concepto.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// Label14
			// 
			this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label14.Location = new System.Drawing.Point(6, 79);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(82, 20);
			this.Label14.TabIndex = 416;
			this.Label14.Text = "Concepto:";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label12
			// 
			this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label12.Location = new System.Drawing.Point(642, 379);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(89, 20);
			this.Label12.TabIndex = 414;
			this.Label12.Text = "Valor:";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.Location = new System.Drawing.Point(6, 55);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(82, 20);
			this.Label4.TabIndex = 412;
			this.Label4.Text = "Cliente:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_totalabonos
			// 
			this.txt_totalabonos.AcceptsEscape = false;
			this.txt_totalabonos.AutoSize = false;
			this.txt_totalabonos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_totalabonos.CustomFormat = "0.00";
			this.txt_totalabonos.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_totalabonos.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_totalabonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_totalabonos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_totalabonos.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_totalabonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_totalabonos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_totalabonos.Enabled = false;
			this.txt_totalabonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_totalabonos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_totalabonos.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_totalabonos.Location = new System.Drawing.Point(736, 379);
			this.txt_totalabonos.Name = "txt_totalabonos";
			this.txt_totalabonos.NullText = "0";
			this.txt_totalabonos.ReadOnly = true;
			this.txt_totalabonos.Size = new System.Drawing.Size(111, 20);
			this.txt_totalabonos.TabIndex = 405;
			this.txt_totalabonos.TabStop = false;
			this.txt_totalabonos.Tag = null;
			this.txt_totalabonos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_totalabonos.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_totalabonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_totalabonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// Label2
			// 
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.Location = new System.Drawing.Point(6, 31);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(82, 20);
			this.Label2.TabIndex = 411;
			this.Label2.Text = "Fecha:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grid_pagos
			// 
			this.grid_pagos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_pagos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_pagos.AutoClipboard = true;
			this.grid_pagos.AutoGenerateColumns = false;
			this.grid_pagos.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
			this.grid_pagos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_pagos.ColumnInfo = resources.GetString("grid_pagos.ColumnInfo");
			this.grid_pagos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_pagos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid_pagos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_pagos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_pagos.Location = new System.Drawing.Point(6, 106);
			this.grid_pagos.Name = "grid_pagos";
			this.grid_pagos.Rows.Count = 1;
			this.grid_pagos.Rows.DefaultSize = 19;
			this.grid_pagos.Rows.MaxSize = 19;
			this.grid_pagos.Rows.MinSize = 19;
			this.grid_pagos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
			this.grid_pagos.Size = new System.Drawing.Size(863, 262);
			this.grid_pagos.StyleInfo = resources.GetString("grid_pagos.StyleInfo");
			this.grid_pagos.TabIndex = 22;
			this.grid_pagos.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_pagos_BeforeSelChange);
			this.grid_pagos.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_pagos_AfterSelChange);
			this.grid_pagos.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_StartEdit);
			this.grid_pagos.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_AfterEdit);
			this.grid_pagos.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_SetupEditor);
			this.grid_pagos.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_CellChanged);
			this.grid_pagos.Click += new System.EventHandler(this.grid_pagos_Click);
			this.grid_pagos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_pagos_KeyDown);
			this.grid_pagos.Leave += new System.EventHandler(this.grid_pagos_Leave);
			// 
			// Label1
			// 
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.Location = new System.Drawing.Point(6, 7);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(82, 20);
			this.Label1.TabIndex = 410;
			this.Label1.Text = "Sucursal:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_hora
			// 
			this.txt_hora.AutoSize = false;
			this.txt_hora.BackColor = System.Drawing.Color.White;
			this.txt_hora.Calendar.DayNameLength = 1;
			this.txt_hora.CustomFormat = "HH:mm";
			this.txt_hora.DisplayFormat.CustomFormat = "HH:mm";
			this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
			this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_hora.EditFormat.CustomFormat = "HH:mm";
			this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
			this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_hora.ExitOnLastChar = true;
			this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
			this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_hora.Location = new System.Drawing.Point(193, 31);
			this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
			this.txt_hora.Name = "txt_hora";
			this.txt_hora.Size = new System.Drawing.Size(44, 20);
			this.txt_hora.TabIndex = 5;
			this.txt_hora.Tag = null;
			this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_hora.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_fecha
			// 
			this.txt_fecha.AutoSize = false;
			this.txt_fecha.BackColor = System.Drawing.Color.White;
			this.txt_fecha.Calendar.DayNameLength = 1;
			this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha.EditMask = "##/##/####";
			this.txt_fecha.ExitOnLastChar = true;
			this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha.Location = new System.Drawing.Point(93, 31);
			this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha.Name = "txt_fecha";
			this.txt_fecha.Size = new System.Drawing.Size(95, 20);
			this.txt_fecha.TabIndex = 4;
			this.txt_fecha.Tag = null;
			this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// C1Label13
			// 
			this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.C1Label13.Location = new System.Drawing.Point(578, 3);
			this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
			this.C1Label13.Name = "C1Label13";
			this.C1Label13.Size = new System.Drawing.Size(297, 23);
			this.C1Label13.TabIndex = 409;
			this.C1Label13.Tag = null;
			this.C1Label13.Text = ".: Nota de débito (Interna) :.";
			this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.C1Label13.TextDetached = true;
			// 
			// txt_cliente_nombre
			// 
			this.txt_cliente_nombre.AcceptsEscape = false;
			this.txt_cliente_nombre.AutoSize = false;
			this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_cliente_nombre.DateTimeInput = false;
			this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cliente_nombre.Enabled = false;
			this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cliente_nombre.Location = new System.Drawing.Point(157, 55);
			this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(1);
			this.txt_cliente_nombre.MaxLength = 120;
			this.txt_cliente_nombre.Name = "txt_cliente_nombre";
			this.txt_cliente_nombre.NumericInput = false;
			this.txt_cliente_nombre.ReadOnly = true;
			this.txt_cliente_nombre.Size = new System.Drawing.Size(437, 20);
			this.txt_cliente_nombre.TabIndex = 8;
			this.txt_cliente_nombre.TabStop = false;
			this.txt_cliente_nombre.Tag = null;
			this.txt_cliente_nombre.TextDetached = true;
			this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_cliente_nombre.WordWrap = false;
			// 
			// cmd_grabar
			// 
			this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_grabar.Enabled = false;
			this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
			this.cmd_grabar.Text = "Grabar";
			this.cmd_grabar.ShortCut = "Ctrl+G";
			this.cmd_grabar.Location = new System.Drawing.Point(6, 373);
			this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_grabar.Name = "cmd_grabar";
			this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
			this.cmd_grabar.TabIndex = 23;
			this.cmd_grabar.TabStop = false;
			this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Location = new System.Drawing.Point(102, 373);
			this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 24;
			this.cmd_cancelar.TabStop = false;
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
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
			this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_sucursal_desc.Location = new System.Drawing.Point(136, 7);
			this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal_desc.MaxLength = 240;
			this.txt_sucursal_desc.Name = "txt_sucursal_desc";
			this.txt_sucursal_desc.NumericInput = false;
			this.txt_sucursal_desc.ReadOnly = true;
			this.txt_sucursal_desc.Size = new System.Drawing.Size(145, 20);
			this.txt_sucursal_desc.TabIndex = 431;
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
			this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_sucursal.CustomFormat = "0";
			this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_sucursal.EditFormat.CustomFormat = "00";
			this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_sucursal.Enabled = false;
			this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_sucursal.Location = new System.Drawing.Point(93, 7);
			this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal.MaxLength = 9;
			this.txt_sucursal.Name = "txt_sucursal";
			this.txt_sucursal.NullText = "0";
			this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
			this.txt_sucursal.TabIndex = 0;
			this.txt_sucursal.Tag = null;
			this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
			this.txt_sucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txt_sucursal_Validating);
			// 
			// txt_tiponota_desc
			// 
			this.txt_tiponota_desc.AcceptsEscape = false;
			this.txt_tiponota_desc.AutoSize = false;
			this.txt_tiponota_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_tiponota_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_tiponota_desc.DateTimeInput = false;
			this.txt_tiponota_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_tiponota_desc.Enabled = false;
			this.txt_tiponota_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_tiponota_desc.Location = new System.Drawing.Point(394, 31);
			this.txt_tiponota_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_tiponota_desc.MaxLength = 240;
			this.txt_tiponota_desc.Name = "txt_tiponota_desc";
			this.txt_tiponota_desc.NumericInput = false;
			this.txt_tiponota_desc.ReadOnly = true;
			this.txt_tiponota_desc.Size = new System.Drawing.Size(200, 20);
			this.txt_tiponota_desc.TabIndex = 436;
			this.txt_tiponota_desc.TabStop = false;
			this.txt_tiponota_desc.Tag = null;
			this.txt_tiponota_desc.TextDetached = true;
			this.txt_tiponota_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_tiponota_desc.WordWrap = false;
			// 
			// txt_tiponota
			// 
			this.txt_tiponota.AcceptsEscape = false;
			this.txt_tiponota.AutoSize = false;
			this.txt_tiponota.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_tiponota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_tiponota.DateTimeInput = false;
			this.txt_tiponota.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_tiponota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_tiponota.Location = new System.Drawing.Point(354, 31);
			this.txt_tiponota.Margin = new System.Windows.Forms.Padding(2);
			this.txt_tiponota.MaxLength = 3;
			this.txt_tiponota.Name = "txt_tiponota";
			this.txt_tiponota.NumericInput = false;
			this.txt_tiponota.Size = new System.Drawing.Size(36, 20);
			this.txt_tiponota.TabIndex = 6;
			this.txt_tiponota.Tag = null;
			this.txt_tiponota.TextDetached = true;
			this.txt_tiponota.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_tiponota.WordWrap = false;
			this.txt_tiponota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tiponota_KeyDown);
			this.txt_tiponota.Validated += new System.EventHandler(this.txt_tiponota_Validated);
			// 
			// Label6
			// 
			this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label6.Location = new System.Drawing.Point(291, 31);
			this.Label6.Margin = new System.Windows.Forms.Padding(2);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(59, 20);
			this.Label6.TabIndex = 435;
			this.Label6.Text = "Tipo nota:";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cxc_trans_nds_data
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(876, 413);
			this.Controls.Add(this.txt_tiponota_desc);
			this.Controls.Add(this.txt_tiponota);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.txt_sucursal_desc);
			this.Controls.Add(this.txt_sucursal);
			this.Controls.Add(this.cmd_grabar);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.txt_cliente);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.label_estado);
			this.Controls.Add(this.txt_tipotrans);
			this.Controls.Add(this.txt_numero);
			this.Controls.Add(this.Label16);
			this.Controls.Add(this.txt_concepto);
			this.Controls.Add(this.Label14);
			this.Controls.Add(this.Label12);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.txt_totalabonos);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.grid_pagos);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.txt_hora);
			this.Controls.Add(this.txt_fecha);
			this.Controls.Add(this.C1Label13);
			this.Controls.Add(this.txt_cliente_nombre);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "cxc_trans_nds_data";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Creando Nota de débito (Interna)...";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_trans_cobros_data_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_data_FormClosed);
			this.Load += new System.EventHandler(this.cxc_trans_cobros_data_Load);
			this.Shown += new System.EventHandler(this.cxc_trans_cobros_data_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_data_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label_estado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_totalabonos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_tiponota_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_tiponota)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		internal C1.Win.C1Input.C1NumericEdit txt_cliente;
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1Input.C1Label label_estado;
		internal C1.Win.C1Input.C1TextBox txt_tipotrans;
		internal C1.Win.C1Input.C1NumericEdit txt_numero;
		internal System.Windows.Forms.Label Label16;
		internal C1.Win.C1Input.C1TextBox txt_concepto;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.Label Label4;
		internal C1.Win.C1Input.C1NumericEdit txt_totalabonos;
		internal System.Windows.Forms.Label Label2;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;
		internal System.Windows.Forms.Label Label1;
		internal C1.Win.C1Input.C1DateEdit txt_hora;
		internal C1.Win.C1Input.C1DateEdit txt_fecha;
		internal C1.Win.C1Input.C1Label C1Label13;
		internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
		internal tormerix.sam_button cmd_grabar;
		internal tormerix.sam_button cmd_cancelar;
		internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
		internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
		internal C1.Win.C1Input.C1TextBox txt_tiponota_desc;
		internal C1.Win.C1Input.C1TextBox txt_tiponota;
		internal System.Windows.Forms.Label Label6;
	}
}
