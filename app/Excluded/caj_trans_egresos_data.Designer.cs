namespace sam3_api
{
    partial class caj_trans_egresos_data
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caj_trans_egresos_data));
            this.txt_egr_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_egr_numero = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_tipopago = new C1.Win.C1List.C1Combo();
            this.label_mod_comp = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_caja = new C1.Win.C1Input.C1TextBox();
            this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmd_proveedor_buscar = new System.Windows.Forms.Button();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipopago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_egr_tipo
            // 
            this.txt_egr_tipo.AcceptsEscape = false;
            this.txt_egr_tipo.AutoSize = false;
            this.txt_egr_tipo.BackColor = System.Drawing.Color.White;
            this.txt_egr_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_egr_tipo.DateTimeInput = false;
            this.txt_egr_tipo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_egr_tipo.Enabled = false;
            this.txt_egr_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_egr_tipo.Location = new System.Drawing.Point(125, 49);
            this.txt_egr_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_egr_tipo.MaxLength = 80;
            this.txt_egr_tipo.Name = "txt_egr_tipo";
            this.txt_egr_tipo.NumericInput = false;
            this.txt_egr_tipo.ReadOnly = true;
            this.txt_egr_tipo.Size = new System.Drawing.Size(42, 34);
            this.txt_egr_tipo.TabIndex = 0;
            this.txt_egr_tipo.TabStop = false;
            this.txt_egr_tipo.Tag = null;
            this.txt_egr_tipo.TextDetached = true;
            this.txt_egr_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_egr_tipo.WordWrap = false;
            // 
            // txt_egr_numero
            // 
            this.txt_egr_numero.AcceptsEscape = false;
            this.txt_egr_numero.AutoSize = false;
            this.txt_egr_numero.BackColor = System.Drawing.Color.White;
            this.txt_egr_numero.CustomFormat = "0";
            this.txt_egr_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_egr_numero.DisplayFormat.CustomFormat = "0;0; ";
            this.txt_egr_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_egr_numero.EditFormat.CustomFormat = "#########";
            this.txt_egr_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_egr_numero.Enabled = false;
            this.txt_egr_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_egr_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_egr_numero.Location = new System.Drawing.Point(171, 49);
            this.txt_egr_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_egr_numero.MaxLength = 9;
            this.txt_egr_numero.Name = "txt_egr_numero";
            this.txt_egr_numero.NullText = "0";
            this.txt_egr_numero.Size = new System.Drawing.Size(103, 34);
            this.txt_egr_numero.TabIndex = 1;
            this.txt_egr_numero.Tag = null;
            this.txt_egr_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_egr_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_egr_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_egr_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(637, 1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 54);
            this.loadcircle.TabIndex = 405;
            this.loadcircle.TabStop = false;
            // 
            // combo_tipopago
            // 
            this.combo_tipopago.AllowColMove = false;
            this.combo_tipopago.AllowSort = false;
            this.combo_tipopago.AutoCompletion = true;
            this.combo_tipopago.AutoSize = false;
            this.combo_tipopago.Caption = "";
            this.combo_tipopago.CaptionHeight = 17;
            this.combo_tipopago.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipopago.ColumnCaptionHeight = 17;
            this.combo_tipopago.ColumnFooterHeight = 17;
            this.combo_tipopago.ColumnHeaders = false;
            this.combo_tipopago.ContentHeight = 28;
            this.combo_tipopago.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipopago.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipopago.EditorBackColor = System.Drawing.Color.White;
            this.combo_tipopago.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_tipopago.Enabled = false;
            this.combo_tipopago.ExtendRightColumn = true;
            this.combo_tipopago.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipopago.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipopago.Images"))));
            this.combo_tipopago.KeepForeColor = true;
            this.combo_tipopago.LimitToList = true;
            this.combo_tipopago.Location = new System.Drawing.Point(125, 140);
            this.combo_tipopago.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipopago.MatchEntryTimeout = ((long)(2000));
            this.combo_tipopago.MaxDropDownItems = ((short)(10));
            this.combo_tipopago.MaxLength = 32767;
            this.combo_tipopago.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipopago.Name = "combo_tipopago";
            this.combo_tipopago.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipopago.Size = new System.Drawing.Size(216, 34);
            this.combo_tipopago.SuperBack = true;
            this.combo_tipopago.TabIndex = 0;
            this.combo_tipopago.RowChange += new System.EventHandler(this.combo_tipopago_RowChange);
            this.combo_tipopago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipopago.PropBag = resources.GetString("combo_tipopago.PropBag");
            // 
            // label_mod_comp
            // 
            this.label_mod_comp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_mod_comp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mod_comp.Location = new System.Drawing.Point(5, 140);
            this.label_mod_comp.Margin = new System.Windows.Forms.Padding(2);
            this.label_mod_comp.Name = "label_mod_comp";
            this.label_mod_comp.Size = new System.Drawing.Size(116, 34);
            this.label_mod_comp.TabIndex = 431;
            this.label_mod_comp.Text = "Tipo de pago:";
            this.label_mod_comp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(5, 49);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(116, 34);
            this.Label2.TabIndex = 422;
            this.Label2.Text = "#Transacción:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_concepto
            // 
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_concepto.Location = new System.Drawing.Point(125, 258);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_concepto.MaxLength = 90;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.Size = new System.Drawing.Size(572, 34);
            this.txt_concepto.TabIndex = 5;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_valor
            // 
            this.txt_valor.AcceptsEscape = false;
            this.txt_valor.AutoSize = false;
            this.txt_valor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_valor.CustomFormat = "0.00";
            this.txt_valor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor.Location = new System.Drawing.Point(125, 216);
            this.txt_valor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.NullText = "0";
            this.txt_valor.Size = new System.Drawing.Size(128, 37);
            this.txt_valor.TabIndex = 4;
            this.txt_valor.Tag = null;
            this.txt_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(5, 258);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(116, 34);
            this.Label14.TabIndex = 417;
            this.Label14.Text = "Concepto:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(5, 178);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(116, 34);
            this.Label3.TabIndex = 407;
            this.Label3.Text = "Proveedor:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_proveedor_nombre
            // 
            this.txt_proveedor_nombre.AcceptsEscape = false;
            this.txt_proveedor_nombre.AutoSize = false;
            this.txt_proveedor_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_proveedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_proveedor_nombre.DateTimeInput = false;
            this.txt_proveedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor_nombre.Location = new System.Drawing.Point(261, 178);
            this.txt_proveedor_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedor_nombre.MaxLength = 80;
            this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
            this.txt_proveedor_nombre.NumericInput = false;
            this.txt_proveedor_nombre.Size = new System.Drawing.Size(436, 34);
            this.txt_proveedor_nombre.TabIndex = 3;
            this.txt_proveedor_nombre.Tag = null;
            this.txt_proveedor_nombre.TextDetached = true;
            this.txt_proveedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_proveedor_nombre.WordWrap = false;
            this.txt_proveedor_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_proveedor
            // 
            this.txt_proveedor.AcceptsEscape = false;
            this.txt_proveedor.AutoSize = false;
            this.txt_proveedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_proveedor.CustomFormat = "0";
            this.txt_proveedor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor.DisplayFormat.CustomFormat = "0";
            this.txt_proveedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_proveedor.EditFormat.CustomFormat = "#########";
            this.txt_proveedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_proveedor.Location = new System.Drawing.Point(125, 178);
            this.txt_proveedor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedor.MaxLength = 9;
            this.txt_proveedor.Name = "txt_proveedor";
            this.txt_proveedor.NullText = "0";
            this.txt_proveedor.Size = new System.Drawing.Size(79, 34);
            this.txt_proveedor.TabIndex = 1;
            this.txt_proveedor.Tag = null;
            this.txt_proveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_proveedor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_proveedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_proveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_proveedor_KeyDown);
            this.txt_proveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txt_proveedor_Validating);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(5, 8);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(244, 28);
            this.C1Label13.TabIndex = 404;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Egreso de caja (Vale) :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.C1Label13.TextDetached = true;
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(5, 216);
            this.label17.Margin = new System.Windows.Forms.Padding(2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(116, 37);
            this.label17.TabIndex = 440;
            this.label17.Text = "Por $:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.White;
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(484, 48);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 34);
            this.txt_sucursal_desc.TabIndex = 447;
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
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(435, 48);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(46, 34);
            this.txt_sucursal.TabIndex = 445;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label25
            // 
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(341, 48);
            this.label25.Margin = new System.Windows.Forms.Padding(2);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 34);
            this.label25.TabIndex = 446;
            this.label25.Text = "Sucursal:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_caja
            // 
            this.txt_caja.AcceptsEscape = false;
            this.txt_caja.AutoSize = false;
            this.txt_caja.BackColor = System.Drawing.Color.White;
            this.txt_caja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja.DateTimeInput = false;
            this.txt_caja.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_caja.Enabled = false;
            this.txt_caja.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja.Location = new System.Drawing.Point(125, 86);
            this.txt_caja.Margin = new System.Windows.Forms.Padding(2);
            this.txt_caja.MaxLength = 17;
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.NumericInput = false;
            this.txt_caja.Size = new System.Drawing.Size(153, 34);
            this.txt_caja.TabIndex = 5;
            this.txt_caja.Tag = null;
            this.txt_caja.TextDetached = true;
            this.txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_caja.WordWrap = false;
            this.txt_caja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_banco_KeyDown);
            this.txt_caja.Validated += new System.EventHandler(this.txt_banco_Validated);
            // 
            // txt_caja_desc
            // 
            this.txt_caja_desc.AcceptsEscape = false;
            this.txt_caja_desc.AutoSize = false;
            this.txt_caja_desc.BackColor = System.Drawing.Color.White;
            this.txt_caja_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja_desc.DateTimeInput = false;
            this.txt_caja_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_caja_desc.Enabled = false;
            this.txt_caja_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja_desc.Location = new System.Drawing.Point(282, 86);
            this.txt_caja_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_caja_desc.MaxLength = 240;
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.NumericInput = false;
            this.txt_caja_desc.ReadOnly = true;
            this.txt_caja_desc.Size = new System.Drawing.Size(415, 34);
            this.txt_caja_desc.TabIndex = 6;
            this.txt_caja_desc.TabStop = false;
            this.txt_caja_desc.Tag = null;
            this.txt_caja_desc.TextDetached = true;
            this.txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_caja_desc.WordWrap = false;
            // 
            // label26
            // 
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(5, 86);
            this.label26.Margin = new System.Windows.Forms.Padding(2);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(116, 34);
            this.label26.TabIndex = 450;
            this.label26.Text = "Caja:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_proveedor_buscar
            // 
            this.cmd_proveedor_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_proveedor_buscar.Image = global::telbetra.Properties.Resources.zoom32;
            this.cmd_proveedor_buscar.Location = new System.Drawing.Point(208, 176);
            this.cmd_proveedor_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_proveedor_buscar.Name = "cmd_proveedor_buscar";
            this.cmd_proveedor_buscar.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmd_proveedor_buscar.Size = new System.Drawing.Size(42, 38);
            this.cmd_proveedor_buscar.TabIndex = 2;
            this.cmd_proveedor_buscar.TabStop = false;
            this.cmd_proveedor_buscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmd_proveedor_buscar.UseVisualStyleBackColor = true;
            this.cmd_proveedor_buscar.Click += new System.EventHandler(this.cmd_proveedor_buscar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_grabar.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(224, 312);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 38);
            this.cmd_grabar.TabIndex = 454;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_cancelar.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(417, 312);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 38);
            this.cmd_cancelar.TabIndex = 455;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::telbetra.Properties.Resources.send_money48;
            this.pictureBox1.Location = new System.Drawing.Point(646, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 442;
            this.pictureBox1.TabStop = false;
            // 
            // caj_trans_egresos_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 486);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_proveedor_buscar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(this.txt_caja_desc);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txt_egr_tipo);
            this.Controls.Add(this.txt_egr_numero);
            this.Controls.Add(this.combo_tipopago);
            this.Controls.Add(this.label_mod_comp);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.txt_valor);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_proveedor_nombre);
            this.Controls.Add(this.txt_proveedor);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "caj_trans_egresos_data";
            this.ShowInTaskbar = false;
            this.Text = "Cajas: Creando egreso (Vale)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_data_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_data_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipopago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        internal C1.Win.C1Input.C1TextBox txt_egr_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_egr_numero;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_tipopago;
        internal System.Windows.Forms.Label label_mod_comp;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label25;
        internal C1.Win.C1Input.C1TextBox txt_caja;
        internal C1.Win.C1Input.C1TextBox txt_caja_desc;
        internal System.Windows.Forms.Label label26;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        private System.Windows.Forms.Button cmd_proveedor_buscar;
    }
}
