namespace sam3_api
{
    public partial class fact_trans_puntovta : global::System.Windows.Forms.Form
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(fact_trans_puntovta));
            this.loadcircle = new global::tormerix.sam_spinner();
            this.label_vencimiento = new global::System.Windows.Forms.Label();
            this.Label8 = new global::System.Windows.Forms.Label();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.label_saldo = new global::System.Windows.Forms.Label();
            this.label_pago = new global::System.Windows.Forms.Label();
            this.Label10 = new global::System.Windows.Forms.Label();
            this.Label11 = new global::System.Windows.Forms.Label();
            this.Label12 = new global::System.Windows.Forms.Label();
            this.grid_pagos = new global::C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_pagos = new global::C1.Win.C1Input.C1NumericEdit();
            this.label_titulo = new global::C1.Win.C1Input.C1Label();
            this.txt_saldo = new global::C1.Win.C1Input.C1NumericEdit();
            this.C1Label8 = new global::C1.Win.C1Input.C1Label();
            this.grid_detalle = new global::C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_total_factura = new global::C1.Win.C1Input.C1NumericEdit();
            this.txt_iva = new global::C1.Win.C1Input.C1NumericEdit();
            this.txt_subtotal = new global::C1.Win.C1Input.C1NumericEdit();
            this.C1Label2 = new global::C1.Win.C1Input.C1Label();
            this.txt_descuento = new global::C1.Win.C1Input.C1NumericEdit();
            this.txt_cliente_nombre = new global::C1.Win.C1Input.C1TextBox();
            this.txt_cliente_num = new global::C1.Win.C1Input.C1NumericEdit();
            this.txt_hora = new global::C1.Win.C1Input.C1DateEdit();
            this.txt_fecha = new global::C1.Win.C1Input.C1DateEdit();
            this.combo_formapago = new global::C1.Win.C1List.C1Combo();
            this.txt_cliente_doc = new global::C1.Win.C1Input.C1TextBox();
            this.txt_vence = new global::C1.Win.C1Input.C1DateEdit();
            this.label13 = new global::System.Windows.Forms.Label();
            this.txt_cliente_direccion = new global::C1.Win.C1Input.C1TextBox();
            this.label14 = new global::System.Windows.Forms.Label();
            this.combo_cliente_tipodoc = new global::C1.Win.C1List.C1Combo();
            this.label_cliente_num = new global::System.Windows.Forms.Label();
            this.label16 = new global::System.Windows.Forms.Label();
            this.label17 = new global::System.Windows.Forms.Label();
            this.txt_cliente_fono = new global::C1.Win.C1Input.C1TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.txt_cliente_correo = new global::C1.Win.C1Input.C1TextBox();
            this.combo_cliente_ciudad = new global::C1.Win.C1List.C1Combo();
            this.label5 = new global::System.Windows.Forms.Label();
            this.combo_autorizacion = new global::C1.Win.C1List.C1Combo();
            this.txt_iva_paga = new global::C1.Win.C1Input.C1TextBox();
            this.label_cliente_crear = new global::C1.Win.C1Input.C1Label();
            this.txt_iva_prc = new global::C1.Win.C1Input.C1NumericEdit();
            this.label2 = new global::System.Windows.Forms.Label();
            this.combo_grupo = new global::C1.Win.C1List.C1Combo();
            this.cmd_pago_adddep = new global::tormerix.sam_button();
            this.cmd_pago_add = new global::tormerix.sam_button();
            this.cmd_pago_del = new global::tormerix.sam_button();
            this.cmd_pago_addefe = new global::tormerix.sam_button();
            this.cmd_grabar = new global::tormerix.sam_button();
            this.cmd_cancelar = new global::tormerix.sam_button();
            this.cmd_salir = new global::tormerix.sam_button();
            this.pic_fechahora = new global::System.Windows.Forms.PictureBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.txt_vendedor_nombre = new global::C1.Win.C1Input.C1TextBox();
            this.txt_vendedor = new global::C1.Win.C1Input.C1NumericEdit();
            ((global::System.ComponentModel.ISupportInitialize)this.grid_pagos).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_pagos).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.label_titulo).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_saldo).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.C1Label8).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.grid_detalle).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_total_factura).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_iva).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_subtotal).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.C1Label2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_descuento).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_cliente_nombre).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_cliente_num).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_hora).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_fecha).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.combo_formapago).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_cliente_doc).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_vence).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_cliente_direccion).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.combo_cliente_tipodoc).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_cliente_fono).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_cliente_correo).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.combo_cliente_ciudad).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.combo_autorizacion).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_iva_paga).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.label_cliente_crear).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_iva_prc).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.combo_grupo).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pic_fechahora).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_vendedor_nombre).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_vendedor).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new global::System.Drawing.Point(904, 1);
            this.loadcircle.Margin = new global::System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new global::System.Drawing.Size(75, 62);
            this.loadcircle.TabIndex = 485;
            this.loadcircle.TabStop = false;
            // 
            // label_vencimiento
            // 
            this.label_vencimiento.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_vencimiento.Location = new global::System.Drawing.Point(359, 125);
            this.label_vencimiento.Margin = new global::System.Windows.Forms.Padding(2);
            this.label_vencimiento.Name = "label_vencimiento";
            this.label_vencimiento.Size = new global::System.Drawing.Size(46, 20);
            this.label_vencimiento.TabIndex = 476;
            this.label_vencimiento.Text = "Vence:";
            this.label_vencimiento.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new global::System.Drawing.Point(7, 125);
            this.Label8.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new global::System.Drawing.Size(85, 20);
            this.Label8.TabIndex = 474;
            this.Label8.Text = "Plazo de pago:";
            this.Label8.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new global::System.Drawing.Point(7, 30);
            this.Label3.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new global::System.Drawing.Size(85, 20);
            this.Label3.TabIndex = 469;
            this.Label3.Text = "Cliente doc.:";
            this.Label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new global::System.Drawing.Point(7, 6);
            this.Label1.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(85, 20);
            this.Label1.TabIndex = 467;
            this.Label1.Text = "Fecha:";
            this.Label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_saldo
            // 
            this.label_saldo.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldo.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_saldo.Location = new global::System.Drawing.Point(750, 499);
            this.label_saldo.Margin = new global::System.Windows.Forms.Padding(2);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new global::System.Drawing.Size(101, 23);
            this.label_saldo.TabIndex = 466;
            this.label_saldo.Text = "Saldo fact.:";
            this.label_saldo.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_pago
            // 
            this.label_pago.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_pago.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_pago.Location = new global::System.Drawing.Point(551, 499);
            this.label_pago.Margin = new global::System.Windows.Forms.Padding(2);
            this.label_pago.Name = "label_pago";
            this.label_pago.Size = new global::System.Drawing.Size(82, 23);
            this.label_pago.TabIndex = 465;
            this.label_pago.Text = "Abonos:";
            this.label_pago.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label10
            // 
            this.Label10.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Location = new global::System.Drawing.Point(5, 339);
            this.Label10.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label10.Name = "Label10";
            this.Label10.Size = new global::System.Drawing.Size(64, 20);
            this.Label10.TabIndex = 461;
            this.Label10.Text = "Subtotal:";
            this.Label10.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Location = new global::System.Drawing.Point(227, 339);
            this.Label11.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new global::System.Drawing.Size(66, 20);
            this.Label11.TabIndex = 462;
            this.Label11.Text = "Descuento:";
            this.Label11.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Location = new global::System.Drawing.Point(435, 339);
            this.Label12.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label12.Name = "Label12";
            this.Label12.Size = new global::System.Drawing.Size(46, 20);
            this.Label12.TabIndex = 463;
            this.Label12.Text = "IVA:";
            this.Label12.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid_pagos
            // 
            this.grid_pagos.AllowDragging = global::C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_pagos.AllowSorting = global::C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_pagos.AutoClipboard = true;
            this.grid_pagos.AutoGenerateColumns = false;
            this.grid_pagos.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(255)))), ((int)(((byte)(223)))));
            this.grid_pagos.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
            this.grid_pagos.ColumnInfo = resources.GetString("grid_pagos.ColumnInfo");
            this.grid_pagos.FocusRect = global::C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_pagos.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_pagos.HighLight = global::C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_pagos.KeyActionEnter = global::C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_pagos.Location = new global::System.Drawing.Point(161, 370);
            this.grid_pagos.Margin = new global::System.Windows.Forms.Padding(2);
            this.grid_pagos.Name = "grid_pagos";
            this.grid_pagos.Rows.Count = 1;
            this.grid_pagos.Rows.DefaultSize = 19;
            this.grid_pagos.SelectionMode = global::C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_pagos.ShowButtons = global::C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_pagos.Size = new global::System.Drawing.Size(818, 118);
            this.grid_pagos.StyleInfo = resources.GetString("grid_pagos.StyleInfo");
            this.grid_pagos.TabIndex = 22;
            this.grid_pagos.BeforeSelChange += new global::C1.Win.C1FlexGrid.RangeEventHandler(this.grid_pagos_BeforeSelChange);
            this.grid_pagos.StartEdit += new global::C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_StartEdit);
            this.grid_pagos.AfterEdit += new global::C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_AfterEdit);
            this.grid_pagos.Click += new global::System.EventHandler(this.grid_pagos_Click);
            this.grid_pagos.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.grid_pagos_KeyDown);
            // 
            // txt_pagos
            // 
            this.txt_pagos.AcceptsEscape = false;
            this.txt_pagos.AutoSize = false;
            this.txt_pagos.BackColor = global::System.Drawing.Color.White;
            this.txt_pagos.CustomFormat = "0.00";
            this.txt_pagos.DisabledForeColor = global::System.Drawing.Color.DimGray;
            this.txt_pagos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_pagos.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_pagos.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_pagos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_pagos.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_pagos.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_pagos.Enabled = false;
            this.txt_pagos.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txt_pagos.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_pagos.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_pagos.Location = new global::System.Drawing.Point(637, 499);
            this.txt_pagos.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_pagos.Name = "txt_pagos";
            this.txt_pagos.NullText = "0";
            this.txt_pagos.Padding = new global::System.Windows.Forms.Padding(0, 0, 1, 0);
            this.txt_pagos.ReadOnly = true;
            this.txt_pagos.Size = new global::System.Drawing.Size(96, 23);
            this.txt_pagos.TabIndex = 449;
            this.txt_pagos.TabStop = false;
            this.txt_pagos.Tag = null;
            this.txt_pagos.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_pagos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_pagos.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_pagos.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label_titulo
            // 
            this.label_titulo.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.label_titulo.Font = new global::System.Drawing.Font("Microsoft JhengHei", 13F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titulo.Location = new global::System.Drawing.Point(332, 0);
            this.label_titulo.Margin = new global::System.Windows.Forms.Padding(2);
            this.label_titulo.Name = "label_titulo";
            this.label_titulo.Size = new global::System.Drawing.Size(644, 28);
            this.label_titulo.TabIndex = 459;
            this.label_titulo.Tag = null;
            this.label_titulo.Text = ".: Punto de venta :.";
            this.label_titulo.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.label_titulo.TextDetached = true;
            // 
            // txt_saldo
            // 
            this.txt_saldo.AcceptsEscape = false;
            this.txt_saldo.AutoSize = false;
            this.txt_saldo.BackColor = global::System.Drawing.Color.White;
            this.txt_saldo.CustomFormat = "0.00";
            this.txt_saldo.DisabledForeColor = global::System.Drawing.Color.DimGray;
            this.txt_saldo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldo.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_saldo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldo.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_saldo.Enabled = false;
            this.txt_saldo.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txt_saldo.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_saldo.Location = new global::System.Drawing.Point(856, 500);
            this.txt_saldo.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_saldo.Name = "txt_saldo";
            this.txt_saldo.NullText = "0";
            this.txt_saldo.Padding = new global::System.Windows.Forms.Padding(0, 0, 1, 0);
            this.txt_saldo.ReadOnly = true;
            this.txt_saldo.Size = new global::System.Drawing.Size(96, 23);
            this.txt_saldo.TabIndex = 450;
            this.txt_saldo.TabStop = false;
            this.txt_saldo.Tag = null;
            this.txt_saldo.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_saldo.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_saldo.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // C1Label8
            // 
            this.C1Label8.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label8.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label8.Location = new global::System.Drawing.Point(3, 360);
            this.C1Label8.Margin = new global::System.Windows.Forms.Padding(2);
            this.C1Label8.Name = "C1Label8";
            this.C1Label8.Size = new global::System.Drawing.Size(134, 21);
            this.C1Label8.TabIndex = 456;
            this.C1Label8.Tag = null;
            this.C1Label8.Text = "* Forma de pago *";
            this.C1Label8.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.C1Label8.TextDetached = true;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = global::C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = global::C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.FocusRect = global::C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = global::C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = global::C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new global::System.Drawing.Point(5, 151);
            this.grid_detalle.Margin = new global::System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.SelectionMode = global::C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = global::C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_detalle.Size = new global::System.Drawing.Size(974, 184);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 21;
            this.grid_detalle.BeforeSelChange += new global::C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new global::C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new global::C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new global::C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new global::C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
            this.grid_detalle.Click += new global::System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new global::System.EventHandler(this.grid_detalle_Leave);
            // 
            // txt_total_factura
            // 
            this.txt_total_factura.AcceptsEscape = false;
            this.txt_total_factura.AutoSize = false;
            this.txt_total_factura.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(254)))), ((int)(((byte)(214)))));
            this.txt_total_factura.CustomFormat = "0.00";
            this.txt_total_factura.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_total_factura.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_factura.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_factura.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_total_factura.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_factura.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_factura.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_total_factura.Enabled = false;
            this.txt_total_factura.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 14F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_factura.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_factura.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_total_factura.Location = new global::System.Drawing.Point(820, 338);
            this.txt_total_factura.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_total_factura.Name = "txt_total_factura";
            this.txt_total_factura.NullText = "0";
            this.txt_total_factura.ReadOnly = true;
            this.txt_total_factura.Size = new global::System.Drawing.Size(157, 26);
            this.txt_total_factura.TabIndex = 446;
            this.txt_total_factura.TabStop = false;
            this.txt_total_factura.Tag = null;
            this.txt_total_factura.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_factura.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_factura.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_iva
            // 
            this.txt_iva.AcceptsEscape = false;
            this.txt_iva.AutoSize = false;
            this.txt_iva.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_iva.CustomFormat = "0.00";
            this.txt_iva.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_iva.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_iva.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_iva.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_iva.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_iva.Enabled = false;
            this.txt_iva.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_iva.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_iva.Location = new global::System.Drawing.Point(557, 339);
            this.txt_iva.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_iva.Name = "txt_iva";
            this.txt_iva.NullText = "0";
            this.txt_iva.ReadOnly = true;
            this.txt_iva.Size = new global::System.Drawing.Size(86, 20);
            this.txt_iva.TabIndex = 445;
            this.txt_iva.TabStop = false;
            this.txt_iva.Tag = null;
            this.txt_iva.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_iva.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_iva.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_iva.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_subtotal
            // 
            this.txt_subtotal.AcceptsEscape = false;
            this.txt_subtotal.AutoSize = false;
            this.txt_subtotal.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(254)))), ((int)(((byte)(214)))));
            this.txt_subtotal.CustomFormat = "0.00";
            this.txt_subtotal.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_subtotal.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_subtotal.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_subtotal.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_subtotal.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_subtotal.Enabled = false;
            this.txt_subtotal.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_subtotal.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_subtotal.Location = new global::System.Drawing.Point(72, 339);
            this.txt_subtotal.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_subtotal.Name = "txt_subtotal";
            this.txt_subtotal.NullText = "0";
            this.txt_subtotal.ReadOnly = true;
            this.txt_subtotal.Size = new global::System.Drawing.Size(93, 20);
            this.txt_subtotal.TabIndex = 441;
            this.txt_subtotal.TabStop = false;
            this.txt_subtotal.Tag = null;
            this.txt_subtotal.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_subtotal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_subtotal.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_subtotal.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // C1Label2
            // 
            this.C1Label2.BackColor = global::System.Drawing.SystemColors.Control;
            this.C1Label2.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label2.Location = new global::System.Drawing.Point(704, 339);
            this.C1Label2.Margin = new global::System.Windows.Forms.Padding(2);
            this.C1Label2.Name = "C1Label2";
            this.C1Label2.Size = new global::System.Drawing.Size(112, 25);
            this.C1Label2.TabIndex = 455;
            this.C1Label2.Tag = null;
            this.C1Label2.Text = "Total Factura";
            this.C1Label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.C1Label2.TextDetached = true;
            // 
            // txt_descuento
            // 
            this.txt_descuento.AcceptsEscape = false;
            this.txt_descuento.AutoSize = false;
            this.txt_descuento.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descuento.CustomFormat = "0.00";
            this.txt_descuento.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_descuento.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_descuento.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_descuento.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_descuento.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_descuento.Enabled = false;
            this.txt_descuento.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descuento.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_descuento.Location = new global::System.Drawing.Point(296, 339);
            this.txt_descuento.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_descuento.Name = "txt_descuento";
            this.txt_descuento.NullText = "0";
            this.txt_descuento.ReadOnly = true;
            this.txt_descuento.Size = new global::System.Drawing.Size(90, 20);
            this.txt_descuento.TabIndex = 442;
            this.txt_descuento.TabStop = false;
            this.txt_descuento.Tag = null;
            this.txt_descuento.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descuento.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_descuento.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_descuento.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_nombre.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new global::System.Drawing.Point(454, 31);
            this.txt_cliente_nombre.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 150;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.Size = new global::System.Drawing.Size(522, 20);
            this.txt_cliente_nombre.TabIndex = 7;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente_num
            // 
            this.txt_cliente_num.AcceptsEscape = false;
            this.txt_cliente_num.AutoSize = false;
            this.txt_cliente_num.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_num.CustomFormat = "0";
            this.txt_cliente_num.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_cliente_num.DisplayFormat.CustomFormat = "0";
            this.txt_cliente_num.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente_num.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_cliente_num.EditFormat.CustomFormat = "#########";
            this.txt_cliente_num.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente_num.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_cliente_num.Enabled = false;
            this.txt_cliente_num.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_num.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente_num.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_cliente_num.Location = new global::System.Drawing.Point(915, 78);
            this.txt_cliente_num.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_cliente_num.MaxLength = 9;
            this.txt_cliente_num.Name = "txt_cliente_num";
            this.txt_cliente_num.NullText = "0";
            this.txt_cliente_num.Size = new global::System.Drawing.Size(61, 20);
            this.txt_cliente_num.TabIndex = 12;
            this.txt_cliente_num.Tag = null;
            this.txt_cliente_num.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente_num.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cliente_num.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_num.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_hora
            // 
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisabledForeColor = global::System.Drawing.Color.White;
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_hora.Enabled = false;
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hora.FormatType = global::C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new global::System.Drawing.Point(189, 6);
            this.txt_hora.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new global::System.Drawing.Size(55, 20);
            this.txt_hora.TabIndex = 4;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_hora.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.ValueChanged += new global::System.EventHandler(this.txt_fechahora_ValueChanged);
            this.txt_hora.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = global::System.Drawing.Color.White;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((global::C1.Win.C1Input.FormatInfoInheritFlags.Culture | (global::C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat))));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = global::C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new global::System.Drawing.Point(95, 6);
            this.txt_fecha.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new global::System.Drawing.Size(89, 20);
            this.txt_fecha.TabIndex = 3;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.ValueChanged += new global::System.EventHandler(this.txt_fechahora_ValueChanged);
            this.txt_fecha.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha.Validated += new global::System.EventHandler(this.txt_fecha_Validated);
            // 
            // combo_formapago
            // 
            this.combo_formapago.AllowColMove = false;
            this.combo_formapago.AllowSort = false;
            this.combo_formapago.AutoCompletion = true;
            this.combo_formapago.AutoDropDown = true;
            this.combo_formapago.AutoSize = false;
            this.combo_formapago.Caption = "";
            this.combo_formapago.CaptionHeight = 17;
            this.combo_formapago.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.combo_formapago.ColumnCaptionHeight = 17;
            this.combo_formapago.ColumnFooterHeight = 17;
            this.combo_formapago.ColumnHeaders = false;
            this.combo_formapago.DataMode = global::C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_formapago.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_formapago.ExtendRightColumn = true;
            this.combo_formapago.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_formapago.Images.Add(((global::System.Drawing.Image)(resources.GetObject("combo_formapago.Images"))));
            this.combo_formapago.LimitToList = true;
            this.combo_formapago.Location = new global::System.Drawing.Point(95, 125);
            this.combo_formapago.Margin = new global::System.Windows.Forms.Padding(2);
            this.combo_formapago.MatchEntryTimeout = ((long)(2000));
            this.combo_formapago.MaxDropDownItems = ((short)(10));
            this.combo_formapago.MaxLength = 32767;
            this.combo_formapago.MouseCursor = global::System.Windows.Forms.Cursors.Default;
            this.combo_formapago.Name = "combo_formapago";
            this.combo_formapago.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_formapago.Size = new global::System.Drawing.Size(246, 21);
            this.combo_formapago.SuperBack = true;
            this.combo_formapago.TabIndex = 16;
            this.combo_formapago.RowChange += new global::System.EventHandler(this.combo_formapago_RowChange);
            this.combo_formapago.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_formapago.PropBag = resources.GetString("combo_formapago.PropBag");
            // 
            // txt_cliente_doc
            // 
            this.txt_cliente_doc.AcceptsEscape = false;
            this.txt_cliente_doc.AutoSize = false;
            this.txt_cliente_doc.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(254)))), ((int)(((byte)(214)))));
            this.txt_cliente_doc.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_doc.DateTimeInput = false;
            this.txt_cliente_doc.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_cliente_doc.Enabled = false;
            this.txt_cliente_doc.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_doc.Location = new global::System.Drawing.Point(95, 30);
            this.txt_cliente_doc.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_cliente_doc.MaxLength = 13;
            this.txt_cliente_doc.Name = "txt_cliente_doc";
            this.txt_cliente_doc.NumericInput = false;
            this.txt_cliente_doc.Size = new global::System.Drawing.Size(106, 20);
            this.txt_cliente_doc.TabIndex = 5;
            this.txt_cliente_doc.Tag = null;
            this.txt_cliente_doc.TextDetached = true;
            this.txt_cliente_doc.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_doc.WordWrap = false;
            this.txt_cliente_doc.TextChanged += new global::System.EventHandler(this.txt_cliente_doc_TextChanged);
            this.txt_cliente_doc.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txt_cliente_doc_KeyDown);
            this.txt_cliente_doc.Validated += new global::System.EventHandler(this.txt_cliente_doc_Validated);
            // 
            // txt_vence
            // 
            this.txt_vence.AutoSize = false;
            this.txt_vence.BackColor = global::System.Drawing.Color.White;
            this.txt_vence.Calendar.DayNameLength = 1;
            this.txt_vence.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_vence.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((global::C1.Win.C1Input.FormatInfoInheritFlags.Culture | (global::C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat))));
            this.txt_vence.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vence.FormatType = global::C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_vence.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_vence.Location = new global::System.Drawing.Point(408, 125);
            this.txt_vence.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_vence.Name = "txt_vence";
            this.txt_vence.ReadOnly = true;
            this.txt_vence.Size = new global::System.Drawing.Size(92, 20);
            this.txt_vence.TabIndex = 17;
            this.txt_vence.TabStop = false;
            this.txt_vence.Tag = null;
            this.txt_vence.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_vence.Visible = false;
            this.txt_vence.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label13
            // 
            this.label13.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Location = new global::System.Drawing.Point(7, 78);
            this.label13.Margin = new global::System.Windows.Forms.Padding(2);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(85, 20);
            this.label13.TabIndex = 490;
            this.label13.Text = "Dirección:";
            this.label13.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cliente_direccion
            // 
            this.txt_cliente_direccion.AcceptsEscape = false;
            this.txt_cliente_direccion.AutoSize = false;
            this.txt_cliente_direccion.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_direccion.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_direccion.DateTimeInput = false;
            this.txt_cliente_direccion.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_cliente_direccion.Enabled = false;
            this.txt_cliente_direccion.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_direccion.Location = new global::System.Drawing.Point(95, 78);
            this.txt_cliente_direccion.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_cliente_direccion.MaxLength = 120;
            this.txt_cliente_direccion.Name = "txt_cliente_direccion";
            this.txt_cliente_direccion.NumericInput = false;
            this.txt_cliente_direccion.Size = new global::System.Drawing.Size(579, 20);
            this.txt_cliente_direccion.TabIndex = 11;
            this.txt_cliente_direccion.Tag = null;
            this.txt_cliente_direccion.TextDetached = true;
            this.txt_cliente_direccion.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_direccion.WordWrap = false;
            this.txt_cliente_direccion.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label14
            // 
            this.label14.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Location = new global::System.Drawing.Point(7, 54);
            this.label14.Margin = new global::System.Windows.Forms.Padding(2);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(85, 20);
            this.label14.TabIndex = 492;
            this.label14.Text = "Correo:";
            this.label14.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_cliente_tipodoc
            // 
            this.combo_cliente_tipodoc.AllowSort = false;
            this.combo_cliente_tipodoc.AutoCompletion = true;
            this.combo_cliente_tipodoc.AutoDropDown = true;
            this.combo_cliente_tipodoc.AutoSize = false;
            this.combo_cliente_tipodoc.Caption = "";
            this.combo_cliente_tipodoc.CaptionHeight = 0;
            this.combo_cliente_tipodoc.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.combo_cliente_tipodoc.ColumnCaptionHeight = 17;
            this.combo_cliente_tipodoc.ColumnFooterHeight = 17;
            this.combo_cliente_tipodoc.ColumnHeaders = false;
            this.combo_cliente_tipodoc.ContentHeight = 14;
            this.combo_cliente_tipodoc.DataMode = global::C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_cliente_tipodoc.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_cliente_tipodoc.ExtendRightColumn = true;
            this.combo_cliente_tipodoc.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_cliente_tipodoc.Images.Add(((global::System.Drawing.Image)(resources.GetObject("combo_cliente_tipodoc.Images"))));
            this.combo_cliente_tipodoc.ItemHeight = 15;
            this.combo_cliente_tipodoc.LimitToList = true;
            this.combo_cliente_tipodoc.Location = new global::System.Drawing.Point(205, 30);
            this.combo_cliente_tipodoc.Margin = new global::System.Windows.Forms.Padding(2);
            this.combo_cliente_tipodoc.MatchEntryTimeout = ((long)(2000));
            this.combo_cliente_tipodoc.MaxDropDownItems = ((short)(10));
            this.combo_cliente_tipodoc.MaxLength = 32767;
            this.combo_cliente_tipodoc.MouseCursor = global::System.Windows.Forms.Cursors.Default;
            this.combo_cliente_tipodoc.Name = "combo_cliente_tipodoc";
            this.combo_cliente_tipodoc.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_cliente_tipodoc.Size = new global::System.Drawing.Size(107, 20);
            this.combo_cliente_tipodoc.TabIndex = 6;
            this.combo_cliente_tipodoc.RowChange += new global::System.EventHandler(this.combo_tipodoc_RowChange);
            this.combo_cliente_tipodoc.TextChanged += new global::System.EventHandler(this.combo_cliente_tipodoc_TextChanged);
            this.combo_cliente_tipodoc.PropBag = resources.GetString("combo_cliente_tipodoc.PropBag");
            // 
            // label_cliente_num
            // 
            this.label_cliente_num.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_cliente_num.Location = new global::System.Drawing.Point(818, 78);
            this.label_cliente_num.Margin = new global::System.Windows.Forms.Padding(2);
            this.label_cliente_num.Name = "label_cliente_num";
            this.label_cliente_num.Size = new global::System.Drawing.Size(93, 20);
            this.label_cliente_num.TabIndex = 495;
            this.label_cliente_num.Text = "# ID cliente.:";
            this.label_cliente_num.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label16.Location = new global::System.Drawing.Point(381, 31);
            this.label16.Margin = new global::System.Windows.Forms.Padding(2);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(68, 20);
            this.label16.TabIndex = 496;
            this.label16.Text = "Nombre:";
            this.label16.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Location = new global::System.Drawing.Point(491, 54);
            this.label17.Margin = new global::System.Windows.Forms.Padding(2);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(47, 20);
            this.label17.TabIndex = 497;
            this.label17.Text = "Ciudad:";
            this.label17.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cliente_fono
            // 
            this.txt_cliente_fono.AcceptsEscape = false;
            this.txt_cliente_fono.AutoSize = false;
            this.txt_cliente_fono.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_fono.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_fono.DateTimeInput = false;
            this.txt_cliente_fono.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_cliente_fono.Enabled = false;
            this.txt_cliente_fono.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_fono.Location = new global::System.Drawing.Point(849, 54);
            this.txt_cliente_fono.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_cliente_fono.MaxLength = 20;
            this.txt_cliente_fono.Name = "txt_cliente_fono";
            this.txt_cliente_fono.NumericInput = false;
            this.txt_cliente_fono.Size = new global::System.Drawing.Size(127, 20);
            this.txt_cliente_fono.TabIndex = 10;
            this.txt_cliente_fono.Tag = null;
            this.txt_cliente_fono.TextDetached = true;
            this.txt_cliente_fono.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_fono.WordWrap = false;
            this.txt_cliente_fono.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label4
            // 
            this.label4.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new global::System.Drawing.Point(789, 54);
            this.label4.Margin = new global::System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(57, 20);
            this.label4.TabIndex = 499;
            this.label4.Text = "Telefono:";
            this.label4.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cliente_correo
            // 
            this.txt_cliente_correo.AcceptsEscape = false;
            this.txt_cliente_correo.AutoSize = false;
            this.txt_cliente_correo.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_correo.DateTimeInput = false;
            this.txt_cliente_correo.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_cliente_correo.Enabled = false;
            this.txt_cliente_correo.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_correo.Location = new global::System.Drawing.Point(95, 54);
            this.txt_cliente_correo.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_cliente_correo.MaxLength = 80;
            this.txt_cliente_correo.Name = "txt_cliente_correo";
            this.txt_cliente_correo.NumericInput = false;
            this.txt_cliente_correo.Size = new global::System.Drawing.Size(337, 20);
            this.txt_cliente_correo.TabIndex = 8;
            this.txt_cliente_correo.Tag = null;
            this.txt_cliente_correo.TextDetached = true;
            this.txt_cliente_correo.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_correo.WordWrap = false;
            this.txt_cliente_correo.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_cliente_ciudad
            // 
            this.combo_cliente_ciudad.AllowColMove = false;
            this.combo_cliente_ciudad.AllowSort = false;
            this.combo_cliente_ciudad.AutoCompletion = true;
            this.combo_cliente_ciudad.AutoDropDown = true;
            this.combo_cliente_ciudad.AutoSize = false;
            this.combo_cliente_ciudad.Caption = "";
            this.combo_cliente_ciudad.CaptionHeight = 17;
            this.combo_cliente_ciudad.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.combo_cliente_ciudad.ColumnCaptionHeight = 17;
            this.combo_cliente_ciudad.ColumnFooterHeight = 17;
            this.combo_cliente_ciudad.ColumnHeaders = false;
            this.combo_cliente_ciudad.ContentHeight = 14;
            this.combo_cliente_ciudad.DataMode = global::C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_cliente_ciudad.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_cliente_ciudad.Enabled = false;
            this.combo_cliente_ciudad.ExtendRightColumn = true;
            this.combo_cliente_ciudad.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_cliente_ciudad.Images.Add(((global::System.Drawing.Image)(resources.GetObject("combo_cliente_ciudad.Images"))));
            this.combo_cliente_ciudad.ItemHeight = 15;
            this.combo_cliente_ciudad.Location = new global::System.Drawing.Point(543, 54);
            this.combo_cliente_ciudad.Margin = new global::System.Windows.Forms.Padding(2);
            this.combo_cliente_ciudad.MatchEntryTimeout = ((long)(2000));
            this.combo_cliente_ciudad.MaxDropDownItems = ((short)(10));
            this.combo_cliente_ciudad.MaxLength = 32767;
            this.combo_cliente_ciudad.MouseCursor = global::System.Windows.Forms.Cursors.Default;
            this.combo_cliente_ciudad.Name = "combo_cliente_ciudad";
            this.combo_cliente_ciudad.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_cliente_ciudad.Size = new global::System.Drawing.Size(238, 20);
            this.combo_cliente_ciudad.SuperBack = true;
            this.combo_cliente_ciudad.TabIndex = 9;
            this.combo_cliente_ciudad.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_cliente_ciudad.PropBag = resources.GetString("combo_cliente_ciudad.PropBag");
            // 
            // label5
            // 
            this.label5.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new global::System.Drawing.Point(683, 125);
            this.label5.Margin = new global::System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(73, 20);
            this.label5.TabIndex = 501;
            this.label5.Text = "Tipo doc.:";
            this.label5.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_autorizacion
            // 
            this.combo_autorizacion.AllowColMove = false;
            this.combo_autorizacion.AllowSort = false;
            this.combo_autorizacion.AutoCompletion = true;
            this.combo_autorizacion.AutoDropDown = true;
            this.combo_autorizacion.AutoSize = false;
            this.combo_autorizacion.Caption = "";
            this.combo_autorizacion.CaptionHeight = 17;
            this.combo_autorizacion.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.combo_autorizacion.ColumnCaptionHeight = 17;
            this.combo_autorizacion.ColumnFooterHeight = 17;
            this.combo_autorizacion.ColumnHeaders = false;
            this.combo_autorizacion.DataMode = global::C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_autorizacion.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_autorizacion.ExtendRightColumn = true;
            this.combo_autorizacion.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_autorizacion.Images.Add(((global::System.Drawing.Image)(resources.GetObject("combo_autorizacion.Images"))));
            this.combo_autorizacion.LimitToList = true;
            this.combo_autorizacion.Location = new global::System.Drawing.Point(762, 125);
            this.combo_autorizacion.Margin = new global::System.Windows.Forms.Padding(2);
            this.combo_autorizacion.MatchEntryTimeout = ((long)(2000));
            this.combo_autorizacion.MaxDropDownItems = ((short)(10));
            this.combo_autorizacion.MaxLength = 32767;
            this.combo_autorizacion.MouseCursor = global::System.Windows.Forms.Cursors.Default;
            this.combo_autorizacion.Name = "combo_autorizacion";
            this.combo_autorizacion.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_autorizacion.Size = new global::System.Drawing.Size(217, 21);
            this.combo_autorizacion.SuperBack = true;
            this.combo_autorizacion.TabIndex = 18;
            this.combo_autorizacion.RowChange += new global::System.EventHandler(this.combo_autorizacion_RowChange);
            this.combo_autorizacion.TextChanged += new global::System.EventHandler(this.combo_autorizacion_TextChanged);
            this.combo_autorizacion.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_autorizacion.PropBag = resources.GetString("combo_autorizacion.PropBag");
            // 
            // txt_iva_paga
            // 
            this.txt_iva_paga.AcceptsEscape = false;
            this.txt_iva_paga.AutoSize = false;
            this.txt_iva_paga.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_iva_paga.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_iva_paga.DateTimeInput = false;
            this.txt_iva_paga.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_iva_paga.Enabled = false;
            this.txt_iva_paga.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_iva_paga.Location = new global::System.Drawing.Point(485, 339);
            this.txt_iva_paga.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_iva_paga.MaxLength = 20;
            this.txt_iva_paga.Name = "txt_iva_paga";
            this.txt_iva_paga.NumericInput = false;
            this.txt_iva_paga.ReadOnly = true;
            this.txt_iva_paga.Size = new global::System.Drawing.Size(31, 20);
            this.txt_iva_paga.TabIndex = 508;
            this.txt_iva_paga.Tag = null;
            this.txt_iva_paga.TextDetached = true;
            this.txt_iva_paga.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_iva_paga.WordWrap = false;
            // 
            // label_cliente_crear
            // 
            this.label_cliente_crear.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.label_cliente_crear.Font = new global::System.Drawing.Font("Times New Roman", 14F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_cliente_crear.ForeColor = global::System.Drawing.Color.Blue;
            this.label_cliente_crear.Location = new global::System.Drawing.Point(757, 78);
            this.label_cliente_crear.Margin = new global::System.Windows.Forms.Padding(2);
            this.label_cliente_crear.Name = "label_cliente_crear";
            this.label_cliente_crear.Size = new global::System.Drawing.Size(217, 22);
            this.label_cliente_crear.TabIndex = 509;
            this.label_cliente_crear.Tag = null;
            this.label_cliente_crear.Text = "* Creando cliente *";
            this.label_cliente_crear.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.label_cliente_crear.TextDetached = true;
            this.label_cliente_crear.Visible = false;
            // 
            // txt_iva_prc
            // 
            this.txt_iva_prc.AcceptsEscape = false;
            this.txt_iva_prc.AutoSize = false;
            this.txt_iva_prc.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_iva_prc.CustomFormat = "0.00";
            this.txt_iva_prc.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_iva_prc.DisplayFormat.CustomFormat = "##0\\%";
            this.txt_iva_prc.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva_prc.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_iva_prc.EditFormat.CustomFormat = "##0\\%";
            this.txt_iva_prc.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva_prc.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_iva_prc.Enabled = false;
            this.txt_iva_prc.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_iva_prc.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva_prc.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_iva_prc.Location = new global::System.Drawing.Point(522, 339);
            this.txt_iva_prc.Name = "txt_iva_prc";
            this.txt_iva_prc.NullText = "0";
            this.txt_iva_prc.ReadOnly = true;
            this.txt_iva_prc.Size = new global::System.Drawing.Size(31, 20);
            this.txt_iva_prc.TabIndex = 513;
            this.txt_iva_prc.TabStop = false;
            this.txt_iva_prc.Tag = null;
            this.txt_iva_prc.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_iva_prc.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_iva_prc.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_iva_prc.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            this.label2.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new global::System.Drawing.Point(683, 101);
            this.label2.Margin = new global::System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(73, 20);
            this.label2.TabIndex = 515;
            this.label2.Text = "Grupo VTA:";
            this.label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_grupo
            // 
            this.combo_grupo.AllowColMove = false;
            this.combo_grupo.AllowSort = false;
            this.combo_grupo.AutoCompletion = true;
            this.combo_grupo.AutoDropDown = true;
            this.combo_grupo.AutoSize = false;
            this.combo_grupo.Caption = "";
            this.combo_grupo.CaptionHeight = 17;
            this.combo_grupo.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.combo_grupo.ColumnCaptionHeight = 17;
            this.combo_grupo.ColumnFooterHeight = 17;
            this.combo_grupo.ColumnHeaders = false;
            this.combo_grupo.DataMode = global::C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_grupo.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_grupo.EditorBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(254)))), ((int)(((byte)(214)))));
            this.combo_grupo.Enabled = false;
            this.combo_grupo.ExtendRightColumn = true;
            this.combo_grupo.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_grupo.Images.Add(((global::System.Drawing.Image)(resources.GetObject("combo_grupo.Images"))));
            this.combo_grupo.LimitToList = true;
            this.combo_grupo.Location = new global::System.Drawing.Point(762, 101);
            this.combo_grupo.Margin = new global::System.Windows.Forms.Padding(2);
            this.combo_grupo.MatchEntryTimeout = ((long)(2000));
            this.combo_grupo.MaxDropDownItems = ((short)(10));
            this.combo_grupo.MaxLength = 32767;
            this.combo_grupo.MouseCursor = global::System.Windows.Forms.Cursors.Default;
            this.combo_grupo.Name = "combo_grupo";
            this.combo_grupo.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_grupo.Size = new global::System.Drawing.Size(217, 21);
            this.combo_grupo.SuperBack = true;
            this.combo_grupo.TabIndex = 15;
            this.combo_grupo.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_grupo.PropBag = resources.GetString("combo_grupo.PropBag");
            // 
            // cmd_pago_adddep
            // 
            this.cmd_pago_adddep.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_pago_adddep.FlatAppearance.BorderColor = global::System.Drawing.Color.Teal;
            this.cmd_pago_adddep.FlatAppearance.BorderSize = 0;
            this.cmd_pago_adddep.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_pago_adddep.Font = new global::System.Drawing.Font("Verdana", 8F);
            this.cmd_pago_adddep.Image = null;
            this.cmd_pago_adddep.ImageIcon = global::tormerix.SamIcon.dollar;
            this.cmd_pago_adddep.ImageOffsetX = 2;
            this.cmd_pago_adddep.Location = new global::System.Drawing.Point(5, 435);
            this.cmd_pago_adddep.Margin = new global::System.Windows.Forms.Padding(0);
            this.cmd_pago_adddep.Name = "cmd_pago_adddep";
            this.cmd_pago_adddep.Size = new global::System.Drawing.Size(151, 24);
            this.cmd_pago_adddep.TabIndex = 516;
            this.cmd_pago_adddep.TabStop = false;
            this.cmd_pago_adddep.Text = "[F8] Agr. dep/trans";
            this.cmd_pago_adddep.Click += new global::System.EventHandler(this.cmd_pago_adddep_Click);
            // 
            // cmd_pago_add
            // 
            this.cmd_pago_add.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_pago_add.FlatAppearance.BorderColor = global::System.Drawing.Color.Teal;
            this.cmd_pago_add.FlatAppearance.BorderSize = 0;
            this.cmd_pago_add.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_pago_add.Font = new global::System.Drawing.Font("Verdana", 8F);
            this.cmd_pago_add.Image = null;
            this.cmd_pago_add.ImageIcon = global::tormerix.SamIcon.dollar;
            this.cmd_pago_add.ImageIconSize = global::tormerix.SamIconSize.Icon24;
            this.cmd_pago_add.ImageOffsetX = 2;
            this.cmd_pago_add.Location = new global::System.Drawing.Point(5, 380);
            this.cmd_pago_add.Margin = new global::System.Windows.Forms.Padding(0);
            this.cmd_pago_add.Name = "cmd_pago_add";
            this.cmd_pago_add.Size = new global::System.Drawing.Size(151, 24);
            this.cmd_pago_add.TabIndex = 512;
            this.cmd_pago_add.TabStop = false;
            this.cmd_pago_add.Text = "[F6] Agregar pago";
            this.cmd_pago_add.Click += new global::System.EventHandler(this.cmd_pago_add_Click);
            // 
            // cmd_pago_del
            // 
            this.cmd_pago_del.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_pago_del.FlatAppearance.BorderColor = global::System.Drawing.Color.Teal;
            this.cmd_pago_del.FlatAppearance.BorderSize = 0;
            this.cmd_pago_del.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_pago_del.Font = new global::System.Drawing.Font("Verdana", 8F);
            this.cmd_pago_del.Image = null;
            this.cmd_pago_del.ImageIcon = global::tormerix.SamIcon.cancel;
            this.cmd_pago_del.ImageOffsetX = 2;
            this.cmd_pago_del.Location = new global::System.Drawing.Point(6, 462);
            this.cmd_pago_del.Margin = new global::System.Windows.Forms.Padding(0);
            this.cmd_pago_del.Name = "cmd_pago_del";
            this.cmd_pago_del.Size = new global::System.Drawing.Size(151, 24);
            this.cmd_pago_del.TabIndex = 511;
            this.cmd_pago_del.TabStop = false;
            this.cmd_pago_del.Text = "[F3] Eliminar";
            this.cmd_pago_del.Click += new global::System.EventHandler(this.cmd_pago_del_Click);
            // 
            // cmd_pago_addefe
            // 
            this.cmd_pago_addefe.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_pago_addefe.FlatAppearance.BorderColor = global::System.Drawing.Color.Teal;
            this.cmd_pago_addefe.FlatAppearance.BorderSize = 0;
            this.cmd_pago_addefe.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_pago_addefe.Font = new global::System.Drawing.Font("Verdana", 8F);
            this.cmd_pago_addefe.Image = null;
            this.cmd_pago_addefe.ImageIcon = global::tormerix.SamIcon.dollar;
            this.cmd_pago_addefe.ImageOffsetX = 2;
            this.cmd_pago_addefe.Location = new global::System.Drawing.Point(5, 408);
            this.cmd_pago_addefe.Margin = new global::System.Windows.Forms.Padding(0);
            this.cmd_pago_addefe.Name = "cmd_pago_addefe";
            this.cmd_pago_addefe.Size = new global::System.Drawing.Size(151, 24);
            this.cmd_pago_addefe.TabIndex = 510;
            this.cmd_pago_addefe.TabStop = false;
            this.cmd_pago_addefe.Text = "[F7] Agr. efectivo";
            this.cmd_pago_addefe.Click += new global::System.EventHandler(this.cmd_pago_addefe_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
            this.cmd_grabar.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = global::tormerix.SamIcon.save;
            this.cmd_grabar.Location = new global::System.Drawing.Point(5, 494);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new global::System.Drawing.Size(89, 32);
            this.cmd_grabar.TabIndex = 489;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new global::System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
            this.cmd_cancelar.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = global::tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new global::System.Drawing.Point(98, 494);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "F11";
            this.cmd_cancelar.Size = new global::System.Drawing.Size(89, 32);
            this.cmd_cancelar.TabIndex = 488;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new global::System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
            this.cmd_salir.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = global::tormerix.SamIcon.salir;
            this.cmd_salir.Location = new global::System.Drawing.Point(191, 494);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new global::System.Drawing.Size(85, 32);
            this.cmd_salir.TabIndex = 487;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new global::System.EventHandler(this.cmd_salir_Click);
            // 
            // pic_fechahora
            // 
            this.pic_fechahora.Location = new global::System.Drawing.Point(248, 8);
            this.pic_fechahora.Margin = new global::System.Windows.Forms.Padding(2);
            this.pic_fechahora.Name = "pic_fechahora";
            this.pic_fechahora.Size = new global::System.Drawing.Size(16, 16);
            this.pic_fechahora.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_fechahora.TabIndex = 486;
            this.pic_fechahora.TabStop = false;
            // 
            // label6
            // 
            this.label6.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new global::System.Drawing.Point(7, 101);
            this.label6.Margin = new global::System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(85, 20);
            this.label6.TabIndex = 519;
            this.label6.Text = "Vendedor:";
            this.label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.AcceptsEscape = false;
            this.txt_vendedor_nombre.AutoSize = false;
            this.txt_vendedor_nombre.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_vendedor_nombre.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_vendedor_nombre.DateTimeInput = false;
            this.txt_vendedor_nombre.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_vendedor_nombre.Enabled = false;
            this.txt_vendedor_nombre.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor_nombre.Location = new global::System.Drawing.Point(162, 101);
            this.txt_vendedor_nombre.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_vendedor_nombre.MaxLength = 240;
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.NumericInput = false;
            this.txt_vendedor_nombre.ReadOnly = true;
            this.txt_vendedor_nombre.Size = new global::System.Drawing.Size(338, 20);
            this.txt_vendedor_nombre.TabIndex = 14;
            this.txt_vendedor_nombre.TabStop = false;
            this.txt_vendedor_nombre.Tag = null;
            this.txt_vendedor_nombre.TextDetached = true;
            this.txt_vendedor_nombre.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_vendedor_nombre.WordWrap = false;
            // 
            // txt_vendedor
            // 
            this.txt_vendedor.AcceptsEscape = false;
            this.txt_vendedor.AutoSize = false;
            this.txt_vendedor.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_vendedor.CustomFormat = "0";
            this.txt_vendedor.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_vendedor.DisplayFormat.CustomFormat = "0";
            this.txt_vendedor.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_vendedor.EditFormat.CustomFormat = "#########";
            this.txt_vendedor.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat | global::C1.Win.C1Input.FormatInfoInheritFlags.DecimalPlaces) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.RoundToDecimalPlace) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.Default)));
            this.txt_vendedor.Enabled = false;
            this.txt_vendedor.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_vendedor.Location = new global::System.Drawing.Point(95, 101);
            this.txt_vendedor.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_vendedor.MaxLength = 9;
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.NullText = "0";
            this.txt_vendedor.Size = new global::System.Drawing.Size(61, 20);
            this.txt_vendedor.TabIndex = 13;
            this.txt_vendedor.Tag = null;
            this.txt_vendedor.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_vendedor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_vendedor.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_vendedor.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_vendedor.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txt_vendedor_KeyDown);
            this.txt_vendedor.Validated += new global::System.EventHandler(this.txt_vendedor_Validated);
            // 
            // fact_trans_puntovta
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(984, 532);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_vendedor_nombre);
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(this.cmd_pago_adddep);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combo_grupo);
            this.Controls.Add(this.txt_iva_prc);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_pago_add);
            this.Controls.Add(this.cmd_pago_del);
            this.Controls.Add(this.cmd_pago_addefe);
            this.Controls.Add(this.txt_iva_paga);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.combo_autorizacion);
            this.Controls.Add(this.combo_cliente_ciudad);
            this.Controls.Add(this.txt_cliente_correo);
            this.Controls.Add(this.txt_cliente_fono);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label_cliente_num);
            this.Controls.Add(this.combo_cliente_tipodoc);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txt_cliente_direccion);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.pic_fechahora);
            this.Controls.Add(this.label_vencimiento);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.label_pago);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.grid_pagos);
            this.Controls.Add(this.txt_pagos);
            this.Controls.Add(this.label_titulo);
            this.Controls.Add(this.txt_saldo);
            this.Controls.Add(this.C1Label8);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.txt_total_factura);
            this.Controls.Add(this.txt_iva);
            this.Controls.Add(this.txt_subtotal);
            this.Controls.Add(this.C1Label2);
            this.Controls.Add(this.txt_descuento);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_cliente_num);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.combo_formapago);
            this.Controls.Add(this.txt_cliente_doc);
            this.Controls.Add(this.txt_vence);
            this.Controls.Add(this.label_cliente_crear);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "fact_trans_puntovta";
            this.Text = "Punto de venta";
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturacion_FormClosed);
            this.Load += new global::System.EventHandler(this.fact_trans_facturacion_Load);
            this.Shown += new global::System.EventHandler(this.fact_trans_facturacion_Shown);
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.fact_trans_facturacion_KeyDown);
            ((global::System.ComponentModel.ISupportInitialize)this.grid_pagos).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_pagos).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.label_titulo).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_saldo).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.C1Label8).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.grid_detalle).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_total_factura).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_iva).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_subtotal).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.C1Label2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_descuento).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_cliente_nombre).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_cliente_num).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_hora).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_fecha).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.combo_formapago).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_cliente_doc).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_vence).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_cliente_direccion).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.combo_cliente_tipodoc).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_cliente_fono).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_cliente_correo).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.combo_cliente_ciudad).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.combo_autorizacion).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_iva_paga).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.label_cliente_crear).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_iva_prc).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.combo_grupo).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.pic_fechahora).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_vendedor_nombre).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.txt_vendedor).EndInit();
            this.ResumeLayout(false);
        }
        internal global::tormerix.sam_spinner loadcircle;
        internal global::System.Windows.Forms.Label label_vencimiento;
        internal global::System.Windows.Forms.Label Label8;
        internal global::System.Windows.Forms.Label Label3;
        internal global::System.Windows.Forms.Label Label1;
        internal global::System.Windows.Forms.Label label_saldo;
        internal global::System.Windows.Forms.Label label_pago;
        internal global::System.Windows.Forms.Label Label10;
        internal global::System.Windows.Forms.Label Label11;
        internal global::System.Windows.Forms.Label Label12;
        internal global::C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;
        internal global::C1.Win.C1Input.C1NumericEdit txt_pagos;
        internal global::C1.Win.C1Input.C1Label label_titulo;
        internal global::C1.Win.C1Input.C1NumericEdit txt_saldo;
        internal global::C1.Win.C1Input.C1Label C1Label8;
        internal global::C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal global::C1.Win.C1Input.C1NumericEdit txt_total_factura;
        internal global::C1.Win.C1Input.C1NumericEdit txt_iva;
        internal global::C1.Win.C1Input.C1NumericEdit txt_subtotal;
        internal global::C1.Win.C1Input.C1Label C1Label2;
        internal global::C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal global::C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal global::C1.Win.C1Input.C1NumericEdit txt_cliente_num;
        internal global::C1.Win.C1Input.C1DateEdit txt_hora;
        internal global::C1.Win.C1Input.C1DateEdit txt_fecha;
        internal global::C1.Win.C1List.C1Combo combo_formapago;
        internal global::C1.Win.C1Input.C1TextBox txt_cliente_doc;
        internal global::C1.Win.C1Input.C1DateEdit txt_vence;
        internal global::System.Windows.Forms.Label label13;
        internal global::C1.Win.C1Input.C1TextBox txt_cliente_direccion;
        internal global::System.Windows.Forms.Label label14;
        internal global::C1.Win.C1List.C1Combo combo_cliente_tipodoc;
        internal global::System.Windows.Forms.Label label_cliente_num;
        internal global::System.Windows.Forms.Label label16;
        internal global::System.Windows.Forms.Label label17;
        internal global::C1.Win.C1Input.C1TextBox txt_cliente_fono;
        internal global::System.Windows.Forms.Label label4;
        internal global::C1.Win.C1Input.C1TextBox txt_cliente_correo;
        internal global::C1.Win.C1List.C1Combo combo_cliente_ciudad;
        internal global::System.Windows.Forms.Label label5;
        internal global::C1.Win.C1List.C1Combo combo_autorizacion;
        internal global::C1.Win.C1Input.C1TextBox txt_iva_paga;
        internal global::C1.Win.C1Input.C1Label label_cliente_crear;
        internal global::C1.Win.C1Input.C1NumericEdit txt_iva_prc;
        internal global::System.Windows.Forms.Label label2;
        internal global::C1.Win.C1List.C1Combo combo_grupo;
        internal global::tormerix.sam_button cmd_pago_adddep;
        internal global::tormerix.sam_button cmd_pago_add;
        internal global::tormerix.sam_button cmd_pago_del;
        internal global::tormerix.sam_button cmd_pago_addefe;
        internal global::tormerix.sam_button cmd_grabar;
        internal global::tormerix.sam_button cmd_cancelar;
        internal global::tormerix.sam_button cmd_salir;
        internal global::System.Windows.Forms.PictureBox pic_fechahora;
        internal global::System.Windows.Forms.Label label6;
        internal global::C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
        internal global::C1.Win.C1Input.C1NumericEdit txt_vendedor;
    }
}
