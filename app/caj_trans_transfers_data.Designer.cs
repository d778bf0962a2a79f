namespace sam3_api
{
    public partial class caj_trans_transfers_data : System.Windows.Forms.Form
    {
        internal C1.Win.C1Input.C1TextBox txt_egr_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_egr_numero;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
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
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_destino;
        internal C1.Win.C1Input.C1TextBox txt_destino_desc;

        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caj_trans_transfers_data));
            this.txt_egr_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_egr_numero = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_destino = new C1.Win.C1Input.C1TextBox();
            this.txt_destino_desc = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_destino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_destino_desc)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_egr_tipo
            // 
            this.txt_egr_tipo.AcceptsEscape = false;
            this.txt_egr_tipo.AutoSize = false;
            this.txt_egr_tipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_egr_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_egr_tipo.DateTimeInput = false;
            this.txt_egr_tipo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_egr_tipo.Enabled = false;
            this.txt_egr_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_egr_tipo.Location = new System.Drawing.Point(115, 7);
            this.txt_egr_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_egr_tipo.MaxLength = 80;
            this.txt_egr_tipo.Name = "txt_egr_tipo";
            this.txt_egr_tipo.NumericInput = false;
            this.txt_egr_tipo.ReadOnly = true;
            this.txt_egr_tipo.Size = new System.Drawing.Size(29, 20);
            this.txt_egr_tipo.TabIndex = 0;
            this.txt_egr_tipo.TabStop = false;
            this.txt_egr_tipo.Tag = null;
            this.txt_egr_tipo.TextDetached = true;
            this.txt_egr_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_egr_tipo.WordWrap = false;
            // 
            // txt_egr_numero
            // 
            this.txt_egr_numero.AcceptsEscape = false;
            this.txt_egr_numero.AutoSize = false;
            this.txt_egr_numero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_egr_numero.CustomFormat = "0";
            this.txt_egr_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_egr_numero.DisplayFormat.CustomFormat = "0;0; ";
            this.txt_egr_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_egr_numero.EditFormat.CustomFormat = "#########";
            this.txt_egr_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_egr_numero.Enabled = false;
            this.txt_egr_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_egr_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_egr_numero.Location = new System.Drawing.Point(148, 7);
            this.txt_egr_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_egr_numero.MaxLength = 9;
            this.txt_egr_numero.Name = "txt_egr_numero";
            this.txt_egr_numero.NullText = "0";
            this.txt_egr_numero.Size = new System.Drawing.Size(73, 20);
            this.txt_egr_numero.TabIndex = 1;
            this.txt_egr_numero.Tag = null;
            this.txt_egr_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_egr_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_egr_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_egr_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(774, 30);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 54);
            this.loadcircle.TabIndex = 405;
            this.loadcircle.TabStop = false;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(5, 7);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(106, 20);
            this.Label2.TabIndex = 422;
            this.Label2.Text = "#Transacción:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_concepto
            // 
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_concepto.Location = new System.Drawing.Point(115, 153);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_concepto.MaxLength = 250;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.Size = new System.Drawing.Size(713, 20);
            this.txt_concepto.TabIndex = 9;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_concepto.Validated += new System.EventHandler(this.txt_concepto_Validated);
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
            this.txt_valor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_valor.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor.Location = new System.Drawing.Point(115, 78);
            this.txt_valor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.NullText = "0";
            this.txt_valor.Size = new System.Drawing.Size(128, 23);
            this.txt_valor.TabIndex = 5;
            this.txt_valor.Tag = null;
            this.txt_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_valor.Validated += new System.EventHandler(this.txt_valor_Validated);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label14.Location = new System.Drawing.Point(5, 153);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(106, 20);
            this.Label14.TabIndex = 417;
            this.Label14.Text = "Observación:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(5, 30);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(106, 20);
            this.Label3.TabIndex = 407;
            this.Label3.Text = "Responsable:";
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
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_fecha.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(115, 105);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 6;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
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
            this.txt_proveedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_proveedor_nombre.Location = new System.Drawing.Point(115, 30);
            this.txt_proveedor_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedor_nombre.MaxLength = 80;
            this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
            this.txt_proveedor_nombre.NumericInput = false;
            this.txt_proveedor_nombre.Size = new System.Drawing.Size(441, 20);
            this.txt_proveedor_nombre.TabIndex = 3;
            this.txt_proveedor_nombre.Tag = null;
            this.txt_proveedor_nombre.TextDetached = true;
            this.txt_proveedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor_nombre.WordWrap = false;
            this.txt_proveedor_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_hora
            // 
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(208, 105);
            this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(53, 20);
            this.txt_hora.TabIndex = 7;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(5, 105);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(106, 20);
            this.Label7.TabIndex = 409;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(572, 2);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(268, 28);
            this.C1Label13.TabIndex = 404;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Transferencia entre cajas :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(5, 78);
            this.label17.Margin = new System.Windows.Forms.Padding(2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(106, 23);
            this.label17.TabIndex = 440;
            this.label17.Text = "Por $:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::sam3_resources.Properties.Resources.monesafe;
            this.pictureBox1.Location = new System.Drawing.Point(786, 30);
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
            this.cmd_grabar.Location = new System.Drawing.Point(9, 200);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 10;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(118, 200);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 11;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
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
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_sucursal_desc.Location = new System.Drawing.Point(382, 7);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(174, 20);
            this.txt_sucursal_desc.TabIndex = 447;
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
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(340, 7);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(38, 20);
            this.txt_sucursal.TabIndex = 445;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label25
            // 
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label25.Location = new System.Drawing.Point(245, 7);
            this.label25.Margin = new System.Windows.Forms.Padding(2);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 20);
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
            this.txt_caja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_caja.Location = new System.Drawing.Point(115, 54);
            this.txt_caja.Margin = new System.Windows.Forms.Padding(2);
            this.txt_caja.MaxLength = 17;
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.NumericInput = false;
            this.txt_caja.Size = new System.Drawing.Size(128, 20);
            this.txt_caja.TabIndex = 4;
            this.txt_caja.Tag = null;
            this.txt_caja.TextDetached = true;
            this.txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_caja.WordWrap = false;
            this.txt_caja.TextChanged += new System.EventHandler(this.txt_caja_TextChanged);
            this.txt_caja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_banco_KeyDown);
            this.txt_caja.Validated += new System.EventHandler(this.txt_banco_Validated);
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
            this.txt_caja_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_caja_desc.Location = new System.Drawing.Point(247, 54);
            this.txt_caja_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_caja_desc.MaxLength = 240;
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.NumericInput = false;
            this.txt_caja_desc.ReadOnly = true;
            this.txt_caja_desc.Size = new System.Drawing.Size(406, 20);
            this.txt_caja_desc.TabIndex = 6;
            this.txt_caja_desc.TabStop = false;
            this.txt_caja_desc.Tag = null;
            this.txt_caja_desc.TextDetached = true;
            this.txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_caja_desc.WordWrap = false;
            // 
            // label26
            // 
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label26.Location = new System.Drawing.Point(5, 54);
            this.label26.Margin = new System.Windows.Forms.Padding(2);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(106, 20);
            this.label26.TabIndex = 450;
            this.label26.Text = "Cuenta de salida:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(5, 129);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 20);
            this.label1.TabIndex = 456;
            this.label1.Text = "Cuenta de entrada:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_destino
            // 
            this.txt_destino.AcceptsEscape = false;
            this.txt_destino.AutoSize = false;
            this.txt_destino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_destino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_destino.DateTimeInput = false;
            this.txt_destino.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_destino.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_destino.Location = new System.Drawing.Point(115, 129);
            this.txt_destino.Margin = new System.Windows.Forms.Padding(2);
            this.txt_destino.MaxLength = 17;
            this.txt_destino.Name = "txt_destino";
            this.txt_destino.NumericInput = false;
            this.txt_destino.Size = new System.Drawing.Size(128, 20);
            this.txt_destino.TabIndex = 8;
            this.txt_destino.Tag = null;
            this.txt_destino.TextDetached = true;
            this.txt_destino.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_destino.WordWrap = false;
            this.txt_destino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_destino_KeyDown);
            this.txt_destino.Validated += new System.EventHandler(this.txt_destino_Validated);
            // 
            // txt_destino_desc
            // 
            this.txt_destino_desc.AcceptsEscape = false;
            this.txt_destino_desc.AutoSize = false;
            this.txt_destino_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_destino_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_destino_desc.DateTimeInput = false;
            this.txt_destino_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_destino_desc.Enabled = false;
            this.txt_destino_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_destino_desc.Location = new System.Drawing.Point(247, 129);
            this.txt_destino_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_destino_desc.MaxLength = 240;
            this.txt_destino_desc.Name = "txt_destino_desc";
            this.txt_destino_desc.NumericInput = false;
            this.txt_destino_desc.ReadOnly = true;
            this.txt_destino_desc.Size = new System.Drawing.Size(406, 20);
            this.txt_destino_desc.TabIndex = 455;
            this.txt_destino_desc.TabStop = false;
            this.txt_destino_desc.Tag = null;
            this.txt_destino_desc.TextDetached = true;
            this.txt_destino_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_destino_desc.WordWrap = false;
            // 
            // caj_trans_transfers_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 238);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_destino);
            this.Controls.Add(this.txt_destino_desc);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(this.txt_caja_desc);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txt_egr_tipo);
            this.Controls.Add(this.txt_egr_numero);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.txt_valor);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.txt_proveedor_nombre);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "caj_trans_transfers_data";
            this.ShowInTaskbar = false;
            this.Text = "Cajas: Creando transferencia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_data_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_data_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_destino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_destino_desc)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
