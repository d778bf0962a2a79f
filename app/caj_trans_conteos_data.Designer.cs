namespace sam3_api
{
    partial class caj_trans_conteos_data
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caj_trans_conteos_data));
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.txt_total = new C1.Win.C1Input.C1NumericEdit();
            this.Label14 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_caja = new C1.Win.C1Input.C1TextBox();
            this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0;0; ";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_numero.EditFormat.CustomFormat = "#########";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(98, 32);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.Size = new System.Drawing.Size(73, 20);
            this.txt_numero.TabIndex = 1;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(671, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 54);
            this.loadcircle.TabIndex = 405;
            this.loadcircle.TabStop = false;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(5, 32);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(89, 20);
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
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_concepto.Location = new System.Drawing.Point(98, 79);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_concepto.MaxLength = 80;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.Size = new System.Drawing.Size(614, 20);
            this.txt_concepto.TabIndex = 5;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_total
            // 
            this.txt_total.AcceptsEscape = false;
            this.txt_total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total.AutoSize = false;
            this.txt_total.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_total.CustomFormat = "0.00";
            this.txt_total.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_total.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_total.Enabled = false;
            this.txt_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total.Location = new System.Drawing.Point(565, 452);
            this.txt_total.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total.Name = "txt_total";
            this.txt_total.NullText = "0";
            this.txt_total.Size = new System.Drawing.Size(128, 23);
            this.txt_total.TabIndex = 8;
            this.txt_total.Tag = null;
            this.txt_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_total.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_total.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_total.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(5, 79);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(89, 20);
            this.Label14.TabIndex = 417;
            this.Label14.Text = "Observación:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt_fecha.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(451, 30);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 2;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(358, 30);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(89, 20);
            this.Label7.TabIndex = 409;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C1Label13
            // 
            this.C1Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(431, 0);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(244, 28);
            this.C1Label13.TabIndex = 404;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Conteo de valores :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(472, 452);
            this.label17.Margin = new System.Windows.Forms.Padding(2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 23);
            this.label17.TabIndex = 440;
            this.label17.Text = "Total $:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::sam3_resources.Properties.Resources.cash48;
            this.pictureBox1.Location = new System.Drawing.Point(683, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 48);
            this.pictureBox1.TabIndex = 442;
            this.pictureBox1.TabStop = false;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Location = new System.Drawing.Point(5, 450);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 401;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(101, 450);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 402;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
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
            this.txt_sucursal_desc.Location = new System.Drawing.Point(131, 8);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(170, 20);
            this.txt_sucursal_desc.TabIndex = 1;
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
            this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(98, 8);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(29, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            // 
            // label25
            // 
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label25.Location = new System.Drawing.Point(5, 8);
            this.label25.Margin = new System.Windows.Forms.Padding(2);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(89, 20);
            this.label25.TabIndex = 446;
            this.label25.Text = "Sucursal:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_caja
            // 
            this.txt_caja.AcceptsEscape = false;
            this.txt_caja.AutoSize = false;
            this.txt_caja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_caja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja.DateTimeInput = false;
            this.txt_caja.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_caja.Enabled = false;
            this.txt_caja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja.Location = new System.Drawing.Point(98, 55);
            this.txt_caja.Margin = new System.Windows.Forms.Padding(2);
            this.txt_caja.MaxLength = 17;
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.NumericInput = false;
            this.txt_caja.Size = new System.Drawing.Size(128, 20);
            this.txt_caja.TabIndex = 3;
            this.txt_caja.Tag = null;
            this.txt_caja.TextDetached = true;
            this.txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_caja.WordWrap = false;
            this.txt_caja.TextChanged += new System.EventHandler(this.txt_caja_TextChanged);
            this.txt_caja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_caja_KeyDown);
            this.txt_caja.Validated += new System.EventHandler(this.txt_caja_Validated);
            // 
            // txt_caja_desc
            // 
            this.txt_caja_desc.AcceptsEscape = false;
            this.txt_caja_desc.AutoSize = false;
            this.txt_caja_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_caja_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja_desc.DateTimeInput = false;
            this.txt_caja_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_caja_desc.Enabled = false;
            this.txt_caja_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja_desc.Location = new System.Drawing.Point(230, 55);
            this.txt_caja_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_caja_desc.MaxLength = 240;
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.NumericInput = false;
            this.txt_caja_desc.ReadOnly = true;
            this.txt_caja_desc.Size = new System.Drawing.Size(440, 20);
            this.txt_caja_desc.TabIndex = 4;
            this.txt_caja_desc.TabStop = false;
            this.txt_caja_desc.Tag = null;
            this.txt_caja_desc.TextDetached = true;
            this.txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_caja_desc.WordWrap = false;
            // 
            // label26
            // 
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label26.Location = new System.Drawing.Point(5, 55);
            this.label26.Margin = new System.Windows.Forms.Padding(2);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 20);
            this.label26.TabIndex = 450;
            this.label26.Text = "Cuenta caja:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackColor = System.Drawing.Color.White;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(5, 106);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.Rows.MinSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.Size = new System.Drawing.Size(719, 339);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 6;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridDetalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridDetalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetalle_SetupEditor);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridDetalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.GridDetalle_Leave);
            // 
            // caj_trans_conteos_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 486);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(this.txt_caja_desc);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.txt_total);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "caj_trans_conteos_data";
            this.ShowInTaskbar = false;
            this.Text = "Cajas: Creando conteo de valores";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_data_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_data_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal C1.Win.C1Input.C1NumericEdit txt_total;
        internal System.Windows.Forms.Label Label14;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label25;
        internal C1.Win.C1Input.C1TextBox txt_caja;
        internal C1.Win.C1Input.C1TextBox txt_caja_desc;
        internal System.Windows.Forms.Label label26;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
    }
}
