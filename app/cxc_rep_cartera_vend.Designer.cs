namespace sam3_api {
    public partial class cxc_rep_cartera_vend : System.Windows.Forms.Form {
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal System.Windows.Forms.Label Label8;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label label_mensaje;
        internal C1.Win.C1List.C1Combo combo_tiporeporte;
        internal System.Windows.Forms.Label label3;
        private System.ComponentModel.IContainer components;

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_rep_cartera_vend));
            this.Label8 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.label_mensaje = new System.Windows.Forms.Label();
            this.combo_tiporeporte = new C1.Win.C1List.C1Combo();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiporeporte)).BeginInit();
            this.SuspendLayout();
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(12, 95);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(92, 20);
            this.Label8.TabIndex = 355;
            this.Label8.Text = "Sucursal:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(428, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(12, 119);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(92, 20);
            this.Label6.TabIndex = 351;
            this.Label6.Text = "Fecha de corte:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(110, 119);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 4;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
            this.combo_impresora.Location = new System.Drawing.Point(110, 149);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 5;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(12, 149);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(92, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(288, 205);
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
            this.cmd_imprimir.Location = new System.Drawing.Point(99, 205);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 8;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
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
            this.txt_sucursal_desc.Location = new System.Drawing.Point(153, 95);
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
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(110, 95);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 2;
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
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 71);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 20);
            this.label1.TabIndex = 429;
            this.label1.Text = "Vendedor:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.AcceptsEscape = false;
            this.txt_vendedor_nombre.AutoSize = false;
            this.txt_vendedor_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_vendedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_vendedor_nombre.DateTimeInput = false;
            this.txt_vendedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vendedor_nombre.Enabled = false;
            this.txt_vendedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(169, 71);
            this.txt_vendedor_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_vendedor_nombre.MaxLength = 240;
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.NumericInput = false;
            this.txt_vendedor_nombre.ReadOnly = true;
            this.txt_vendedor_nombre.Size = new System.Drawing.Size(305, 20);
            this.txt_vendedor_nombre.TabIndex = 438;
            this.txt_vendedor_nombre.TabStop = false;
            this.txt_vendedor_nombre.Tag = null;
            this.txt_vendedor_nombre.TextDetached = true;
            this.txt_vendedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_vendedor_nombre.WordWrap = false;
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
            this.txt_vendedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_vendedor.EditFormat.CustomFormat = "#########";
            this.txt_vendedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_vendedor.Location = new System.Drawing.Point(110, 71);
            this.txt_vendedor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_vendedor.MaxLength = 9;
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.NullText = "0";
            this.txt_vendedor.Size = new System.Drawing.Size(55, 20);
            this.txt_vendedor.TabIndex = 1;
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
            this.txt_vendedor.Validated += new System.EventHandler(this.txt_vendedor_Validated);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(153, 5);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(347, 24);
            this.C1Label13.TabIndex = 441;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Cartera de clientes por vendedor :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // label_mensaje
            // 
            this.label_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensaje.Location = new System.Drawing.Point(12, 178);
            this.label_mensaje.Margin = new System.Windows.Forms.Padding(2);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(477, 20);
            this.label_mensaje.TabIndex = 442;
            this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // combo_tiporeporte
            // 
            this.combo_tiporeporte.AllowColMove = false;
            this.combo_tiporeporte.AllowSort = false;
            this.combo_tiporeporte.AutoCompletion = true;
            this.combo_tiporeporte.AutoDropDown = true;
            this.combo_tiporeporte.AutoSize = false;
            this.combo_tiporeporte.Caption = "";
            this.combo_tiporeporte.CaptionHeight = 17;
            this.combo_tiporeporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tiporeporte.ColumnCaptionHeight = 17;
            this.combo_tiporeporte.ColumnFooterHeight = 17;
            this.combo_tiporeporte.ColumnHeaders = false;
            this.combo_tiporeporte.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_tiporeporte.ContentHeight = 14;
            this.combo_tiporeporte.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tiporeporte.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tiporeporte.EditorBackColor = System.Drawing.Color.White;
            this.combo_tiporeporte.ExtendRightColumn = true;
            this.combo_tiporeporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tiporeporte.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tiporeporte.Images"))));
            this.combo_tiporeporte.LimitToList = true;
            this.combo_tiporeporte.Location = new System.Drawing.Point(110, 47);
            this.combo_tiporeporte.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tiporeporte.MatchEntryTimeout = ((long)(2000));
            this.combo_tiporeporte.MaxDropDownItems = ((short)(10));
            this.combo_tiporeporte.MaxLength = 32767;
            this.combo_tiporeporte.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tiporeporte.Name = "combo_tiporeporte";
            this.combo_tiporeporte.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tiporeporte.Size = new System.Drawing.Size(152, 20);
            this.combo_tiporeporte.SuperBack = true;
            this.combo_tiporeporte.TabIndex = 0;
            this.combo_tiporeporte.PropBag = resources.GetString("combo_tiporeporte.PropBag");
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 47);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 20);
            this.label3.TabIndex = 444;
            this.label3.Text = "Tipo de reporte:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cxc_rep_cartera_vend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(500, 246);
            this.Controls.Add(this.combo_tiporeporte);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_mensaje);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_vendedor_nombre);
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_rep_cartera_vend";
            this.Text = "Clientes: Cartera de clientes por vendedor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiporeporte)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
