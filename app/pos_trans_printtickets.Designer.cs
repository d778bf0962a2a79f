namespace sam3_api
{
    partial class pos_trans_printtickets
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pos_trans_printtickets));
            this.Label9 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_fact_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_fact_num = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cliente = new C1.Win.C1Input.C1TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.txt_fact_suc = new C1.Win.C1Input.C1NumericEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_cantidad = new C1.Win.C1Input.C1NumericEdit();
            this.combo_articulo = new C1.Win.C1List.C1Combo();
            this.txt_desde = new C1.Win.C1Input.C1NumericEdit();
            this.txt_hasta = new C1.Win.C1Input.C1NumericEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.combo_lote = new C1.Win.C1List.C1Combo();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_ultimo = new C1.Win.C1Input.C1NumericEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.cmd_buscar_fact = new System.Windows.Forms.Button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_suc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_articulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_lote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ultimo)).BeginInit();
            this.SuspendLayout();
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(8, 286);
            this.Label9.Margin = new System.Windows.Forms.Padding(2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(130, 35);
            this.Label9.TabIndex = 360;
            this.Label9.Text = "Imprimir desde #:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(8, 85);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(130, 36);
            this.Label8.TabIndex = 359;
            this.Label8.Text = "# Factura:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new System.Drawing.Point(311, 125);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(80, 35);
            this.Label7.TabIndex = 358;
            this.Label7.Text = "Cliente:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(1243, 7);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 357;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(8, 224);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(130, 35);
            this.Label5.TabIndex = 356;
            this.Label5.Text = "Cantidad:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.Location = new System.Drawing.Point(8, 125);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(130, 35);
            this.Label6.TabIndex = 355;
            this.Label6.Text = "Fecha de factura:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(144, 125);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(131, 35);
            this.txt_fecha.TabIndex = 4;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 7);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(496, 33);
            this.label2.TabIndex = 365;
            this.label2.Text = "** Impresión de tickets **";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fact_tipo
            // 
            this.txt_fact_tipo.AcceptsEscape = false;
            this.txt_fact_tipo.AutoSize = false;
            this.txt_fact_tipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_fact_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fact_tipo.DateTimeInput = false;
            this.txt_fact_tipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fact_tipo.Enabled = false;
            this.txt_fact_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_tipo.Location = new System.Drawing.Point(144, 85);
            this.txt_fact_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fact_tipo.MaxLength = 240;
            this.txt_fact_tipo.Name = "txt_fact_tipo";
            this.txt_fact_tipo.NumericInput = false;
            this.txt_fact_tipo.Size = new System.Drawing.Size(47, 36);
            this.txt_fact_tipo.TabIndex = 1;
            this.txt_fact_tipo.Tag = null;
            this.txt_fact_tipo.TextDetached = true;
            this.txt_fact_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fact_tipo.WordWrap = false;
            // 
            // txt_fact_num
            // 
            this.txt_fact_num.AcceptsEscape = false;
            this.txt_fact_num.AutoSize = false;
            this.txt_fact_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_fact_num.CustomFormat = "0";
            this.txt_fact_num.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fact_num.DisplayFormat.CustomFormat = "0";
            this.txt_fact_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_fact_num.EditFormat.CustomFormat = "#######";
            this.txt_fact_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_fact_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_num.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fact_num.Location = new System.Drawing.Point(246, 85);
            this.txt_fact_num.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fact_num.MaxLength = 9;
            this.txt_fact_num.Name = "txt_fact_num";
            this.txt_fact_num.NullText = "0";
            this.txt_fact_num.ReadOnly = true;
            this.txt_fact_num.Size = new System.Drawing.Size(100, 36);
            this.txt_fact_num.TabIndex = 3;
            this.txt_fact_num.Tag = null;
            this.txt_fact_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fact_num.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_fact_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fact_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_fact_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_fact_num_KeyDown);
            this.txt_fact_num.Validated += new System.EventHandler(this.txt_fact_num_Validated);
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente.DateTimeInput = false;
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.Enabled = false;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.Location = new System.Drawing.Point(395, 125);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 240;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NumericInput = false;
            this.txt_cliente.Size = new System.Drawing.Size(424, 35);
            this.txt_cliente.TabIndex = 5;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextDetached = true;
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.WordWrap = false;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 48);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 33);
            this.label3.TabIndex = 478;
            this.label3.Text = "Sucursal:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.AllowColMove = false;
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
            this.combo_sucursal.AutoDropDown = true;
            this.combo_sucursal.AutoSize = false;
            this.combo_sucursal.Caption = "";
            this.combo_sucursal.CaptionHeight = 17;
            this.combo_sucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sucursal.ColumnCaptionHeight = 17;
            this.combo_sucursal.ColumnFooterHeight = 17;
            this.combo_sucursal.ColumnHeaders = false;
            this.combo_sucursal.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_sucursal.ContentHeight = 27;
            this.combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sucursal.EditorBackColor = System.Drawing.Color.White;
            this.combo_sucursal.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.ItemHeight = 38;
            this.combo_sucursal.KeepForeColor = true;
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(144, 48);
            this.combo_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(336, 33);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 0;
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // txt_fact_suc
            // 
            this.txt_fact_suc.AcceptsEscape = false;
            this.txt_fact_suc.AutoSize = false;
            this.txt_fact_suc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_fact_suc.CustomFormat = "0";
            this.txt_fact_suc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fact_suc.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_fact_suc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_suc.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_fact_suc.EditFormat.CustomFormat = "#######";
            this.txt_fact_suc.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_suc.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_fact_suc.Enabled = false;
            this.txt_fact_suc.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_suc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_suc.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fact_suc.Location = new System.Drawing.Point(195, 85);
            this.txt_fact_suc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fact_suc.MaxLength = 9;
            this.txt_fact_suc.Name = "txt_fact_suc";
            this.txt_fact_suc.NullText = "0";
            this.txt_fact_suc.Size = new System.Drawing.Size(47, 36);
            this.txt_fact_suc.TabIndex = 2;
            this.txt_fact_suc.Tag = null;
            this.txt_fact_suc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fact_suc.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_fact_suc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fact_suc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(8, 187);
            this.label10.Margin = new System.Windows.Forms.Padding(2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 35);
            this.label10.TabIndex = 480;
            this.label10.Text = "Artículo:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.AcceptsEscape = false;
            this.txt_cantidad.AutoSize = false;
            this.txt_cantidad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cantidad.CustomFormat = "0";
            this.txt_cantidad.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cantidad.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
            this.txt_cantidad.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_cantidad.EditFormat.CustomFormat = "#######";
            this.txt_cantidad.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_cantidad.Enabled = false;
            this.txt_cantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cantidad.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cantidad.Location = new System.Drawing.Point(144, 224);
            this.txt_cantidad.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cantidad.MaxLength = 9;
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.NullText = "0";
            this.txt_cantidad.Size = new System.Drawing.Size(106, 36);
            this.txt_cantidad.TabIndex = 7;
            this.txt_cantidad.Tag = null;
            this.txt_cantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cantidad.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cantidad.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cantidad.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // combo_articulo
            // 
            this.combo_articulo.AllowColMove = false;
            this.combo_articulo.AllowSort = false;
            this.combo_articulo.AutoCompletion = true;
            this.combo_articulo.AutoDropDown = true;
            this.combo_articulo.AutoSize = false;
            this.combo_articulo.Caption = "";
            this.combo_articulo.CaptionHeight = 17;
            this.combo_articulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_articulo.ColumnCaptionHeight = 17;
            this.combo_articulo.ColumnFooterHeight = 17;
            this.combo_articulo.ColumnHeaders = false;
            this.combo_articulo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_articulo.ContentHeight = 27;
            this.combo_articulo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_articulo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_articulo.EditorBackColor = System.Drawing.Color.White;
            this.combo_articulo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_articulo.ExtendRightColumn = true;
            this.combo_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_articulo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_articulo.Images"))));
            this.combo_articulo.ItemHeight = 38;
            this.combo_articulo.KeepForeColor = true;
            this.combo_articulo.LimitToList = true;
            this.combo_articulo.Location = new System.Drawing.Point(144, 187);
            this.combo_articulo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_articulo.MatchEntryTimeout = ((long)(2000));
            this.combo_articulo.MaxDropDownItems = ((short)(10));
            this.combo_articulo.MaxLength = 32767;
            this.combo_articulo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_articulo.Name = "combo_articulo";
            this.combo_articulo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_articulo.Size = new System.Drawing.Size(415, 33);
            this.combo_articulo.SuperBack = true;
            this.combo_articulo.TabIndex = 6;
            this.combo_articulo.RowChange += new System.EventHandler(this.combo_articulo_RowChange);
            this.combo_articulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_articulo.PropBag = resources.GetString("combo_articulo.PropBag");
            // 
            // txt_desde
            // 
            this.txt_desde.AcceptsEscape = false;
            this.txt_desde.AutoSize = false;
            this.txt_desde.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_desde.CustomFormat = "0";
            this.txt_desde.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_desde.DisplayFormat.CustomFormat = "#,##0;-#,##0; ";
            this.txt_desde.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_desde.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_desde.EditFormat.CustomFormat = "#######";
            this.txt_desde.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_desde.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_desde.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_desde.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_desde.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_desde.Location = new System.Drawing.Point(144, 286);
            this.txt_desde.Margin = new System.Windows.Forms.Padding(2);
            this.txt_desde.MaxLength = 9;
            this.txt_desde.Name = "txt_desde";
            this.txt_desde.NullText = "0";
            this.txt_desde.Size = new System.Drawing.Size(68, 36);
            this.txt_desde.TabIndex = 8;
            this.txt_desde.Tag = null;
            this.txt_desde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_desde.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_desde.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_desde.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_desde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_hasta
            // 
            this.txt_hasta.AcceptsEscape = false;
            this.txt_hasta.AutoSize = false;
            this.txt_hasta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_hasta.CustomFormat = "0";
            this.txt_hasta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_hasta.DisplayFormat.CustomFormat = "#,##0;-#,##0; ";
            this.txt_hasta.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hasta.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_hasta.EditFormat.CustomFormat = "#######";
            this.txt_hasta.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hasta.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_hasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hasta.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hasta.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hasta.Location = new System.Drawing.Point(483, 285);
            this.txt_hasta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hasta.MaxLength = 9;
            this.txt_hasta.Name = "txt_hasta";
            this.txt_hasta.NullText = "0";
            this.txt_hasta.Size = new System.Drawing.Size(68, 36);
            this.txt_hasta.TabIndex = 9;
            this.txt_hasta.Tag = null;
            this.txt_hasta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_hasta.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_hasta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_hasta.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hasta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(311, 286);
            this.label11.Margin = new System.Windows.Forms.Padding(2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(168, 35);
            this.label11.TabIndex = 482;
            this.label11.Text = "Imprimir hasta #:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_lote
            // 
            this.combo_lote.AllowColMove = false;
            this.combo_lote.AllowSort = false;
            this.combo_lote.AutoCompletion = true;
            this.combo_lote.AutoDropDown = true;
            this.combo_lote.AutoSize = false;
            this.combo_lote.Caption = "";
            this.combo_lote.CaptionHeight = 17;
            this.combo_lote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_lote.ColumnCaptionHeight = 17;
            this.combo_lote.ColumnFooterHeight = 17;
            this.combo_lote.ColumnHeaders = false;
            this.combo_lote.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_lote.ContentHeight = 27;
            this.combo_lote.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_lote.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_lote.EditorBackColor = System.Drawing.Color.White;
            this.combo_lote.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_lote.ExtendRightColumn = true;
            this.combo_lote.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_lote.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_lote.Images"))));
            this.combo_lote.ItemHeight = 38;
            this.combo_lote.KeepForeColor = true;
            this.combo_lote.LimitToList = true;
            this.combo_lote.Location = new System.Drawing.Point(144, 327);
            this.combo_lote.Margin = new System.Windows.Forms.Padding(2);
            this.combo_lote.MatchEntryTimeout = ((long)(2000));
            this.combo_lote.MaxDropDownItems = ((short)(10));
            this.combo_lote.MaxLength = 32767;
            this.combo_lote.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_lote.Name = "combo_lote";
            this.combo_lote.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_lote.Size = new System.Drawing.Size(111, 33);
            this.combo_lote.SuperBack = true;
            this.combo_lote.TabIndex = 10;
            this.combo_lote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_lote.PropBag = resources.GetString("combo_lote.PropBag");
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(8, 327);
            this.label12.Margin = new System.Windows.Forms.Padding(2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 35);
            this.label12.TabIndex = 485;
            this.label12.Text = "Cantidad por lote:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ultimo
            // 
            this.txt_ultimo.AcceptsEscape = false;
            this.txt_ultimo.AutoSize = false;
            this.txt_ultimo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ultimo.CustomFormat = "0";
            this.txt_ultimo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ultimo.DisplayFormat.CustomFormat = "#,##0;-#,##0; ";
            this.txt_ultimo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ultimo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_ultimo.EditFormat.CustomFormat = "#######";
            this.txt_ultimo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ultimo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_ultimo.Enabled = false;
            this.txt_ultimo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ultimo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ultimo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ultimo.Location = new System.Drawing.Point(483, 325);
            this.txt_ultimo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ultimo.MaxLength = 9;
            this.txt_ultimo.Name = "txt_ultimo";
            this.txt_ultimo.NullText = "0";
            this.txt_ultimo.Size = new System.Drawing.Size(68, 36);
            this.txt_ultimo.TabIndex = 11;
            this.txt_ultimo.Tag = null;
            this.txt_ultimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ultimo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ultimo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ultimo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ultimo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(310, 326);
            this.label13.Margin = new System.Windows.Forms.Padding(2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(169, 35);
            this.label13.TabIndex = 486;
            this.label13.Text = "Ultimo # ticket impreso:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_buscar_fact
            // 
            this.cmd_buscar_fact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_buscar_fact.Image = global::telbetra.Properties.Resources.zoom32;
            this.cmd_buscar_fact.Location = new System.Drawing.Point(350, 84);
            this.cmd_buscar_fact.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_buscar_fact.Name = "cmd_buscar_fact";
            this.cmd_buscar_fact.Size = new System.Drawing.Size(42, 38);
            this.cmd_buscar_fact.TabIndex = 472;
            this.cmd_buscar_fact.TabStop = false;
            this.cmd_buscar_fact.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmd_buscar_fact.UseVisualStyleBackColor = true;
            this.cmd_buscar_fact.Click += new System.EventHandler(this.cmd_buscar_fact_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Font = new System.Drawing.Font("Verdana", 9F);
            this.cmd_imprimir.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
            this.cmd_imprimir.FontShortCut = new System.Drawing.Font("Tahoma", 9F);
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(154, 385);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Size = new System.Drawing.Size(118, 43);
            this.cmd_imprimir.TabIndex = 20;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Font = new System.Drawing.Font("Verdana", 9F);
            this.cmd_cancelar.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
            this.cmd_cancelar.FontShortCut = new System.Drawing.Font("Tahoma", 9F);
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(362, 385);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(119, 43);
            this.cmd_cancelar.TabIndex = 21;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // pos_trans_printtickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1320, 782);
            this.Controls.Add(this.txt_ultimo);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.combo_lote);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_hasta);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_desde);
            this.Controls.Add(this.combo_articulo);
            this.Controls.Add(this.txt_cantidad);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_fact_suc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_fact_num);
            this.Controls.Add(this.txt_fact_tipo);
            this.Controls.Add(this.cmd_buscar_fact);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "pos_trans_printtickets";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reportes";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.caj_rep_cuadrecaja_FormClosed);
            this.Load += new System.EventHandler(this.caj_rep_cuadrecaja_Load);
            this.Shown += new System.EventHandler(this.caj_rep_cuadrecaja_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.caj_rep_cuadrecaja_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_suc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_articulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_lote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ultimo)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_cancelar;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmd_buscar_fact;
        internal C1.Win.C1Input.C1TextBox txt_fact_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_num;
        internal C1.Win.C1Input.C1TextBox txt_cliente;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_suc;
        internal System.Windows.Forms.Label label10;
        internal C1.Win.C1Input.C1NumericEdit txt_cantidad;
        internal C1.Win.C1List.C1Combo combo_articulo;
        internal C1.Win.C1Input.C1NumericEdit txt_desde;
        internal C1.Win.C1Input.C1NumericEdit txt_hasta;
        internal System.Windows.Forms.Label label11;
        internal C1.Win.C1List.C1Combo combo_lote;
        internal System.Windows.Forms.Label label12;
        internal C1.Win.C1Input.C1NumericEdit txt_ultimo;
        internal System.Windows.Forms.Label label13;
    }
}
