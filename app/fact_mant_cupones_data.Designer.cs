namespace sam3_api
{
    partial class fact_mant_cupones_data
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_cupones_data));
            this.Label20 = new System.Windows.Forms.Label();
            this.label_valor1 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_fechafinal = new C1.Win.C1Input.C1DateEdit();
            this.txt_fechainicio = new C1.Win.C1Input.C1DateEdit();
            this.txt_valormin = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_leyenda1 = new C1.Win.C1Input.C1TextBox();
            this.switch_activo = new tormerix.sam_switch();
            this.label17 = new System.Windows.Forms.Label();
            this.combo_tipocupon = new C1.Win.C1List.C1Combo();
            this.label12 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_campania = new C1.Win.C1Input.C1TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.txt_leyenda2 = new C1.Win.C1Input.C1TextBox();
            this.txt_linea1_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_linea1 = new C1.Win.C1Input.C1NumericEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_linea2_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_linea2 = new C1.Win.C1Input.C1NumericEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.switch_clientforzdat = new tormerix.sam_switch();
            this.label8 = new System.Windows.Forms.Label();
            this.switch_clientincluir = new tormerix.sam_switch();
            this.label14 = new System.Windows.Forms.Label();
            this.label_forzardatoscliente = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechafinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechainicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valormin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_leyenda1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipocupon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_campania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_leyenda2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea1_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea2_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea2)).BeginInit();
            this.SuspendLayout();
            // 
            // Label20
            // 
            this.Label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label20.Location = new System.Drawing.Point(370, 55);
            this.Label20.Margin = new System.Windows.Forms.Padding(2);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(97, 20);
            this.Label20.TabIndex = 248;
            this.Label20.Text = "Fecha final:";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_valor1
            // 
            this.label_valor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_valor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_valor1.Location = new System.Drawing.Point(4, 268);
            this.label_valor1.Margin = new System.Windows.Forms.Padding(2);
            this.label_valor1.Name = "label_valor1";
            this.label_valor1.Size = new System.Drawing.Size(97, 20);
            this.label_valor1.TabIndex = 241;
            this.label_valor1.Text = "Valor mínimo:";
            this.label_valor1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(4, 56);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(96, 20);
            this.Label4.TabIndex = 238;
            this.Label4.Text = "Fecha inicial:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(4, 8);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(96, 20);
            this.Label1.TabIndex = 236;
            this.Label1.Text = "Campaña:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechafinal
            // 
            this.txt_fechafinal.AutoSize = false;
            this.txt_fechafinal.BackColor = System.Drawing.Color.White;
            this.txt_fechafinal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(103)))), ((int)(((byte)(103)))));
            this.txt_fechafinal.Calendar.DayNameLength = 1;
            this.txt_fechafinal.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechafinal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_fechafinal.EditFormat.EmptyAsNull = false;
            this.txt_fechafinal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(462));
            this.txt_fechafinal.EditMask = "##/##/####";
            this.txt_fechafinal.EmptyAsNull = true;
            this.txt_fechafinal.ExitOnLastChar = true;
            this.txt_fechafinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechafinal.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fechafinal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechafinal.Location = new System.Drawing.Point(471, 55);
            this.txt_fechafinal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechafinal.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechafinal.Name = "txt_fechafinal";
            this.txt_fechafinal.Size = new System.Drawing.Size(102, 20);
            this.txt_fechafinal.TabIndex = 4;
            this.txt_fechafinal.Tag = null;
            this.txt_fechafinal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechafinal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechafinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fechainicio
            // 
            this.txt_fechainicio.AutoSize = false;
            this.txt_fechainicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fechainicio.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(103)))), ((int)(((byte)(103)))));
            this.txt_fechainicio.Calendar.DayNameLength = 1;
            this.txt_fechainicio.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(103)))), ((int)(((byte)(103)))));
            this.txt_fechainicio.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechainicio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_fechainicio.EditMask = "##/##/####";
            this.txt_fechainicio.ExitOnLastChar = true;
            this.txt_fechainicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechainicio.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fechainicio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechainicio.Location = new System.Drawing.Point(104, 56);
            this.txt_fechainicio.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechainicio.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechainicio.Name = "txt_fechainicio";
            this.txt_fechainicio.Size = new System.Drawing.Size(102, 20);
            this.txt_fechainicio.TabIndex = 3;
            this.txt_fechainicio.Tag = null;
            this.txt_fechainicio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechainicio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechainicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_valormin
            // 
            this.txt_valormin.AcceptsEscape = false;
            this.txt_valormin.AutoSize = false;
            this.txt_valormin.BackColor = System.Drawing.Color.White;
            this.txt_valormin.CustomFormat = "0";
            this.txt_valormin.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            this.txt_valormin.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valormin.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_valormin.EditFormat.CustomFormat = "###,##0.00";
            this.txt_valormin.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valormin.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_valormin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valormin.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valormin.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valormin.Location = new System.Drawing.Point(104, 268);
            this.txt_valormin.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valormin.MaxLength = 9;
            this.txt_valormin.Name = "txt_valormin";
            this.txt_valormin.NullText = "0";
            this.txt_valormin.Size = new System.Drawing.Size(83, 20);
            this.txt_valormin.TabIndex = 10;
            this.txt_valormin.Tag = null;
            this.txt_valormin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valormin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_valormin.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_valormin.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valormin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(177, 372);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(90, 34);
            this.cmd_grabar.TabIndex = 20;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cerrar.Location = new System.Drawing.Point(441, 370);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(90, 34);
            this.cmd_cerrar.TabIndex = 21;
            this.cmd_cerrar.Text = "Cancelar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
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
            this.txt_sucursal_desc.Location = new System.Drawing.Point(514, 7);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(203, 20);
            this.txt_sucursal_desc.TabIndex = 2;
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
            this.txt_sucursal.CustomFormat = "###";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "000;000;0";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_sucursal.EditFormat.CustomFormat = "###";
            this.txt_sucursal.EditFormat.EmptyAsNull = false;
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_sucursal.EmptyAsNull = true;
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(471, 7);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 1;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txt_sucursal_Validating);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(370, 7);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 20);
            this.label6.TabIndex = 431;
            this.label6.Text = "Sucursal:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_leyenda1
            // 
            this.txt_leyenda1.AcceptsEscape = false;
            this.txt_leyenda1.AcceptsReturn = true;
            this.txt_leyenda1.AutoSize = false;
            this.txt_leyenda1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_leyenda1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_leyenda1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_leyenda1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_leyenda1.Location = new System.Drawing.Point(104, 89);
            this.txt_leyenda1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_leyenda1.MaxLength = 250;
            this.txt_leyenda1.Multiline = true;
            this.txt_leyenda1.Name = "txt_leyenda1";
            this.txt_leyenda1.NumericInput = false;
            this.txt_leyenda1.Size = new System.Drawing.Size(628, 56);
            this.txt_leyenda1.TabIndex = 5;
            this.txt_leyenda1.Tag = null;
            this.txt_leyenda1.TextDetached = true;
            this.txt_leyenda1.WordWrap = false;
            // 
            // switch_activo
            // 
            this.switch_activo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_activo.Location = new System.Drawing.Point(672, 323);
            this.switch_activo.Name = "switch_activo";
            this.switch_activo.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_activo.TextOff = "-";
            this.switch_activo.OffTextColor = System.Drawing.Color.Gray;
            this.switch_activo.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_activo.TextOn = "ACT";
            this.switch_activo.OnTextColor = System.Drawing.Color.Black;
            this.switch_activo.Size = new System.Drawing.Size(60, 20);
            this.switch_activo.TabIndex = 13;
            this.switch_activo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(601, 323);
            this.label17.Margin = new System.Windows.Forms.Padding(2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(66, 20);
            this.label17.TabIndex = 453;
            this.label17.Text = "Activo:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipocupon
            // 
            this.combo_tipocupon.AllowColMove = false;
            this.combo_tipocupon.AllowSort = false;
            this.combo_tipocupon.AutoCompletion = true;
            this.combo_tipocupon.AutoSize = false;
            this.combo_tipocupon.Caption = "";
            this.combo_tipocupon.CaptionHeight = 17;
            this.combo_tipocupon.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipocupon.ColumnCaptionHeight = 17;
            this.combo_tipocupon.ColumnFooterHeight = 17;
            this.combo_tipocupon.ColumnHeaders = false;
            this.combo_tipocupon.ContentHeight = 14;
            this.combo_tipocupon.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipocupon.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipocupon.EditorBackColor = System.Drawing.Color.White;
            this.combo_tipocupon.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_tipocupon.ExtendRightColumn = true;
            this.combo_tipocupon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipocupon.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipocupon.Images"))));
            this.combo_tipocupon.KeepForeColor = true;
            this.combo_tipocupon.LimitToList = true;
            this.combo_tipocupon.Location = new System.Drawing.Point(104, 220);
            this.combo_tipocupon.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipocupon.MatchEntryTimeout = ((long)(2000));
            this.combo_tipocupon.MaxDropDownItems = ((short)(10));
            this.combo_tipocupon.MaxLength = 32767;
            this.combo_tipocupon.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipocupon.Name = "combo_tipocupon";
            this.combo_tipocupon.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipocupon.Size = new System.Drawing.Size(125, 20);
            this.combo_tipocupon.SuperBack = true;
            this.combo_tipocupon.TabIndex = 7;
            this.combo_tipocupon.RowChange += new System.EventHandler(this.combo_tipocupon_RowChange);
            this.combo_tipocupon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipocupon.PropBag = resources.GetString("combo_tipocupon.PropBag");
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(4, 220);
            this.label12.Margin = new System.Windows.Forms.Padding(2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 20);
            this.label12.TabIndex = 454;
            this.label12.Text = "Tipo cupón:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(670, 353);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(62, 54);
            this.loadcircle.TabIndex = 455;
            this.loadcircle.TabStop = false;
            // 
            // txt_campania
            // 
            this.txt_campania.AcceptsEscape = false;
            this.txt_campania.AutoSize = false;
            this.txt_campania.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_campania.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_campania.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_campania.Enabled = false;
            this.txt_campania.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_campania.Location = new System.Drawing.Point(104, 8);
            this.txt_campania.Margin = new System.Windows.Forms.Padding(2);
            this.txt_campania.MaxLength = 14;
            this.txt_campania.Name = "txt_campania";
            this.txt_campania.NumericInput = false;
            this.txt_campania.Size = new System.Drawing.Size(138, 20);
            this.txt_campania.TabIndex = 0;
            this.txt_campania.Tag = null;
            this.txt_campania.TextDetached = true;
            this.txt_campania.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_campania.WordWrap = false;
            this.txt_campania.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(4, 149);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 20);
            this.label2.TabIndex = 458;
            this.label2.Text = "Leyenda 2:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 89);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 20);
            this.label3.TabIndex = 457;
            this.label3.Text = "Leyenda 1:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 32);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 20);
            this.label5.TabIndex = 459;
            this.label5.Text = "Descripción:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(104, 32);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 80;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new System.Drawing.Size(388, 20);
            this.txt_descripcion.TabIndex = 2;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_leyenda2
            // 
            this.txt_leyenda2.AcceptsEscape = false;
            this.txt_leyenda2.AcceptsReturn = true;
            this.txt_leyenda2.AutoSize = false;
            this.txt_leyenda2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_leyenda2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_leyenda2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_leyenda2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_leyenda2.Location = new System.Drawing.Point(104, 149);
            this.txt_leyenda2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_leyenda2.MaxLength = 250;
            this.txt_leyenda2.Multiline = true;
            this.txt_leyenda2.Name = "txt_leyenda2";
            this.txt_leyenda2.NumericInput = false;
            this.txt_leyenda2.Size = new System.Drawing.Size(628, 56);
            this.txt_leyenda2.TabIndex = 6;
            this.txt_leyenda2.Tag = null;
            this.txt_leyenda2.TextDetached = true;
            this.txt_leyenda2.WordWrap = false;
            // 
            // txt_linea1_desc
            // 
            this.txt_linea1_desc.AcceptsEscape = false;
            this.txt_linea1_desc.AutoSize = false;
            this.txt_linea1_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_linea1_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_linea1_desc.DateTimeInput = false;
            this.txt_linea1_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea1_desc.Enabled = false;
            this.txt_linea1_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea1_desc.Location = new System.Drawing.Point(155, 244);
            this.txt_linea1_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea1_desc.MaxLength = 240;
            this.txt_linea1_desc.Name = "txt_linea1_desc";
            this.txt_linea1_desc.NumericInput = false;
            this.txt_linea1_desc.ReadOnly = true;
            this.txt_linea1_desc.Size = new System.Drawing.Size(182, 20);
            this.txt_linea1_desc.TabIndex = 462;
            this.txt_linea1_desc.TabStop = false;
            this.txt_linea1_desc.Tag = null;
            this.txt_linea1_desc.TextDetached = true;
            this.txt_linea1_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea1_desc.WordWrap = false;
            // 
            // txt_linea1
            // 
            this.txt_linea1.AcceptsEscape = false;
            this.txt_linea1.AutoSize = false;
            this.txt_linea1.BackColor = System.Drawing.Color.White;
            this.txt_linea1.CustomFormat = "0";
            this.txt_linea1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea1.DisplayFormat.CustomFormat = "0";
            this.txt_linea1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_linea1.EditFormat.CustomFormat = "#########";
            this.txt_linea1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_linea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea1.Location = new System.Drawing.Point(104, 244);
            this.txt_linea1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea1.MaxLength = 9;
            this.txt_linea1.Name = "txt_linea1";
            this.txt_linea1.NullText = "0";
            this.txt_linea1.Size = new System.Drawing.Size(46, 20);
            this.txt_linea1.TabIndex = 8;
            this.txt_linea1.Tag = null;
            this.txt_linea1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_linea1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea1_KeyDown);
            this.txt_linea1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_linea1_Validating);
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(4, 244);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 20);
            this.label7.TabIndex = 464;
            this.label7.Text = "Línea:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_linea2_desc
            // 
            this.txt_linea2_desc.AcceptsEscape = false;
            this.txt_linea2_desc.AutoSize = false;
            this.txt_linea2_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_linea2_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_linea2_desc.DateTimeInput = false;
            this.txt_linea2_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea2_desc.Enabled = false;
            this.txt_linea2_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea2_desc.Location = new System.Drawing.Point(521, 244);
            this.txt_linea2_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea2_desc.MaxLength = 240;
            this.txt_linea2_desc.Name = "txt_linea2_desc";
            this.txt_linea2_desc.NumericInput = false;
            this.txt_linea2_desc.ReadOnly = true;
            this.txt_linea2_desc.Size = new System.Drawing.Size(182, 20);
            this.txt_linea2_desc.TabIndex = 465;
            this.txt_linea2_desc.TabStop = false;
            this.txt_linea2_desc.Tag = null;
            this.txt_linea2_desc.TextDetached = true;
            this.txt_linea2_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea2_desc.WordWrap = false;
            // 
            // txt_linea2
            // 
            this.txt_linea2.AcceptsEscape = false;
            this.txt_linea2.AutoSize = false;
            this.txt_linea2.BackColor = System.Drawing.Color.White;
            this.txt_linea2.CustomFormat = "0";
            this.txt_linea2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea2.DisplayFormat.CustomFormat = "0";
            this.txt_linea2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_linea2.EditFormat.CustomFormat = "#########";
            this.txt_linea2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd));
            this.txt_linea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea2.Location = new System.Drawing.Point(470, 244);
            this.txt_linea2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea2.MaxLength = 9;
            this.txt_linea2.Name = "txt_linea2";
            this.txt_linea2.NullText = "0";
            this.txt_linea2.Size = new System.Drawing.Size(46, 20);
            this.txt_linea2.TabIndex = 9;
            this.txt_linea2.Tag = null;
            this.txt_linea2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_linea2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea2_KeyDown);
            this.txt_linea2.Validating += new System.ComponentModel.CancelEventHandler(this.txt_linea2_Validating);
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(370, 244);
            this.label10.Margin = new System.Windows.Forms.Padding(2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 20);
            this.label10.TabIndex = 467;
            this.label10.Text = "Línea:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_clientforzdat
            // 
            this.switch_clientforzdat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_clientforzdat.Location = new System.Drawing.Point(132, 299);
            this.switch_clientforzdat.Name = "switch_clientforzdat";
            this.switch_clientforzdat.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_clientforzdat.TextOff = "NO";
            this.switch_clientforzdat.OffTextColor = System.Drawing.Color.Gray;
            this.switch_clientforzdat.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_clientforzdat.TextOn = "SI";
            this.switch_clientforzdat.OnTextColor = System.Drawing.Color.Black;
            this.switch_clientforzdat.Size = new System.Drawing.Size(60, 20);
            this.switch_clientforzdat.TabIndex = 11;
            this.switch_clientforzdat.CheckedChanged += new System.EventHandler(this.switch_clientforzdat_ValueChanged);
            this.switch_clientforzdat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(4, 299);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 20);
            this.label8.TabIndex = 469;
            this.label8.Text = "Forzar datos de cliente:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_clientincluir
            // 
            this.switch_clientincluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_clientincluir.Location = new System.Drawing.Point(132, 323);
            this.switch_clientincluir.Name = "switch_clientincluir";
            this.switch_clientincluir.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_clientincluir.TextOff = "NO";
            this.switch_clientincluir.OffTextColor = System.Drawing.Color.Gray;
            this.switch_clientincluir.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_clientincluir.TextOn = "SI";
            this.switch_clientincluir.OnTextColor = System.Drawing.Color.Black;
            this.switch_clientincluir.Size = new System.Drawing.Size(60, 20);
            this.switch_clientincluir.TabIndex = 12;
            this.switch_clientincluir.CheckedChanged += new System.EventHandler(this.switch_clientincluir_ValueChanged);
            this.switch_clientincluir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(4, 323);
            this.label14.Margin = new System.Windows.Forms.Padding(2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(123, 20);
            this.label14.TabIndex = 471;
            this.label14.Text = "Incluir datos de cliente:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_forzardatoscliente
            // 
            this.label_forzardatoscliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label_forzardatoscliente.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_forzardatoscliente.Location = new System.Drawing.Point(197, 299);
            this.label_forzardatoscliente.Margin = new System.Windows.Forms.Padding(2);
            this.label_forzardatoscliente.Name = "label_forzardatoscliente";
            this.label_forzardatoscliente.Size = new System.Drawing.Size(270, 20);
            this.label_forzardatoscliente.TabIndex = 472;
            this.label_forzardatoscliente.Text = "Los cupones NO serán emitidos a Consumidor Final";
            this.label_forzardatoscliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_forzardatoscliente.Visible = false;
            // 
            // fact_mant_cupones_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(740, 412);
            this.Controls.Add(this.label_forzardatoscliente);
            this.Controls.Add(this.switch_clientincluir);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.switch_clientforzdat);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_linea2_desc);
            this.Controls.Add(this.txt_linea2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_linea1_desc);
            this.Controls.Add(this.txt_linea1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_leyenda2);
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_campania);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.combo_tipocupon);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.switch_activo);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txt_leyenda1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.txt_valormin);
            this.Controls.Add(this.txt_fechainicio);
            this.Controls.Add(this.Label20);
            this.Controls.Add(this.label_valor1);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_fechafinal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_mant_cupones_data";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datos de cupon y sorteo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxp_mant_proveedores_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxp_mant_proveedores_data_FormClosed);
            this.Load += new System.EventHandler(this.cxp_mant_proveedores_data_Load);
            this.Shown += new System.EventHandler(this.fact_mant_descuentos_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxp_mant_proveedores_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechafinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechainicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valormin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_leyenda1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipocupon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_campania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_leyenda2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea1_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea2_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea2)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Label label_valor1;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1DateEdit txt_fechafinal;
        internal C1.Win.C1Input.C1DateEdit txt_fechainicio;
        internal C1.Win.C1Input.C1NumericEdit txt_valormin;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1TextBox txt_leyenda1;
        internal tormerix.sam_switch switch_activo;
        internal System.Windows.Forms.Label label17;
        internal C1.Win.C1List.C1Combo combo_tipocupon;
        internal System.Windows.Forms.Label label12;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_campania;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal C1.Win.C1Input.C1TextBox txt_leyenda2;
        internal C1.Win.C1Input.C1TextBox txt_linea1_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_linea1;
        internal System.Windows.Forms.Label label7;
        internal C1.Win.C1Input.C1TextBox txt_linea2_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_linea2;
        internal System.Windows.Forms.Label label10;
        internal tormerix.sam_switch switch_clientforzdat;
        internal System.Windows.Forms.Label label8;
        internal tormerix.sam_switch switch_clientincluir;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.Label label_forzardatoscliente;
    }
}
