namespace sam3_api
{
    partial class inv_trans_ingresos_refs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_trans_ingresos_refs));
            this.txt_ref_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_bodega = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label14 = new System.Windows.Forms.Label();
            this.txt_ref_num = new C1.Win.C1Input.C1NumericEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.label_titulo = new C1.Win.C1Input.C1Label();
            this.label2 = new System.Windows.Forms.Label();
            this.combo_tipoingreso = new C1.Win.C1List.C1Combo();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_trans_ie = new C1.Win.C1Input.C1TextBox();
            this.txt_trans_bod = new C1.Win.C1Input.C1NumericEdit();
            this.txt_trans_num = new C1.Win.C1Input.C1NumericEdit();
            this.Label4 = new System.Windows.Forms.Label();
            this.txt_ref_suc = new C1.Win.C1Input.C1NumericEdit();
            this.label_ref_suc = new System.Windows.Forms.Label();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoingreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_ie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_bod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_suc)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_ref_tipo
            // 
            this.txt_ref_tipo.AcceptsEscape = false;
            this.txt_ref_tipo.AutoSize = false;
            this.txt_ref_tipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ref_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ref_tipo.DateTimeInput = false;
            this.txt_ref_tipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ref_tipo.Enabled = false;
            this.txt_ref_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ref_tipo.Location = new System.Drawing.Point(205, 128);
            this.txt_ref_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ref_tipo.MaxLength = 240;
            this.txt_ref_tipo.Name = "txt_ref_tipo";
            this.txt_ref_tipo.NumericInput = false;
            this.txt_ref_tipo.ReadOnly = true;
            this.txt_ref_tipo.Size = new System.Drawing.Size(29, 20);
            this.txt_ref_tipo.TabIndex = 7;
            this.txt_ref_tipo.TabStop = false;
            this.txt_ref_tipo.Tag = null;
            this.txt_ref_tipo.TextDetached = true;
            this.txt_ref_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ref_tipo.WordWrap = false;
            this.txt_ref_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_observacion
            // 
            this.txt_observacion.AcceptsEscape = false;
            this.txt_observacion.AutoSize = false;
            this.txt_observacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_observacion.DateTimeInput = false;
            this.txt_observacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_observacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_observacion.Location = new System.Drawing.Point(100, 152);
            this.txt_observacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_observacion.MaxLength = 160;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.NumericInput = false;
            this.txt_observacion.Size = new System.Drawing.Size(643, 20);
            this.txt_observacion.TabIndex = 11;
            this.txt_observacion.Tag = null;
            this.txt_observacion.TextDetached = true;
            this.txt_observacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_observacion.WordWrap = false;
            this.txt_observacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(6, 80);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(88, 20);
            this.Label1.TabIndex = 352;
            this.Label1.Text = "Bodega:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_bodega
            // 
            this.combo_bodega.AllowColMove = false;
            this.combo_bodega.AllowSort = false;
            this.combo_bodega.AutoCompletion = true;
            this.combo_bodega.AutoSize = false;
            this.combo_bodega.Caption = "";
            this.combo_bodega.CaptionHeight = 17;
            this.combo_bodega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_bodega.ColumnCaptionHeight = 17;
            this.combo_bodega.ColumnFooterHeight = 17;
            this.combo_bodega.ColumnHeaders = false;
            this.combo_bodega.ContentHeight = 14;
            this.combo_bodega.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_bodega.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_bodega.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_bodega.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_bodega.Enabled = false;
            this.combo_bodega.ExtendRightColumn = true;
            this.combo_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_bodega.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_bodega.Images"))));
            this.combo_bodega.KeepForeColor = true;
            this.combo_bodega.LimitToList = true;
            this.combo_bodega.Location = new System.Drawing.Point(100, 80);
            this.combo_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.combo_bodega.MatchEntryTimeout = ((long)(2000));
            this.combo_bodega.MaxDropDownItems = ((short)(10));
            this.combo_bodega.MaxLength = 32767;
            this.combo_bodega.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_bodega.Name = "combo_bodega";
            this.combo_bodega.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_bodega.Size = new System.Drawing.Size(257, 20);
            this.combo_bodega.SuperBack = true;
            this.combo_bodega.TabIndex = 2;
            this.combo_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(693, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 50);
            this.loadcircle.TabIndex = 351;
            this.loadcircle.TabStop = false;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(6, 152);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(88, 20);
            this.Label14.TabIndex = 357;
            this.Label14.Text = "Observación:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ref_num
            // 
            this.txt_ref_num.AcceptsEscape = false;
            this.txt_ref_num.AutoSize = false;
            this.txt_ref_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ref_num.CustomFormat = "0";
            this.txt_ref_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ref_num.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_ref_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_ref_num.EditFormat.CustomFormat = "#########";
            this.txt_ref_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_ref_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ref_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_num.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ref_num.Location = new System.Drawing.Point(238, 128);
            this.txt_ref_num.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ref_num.MaxLength = 9;
            this.txt_ref_num.Name = "txt_ref_num";
            this.txt_ref_num.NullText = "0";
            this.txt_ref_num.Size = new System.Drawing.Size(74, 20);
            this.txt_ref_num.TabIndex = 9;
            this.txt_ref_num.Tag = null;
            this.txt_ref_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ref_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ref_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ref_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ref_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(6, 104);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(88, 20);
            this.Label3.TabIndex = 353;
            this.Label3.Text = "Proveedor:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(101, 31);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(100, 20);
            this.txt_fecha.TabIndex = 3;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_proveedor_nombre
            // 
            this.txt_proveedor_nombre.AcceptsEscape = false;
            this.txt_proveedor_nombre.AutoSize = false;
            this.txt_proveedor_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_proveedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_proveedor_nombre.DateTimeInput = false;
            this.txt_proveedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor_nombre.Enabled = false;
            this.txt_proveedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor_nombre.Location = new System.Drawing.Point(165, 104);
            this.txt_proveedor_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedor_nombre.MaxLength = 240;
            this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
            this.txt_proveedor_nombre.NumericInput = false;
            this.txt_proveedor_nombre.Size = new System.Drawing.Size(415, 20);
            this.txt_proveedor_nombre.TabIndex = 6;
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
            this.txt_proveedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_proveedor.CustomFormat = "0";
            this.txt_proveedor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor.DisplayFormat.CustomFormat = "0";
            this.txt_proveedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_proveedor.EditFormat.CustomFormat = "#########";
            this.txt_proveedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_proveedor.Enabled = false;
            this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_proveedor.Location = new System.Drawing.Point(100, 104);
            this.txt_proveedor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedor.MaxLength = 9;
            this.txt_proveedor.Name = "txt_proveedor";
            this.txt_proveedor.NullText = "0";
            this.txt_proveedor.Size = new System.Drawing.Size(61, 20);
            this.txt_proveedor.TabIndex = 5;
            this.txt_proveedor.Tag = null;
            this.txt_proveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_proveedor.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_proveedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_proveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_proveedor_KeyDown);
            this.txt_proveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txt_proveedor_Validating);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(6, 31);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(88, 20);
            this.Label7.TabIndex = 355;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_titulo
            // 
            this.label_titulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_titulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_titulo.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titulo.Location = new System.Drawing.Point(392, 1);
            this.label_titulo.Margin = new System.Windows.Forms.Padding(2);
            this.label_titulo.Name = "label_titulo";
            this.label_titulo.Size = new System.Drawing.Size(351, 23);
            this.label_titulo.TabIndex = 350;
            this.label_titulo.Tag = null;
            this.label_titulo.Text = ".: Editando referencia de ingreso :.";
            this.label_titulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_titulo.TextDetached = true;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(6, 56);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 20);
            this.label2.TabIndex = 358;
            this.label2.Text = "Tipo de ingreso:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipoingreso
            // 
            this.combo_tipoingreso.AllowColMove = false;
            this.combo_tipoingreso.AllowSort = false;
            this.combo_tipoingreso.AutoCompletion = true;
            this.combo_tipoingreso.AutoSize = false;
            this.combo_tipoingreso.Caption = "";
            this.combo_tipoingreso.CaptionHeight = 17;
            this.combo_tipoingreso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipoingreso.ColumnCaptionHeight = 17;
            this.combo_tipoingreso.ColumnFooterHeight = 17;
            this.combo_tipoingreso.ColumnHeaders = false;
            this.combo_tipoingreso.ContentHeight = 14;
            this.combo_tipoingreso.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipoingreso.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipoingreso.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_tipoingreso.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_tipoingreso.Enabled = false;
            this.combo_tipoingreso.ExtendRightColumn = true;
            this.combo_tipoingreso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipoingreso.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoingreso.Images"))));
            this.combo_tipoingreso.KeepForeColor = true;
            this.combo_tipoingreso.LimitToList = true;
            this.combo_tipoingreso.Location = new System.Drawing.Point(100, 56);
            this.combo_tipoingreso.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipoingreso.MatchEntryTimeout = ((long)(2000));
            this.combo_tipoingreso.MaxDropDownItems = ((short)(10));
            this.combo_tipoingreso.MaxLength = 32767;
            this.combo_tipoingreso.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipoingreso.Name = "combo_tipoingreso";
            this.combo_tipoingreso.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipoingreso.Size = new System.Drawing.Size(257, 20);
            this.combo_tipoingreso.SuperBack = true;
            this.combo_tipoingreso.TabIndex = 0;
            this.combo_tipoingreso.RowChange += new System.EventHandler(this.combo_tipoegreso_RowChange);
            this.combo_tipoingreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipoingreso.PropBag = resources.GetString("combo_tipoingreso.PropBag");
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(375, 56);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 20);
            this.label5.TabIndex = 360;
            this.label5.Text = "Cuenta:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.DateTimeInput = false;
            this.txt_cuenta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta.Enabled = false;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new System.Drawing.Point(433, 56);
            this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta.MaxLength = 240;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.Size = new System.Drawing.Size(147, 20);
            this.txt_cuenta.TabIndex = 1;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cuenta.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cuenta_Validating);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(6, 7);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 20);
            this.label6.TabIndex = 361;
            this.label6.Text = "# Transacción:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_trans_ie
            // 
            this.txt_trans_ie.AcceptsEscape = false;
            this.txt_trans_ie.AutoSize = false;
            this.txt_trans_ie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_ie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_trans_ie.DateTimeInput = false;
            this.txt_trans_ie.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_trans_ie.Enabled = false;
            this.txt_trans_ie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_ie.Location = new System.Drawing.Point(101, 7);
            this.txt_trans_ie.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_ie.MaxLength = 240;
            this.txt_trans_ie.Name = "txt_trans_ie";
            this.txt_trans_ie.NumericInput = false;
            this.txt_trans_ie.Size = new System.Drawing.Size(19, 20);
            this.txt_trans_ie.TabIndex = 362;
            this.txt_trans_ie.Tag = null;
            this.txt_trans_ie.TextDetached = true;
            this.txt_trans_ie.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_trans_ie.WordWrap = false;
            // 
            // txt_trans_bod
            // 
            this.txt_trans_bod.AcceptsEscape = false;
            this.txt_trans_bod.AutoSize = false;
            this.txt_trans_bod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_bod.CustomFormat = "0";
            this.txt_trans_bod.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_trans_bod.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_trans_bod.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_trans_bod.EditFormat.CustomFormat = "000000000";
            this.txt_trans_bod.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_trans_bod.Enabled = false;
            this.txt_trans_bod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_bod.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_bod.Location = new System.Drawing.Point(123, 7);
            this.txt_trans_bod.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_bod.MaxLength = 9;
            this.txt_trans_bod.Name = "txt_trans_bod";
            this.txt_trans_bod.NullText = "0";
            this.txt_trans_bod.ReadOnly = true;
            this.txt_trans_bod.Size = new System.Drawing.Size(21, 20);
            this.txt_trans_bod.TabIndex = 363;
            this.txt_trans_bod.TabStop = false;
            this.txt_trans_bod.Tag = null;
            this.txt_trans_bod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_bod.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_trans_bod.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_trans_bod.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_trans_num
            // 
            this.txt_trans_num.AcceptsEscape = false;
            this.txt_trans_num.AutoSize = false;
            this.txt_trans_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_num.CustomFormat = "0";
            this.txt_trans_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_trans_num.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_trans_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_trans_num.EditFormat.CustomFormat = "000000000";
            this.txt_trans_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_trans_num.Enabled = false;
            this.txt_trans_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_num.Location = new System.Drawing.Point(148, 7);
            this.txt_trans_num.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_num.MaxLength = 9;
            this.txt_trans_num.Name = "txt_trans_num";
            this.txt_trans_num.NullText = "0";
            this.txt_trans_num.ReadOnly = true;
            this.txt_trans_num.Size = new System.Drawing.Size(70, 20);
            this.txt_trans_num.TabIndex = 364;
            this.txt_trans_num.TabStop = false;
            this.txt_trans_num.Tag = null;
            this.txt_trans_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_trans_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_trans_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(131, 128);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(70, 20);
            this.Label4.TabIndex = 365;
            this.Label4.Text = "Referencia:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ref_suc
            // 
            this.txt_ref_suc.AcceptsEscape = false;
            this.txt_ref_suc.AutoSize = false;
            this.txt_ref_suc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ref_suc.CustomFormat = "0";
            this.txt_ref_suc.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ref_suc.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_ref_suc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_suc.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_ref_suc.EditFormat.CustomFormat = "##";
            this.txt_ref_suc.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_suc.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_ref_suc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ref_suc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_suc.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ref_suc.Location = new System.Drawing.Point(100, 128);
            this.txt_ref_suc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ref_suc.MaxLength = 9;
            this.txt_ref_suc.Name = "txt_ref_suc";
            this.txt_ref_suc.NullText = "0";
            this.txt_ref_suc.Size = new System.Drawing.Size(25, 20);
            this.txt_ref_suc.TabIndex = 8;
            this.txt_ref_suc.Tag = null;
            this.txt_ref_suc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ref_suc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ref_suc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ref_suc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ref_suc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bodega_KeyDown);
            // 
            // label_ref_suc
            // 
            this.label_ref_suc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ref_suc.Location = new System.Drawing.Point(6, 128);
            this.label_ref_suc.Margin = new System.Windows.Forms.Padding(2);
            this.label_ref_suc.Name = "label_ref_suc";
            this.label_ref_suc.Size = new System.Drawing.Size(88, 20);
            this.label_ref_suc.TabIndex = 366;
            this.label_ref_suc.Text = "Bod. Origen:";
            this.label_ref_suc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(238, 184);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 32);
            this.cmd_grabar.TabIndex = 465;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(407, 184);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 464;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // inv_trans_ingresos_refs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 223);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.label_ref_suc);
            this.Controls.Add(this.txt_ref_suc);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_trans_num);
            this.Controls.Add(this.txt_trans_bod);
            this.Controls.Add(this.txt_trans_ie);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_cuenta);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.combo_tipoingreso);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_ref_tipo);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_bodega);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.txt_ref_num);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.txt_proveedor_nombre);
            this.Controls.Add(this.txt_proveedor);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.label_titulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_trans_ingresos_refs";
            this.ShowInTaskbar = false;
            this.Text = "Editando referencia de ingreso";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresosventas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresosventas_data_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresosventas_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresosventas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoingreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_ie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_bod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_suc)).EndInit();
            this.ResumeLayout(false);

        }

        internal C1.Win.C1Input.C1TextBox txt_ref_tipo;
        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1List.C1Combo combo_bodega;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label14;
        internal C1.Win.C1Input.C1NumericEdit txt_ref_num;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label label_titulo;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1List.C1Combo combo_tipoingreso;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1TextBox txt_trans_ie;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_bod;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_num;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1NumericEdit txt_ref_suc;
        internal System.Windows.Forms.Label label_ref_suc;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
    }
}
