namespace sam3_api
{
    partial class rol_mant_sueldos_data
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_mant_sueldos_data));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label31 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_nombrecompleto = new C1.Win.C1Input.C1TextBox();
            this.combo_horario = new C1.Win.C1List.C1Combo();
            this.txt_fechaingr = new C1.Win.C1Input.C1DateEdit();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.switch_rol = new tormerix.sam_switch();
            this.txt_periodo = new C1.Win.C1Input.C1NumericEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.Label21 = new System.Windows.Forms.Label();
            this.combo_tipoempl = new C1.Win.C1List.C1Combo();
            this.switch_jornal = new tormerix.sam_switch();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_sueldo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_incsitgeo = new C1.Win.C1Input.C1NumericEdit();
            this.switch_antbenef = new tormerix.sam_switch();
            this.label11 = new System.Windows.Forms.Label();
            this.switch_beneficio = new tormerix.sam_switch();
            this.label15 = new System.Windows.Forms.Label();
            this.combo_fondo = new C1.Win.C1List.C1Combo();
            this.combo_13er = new C1.Win.C1List.C1Combo();
            this.combo_14to = new C1.Win.C1List.C1Combo();
            this.txt_anticsueldo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_codreloj = new C1.Win.C1Input.C1TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_fechaegr = new C1.Win.C1Input.C1DateEdit();
            this.switch_cobertconyuge = new tormerix.sam_switch();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombrecompleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_horario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaingr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoempl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sueldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incsitgeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_fondo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_13er)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_14to)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anticsueldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codreloj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaegr)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(609, 1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(83, 73);
            this.loadcircle.TabIndex = 384;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // Label31
            // 
            this.Label31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label31.Location = new System.Drawing.Point(6, 265);
            this.Label31.Margin = new System.Windows.Forms.Padding(2);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(105, 20);
            this.Label31.TabIndex = 383;
            this.Label31.Text = "Fecha Ingreso:";
            this.Label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label18
            // 
            this.Label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label18.Location = new System.Drawing.Point(346, 5);
            this.Label18.Margin = new System.Windows.Forms.Padding(2);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(93, 20);
            this.Label18.TabIndex = 370;
            this.Label18.Text = "Sucursal:";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label17
            // 
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.Location = new System.Drawing.Point(346, 192);
            this.Label17.Margin = new System.Windows.Forms.Padding(2);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(101, 20);
            this.Label17.TabIndex = 369;
            this.Label17.Text = "Fondo reserva:";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label16
            // 
            this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.Location = new System.Drawing.Point(6, 72);
            this.Label16.Margin = new System.Windows.Forms.Padding(2);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(105, 20);
            this.Label16.TabIndex = 364;
            this.Label16.Text = "Incluir en rol:";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new System.Drawing.Point(346, 216);
            this.Label12.Margin = new System.Windows.Forms.Padding(2);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(101, 20);
            this.Label12.TabIndex = 363;
            this.Label12.Text = "14to sueldo:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label13
            // 
            this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.Location = new System.Drawing.Point(6, 241);
            this.Label13.Margin = new System.Windows.Forms.Padding(2);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(105, 20);
            this.Label13.TabIndex = 362;
            this.Label13.Text = "% Anticipo:";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(6, 216);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(105, 20);
            this.Label14.TabIndex = 361;
            this.Label14.Text = "13er sueldo:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(6, 120);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(105, 20);
            this.Label4.TabIndex = 355;
            this.Label4.Text = "Horario:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(6, 29);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(105, 20);
            this.Label2.TabIndex = 354;
            this.Label2.Text = "Nombre:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(6, 5);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(105, 20);
            this.Label1.TabIndex = 353;
            this.Label1.Text = "Número:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.EditFormat.CustomFormat = "#########";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(117, 5);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.Size = new System.Drawing.Size(64, 20);
            this.txt_numero.TabIndex = 0;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_numero.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_nombrecompleto
            // 
            this.txt_nombrecompleto.AcceptsEscape = false;
            this.txt_nombrecompleto.AutoSize = false;
            this.txt_nombrecompleto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_nombrecompleto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombrecompleto.DateTimeInput = false;
            this.txt_nombrecompleto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_nombrecompleto.Enabled = false;
            this.txt_nombrecompleto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombrecompleto.Location = new System.Drawing.Point(117, 29);
            this.txt_nombrecompleto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_nombrecompleto.MaxLength = 120;
            this.txt_nombrecompleto.Name = "txt_nombrecompleto";
            this.txt_nombrecompleto.NumericInput = false;
            this.txt_nombrecompleto.ReadOnly = true;
            this.txt_nombrecompleto.Size = new System.Drawing.Size(565, 20);
            this.txt_nombrecompleto.TabIndex = 2;
            this.txt_nombrecompleto.TabStop = false;
            this.txt_nombrecompleto.Tag = null;
            this.txt_nombrecompleto.TextDetached = true;
            this.txt_nombrecompleto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_nombrecompleto.WordWrap = false;
            this.txt_nombrecompleto.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_nombrecompleto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_horario
            // 
            this.combo_horario.AllowSort = false;
            this.combo_horario.AutoCompletion = true;
            this.combo_horario.AutoDropDown = true;
            this.combo_horario.AutoSize = false;
            this.combo_horario.Caption = "";
            this.combo_horario.CaptionHeight = 0;
            this.combo_horario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_horario.ColumnCaptionHeight = 17;
            this.combo_horario.ColumnFooterHeight = 17;
            this.combo_horario.ColumnHeaders = false;
            this.combo_horario.ContentHeight = 14;
            this.combo_horario.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_horario.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_horario.ExtendRightColumn = true;
            this.combo_horario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_horario.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_horario.Images"))));
            this.combo_horario.ItemHeight = 15;
            this.combo_horario.LimitToList = true;
            this.combo_horario.Location = new System.Drawing.Point(117, 120);
            this.combo_horario.Margin = new System.Windows.Forms.Padding(2);
            this.combo_horario.MatchEntryTimeout = ((long)(2000));
            this.combo_horario.MaxDropDownItems = ((short)(10));
            this.combo_horario.MaxLength = 32767;
            this.combo_horario.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_horario.Name = "combo_horario";
            this.combo_horario.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_horario.Size = new System.Drawing.Size(111, 20);
            this.combo_horario.TabIndex = 6;
            this.combo_horario.RowChange += new System.EventHandler(this.combo_documento_RowChange);
            this.combo_horario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_horario.PropBag = resources.GetString("combo_horario.PropBag");
            // 
            // txt_fechaingr
            // 
            this.txt_fechaingr.AutoSize = false;
            this.txt_fechaingr.BackColor = System.Drawing.Color.White;
            this.txt_fechaingr.Calendar.DayNameLength = 1;
            this.txt_fechaingr.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechaingr.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechaingr.EditMask = "##/##/####";
            this.txt_fechaingr.EmptyAsNull = true;
            this.txt_fechaingr.ExitOnLastChar = true;
            this.txt_fechaingr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechaingr.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechaingr.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechaingr.Location = new System.Drawing.Point(117, 265);
            this.txt_fechaingr.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechaingr.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechaingr.Name = "txt_fechaingr";
            this.txt_fechaingr.Size = new System.Drawing.Size(102, 20);
            this.txt_fechaingr.TabIndex = 18;
            this.txt_fechaingr.Tag = null;
            this.txt_fechaingr.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fechaingr.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechaingr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fechaingr.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(387, 310);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 23;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(193, 310);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 22;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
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
            this.txt_sucursal_desc.Location = new System.Drawing.Point(486, 5);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(162, 20);
            this.txt_sucursal_desc.TabIndex = 409;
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
            this.txt_sucursal.DisabledForeColor = System.Drawing.Color.Black;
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
            this.txt_sucursal.Location = new System.Drawing.Point(443, 5);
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
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // switch_rol
            // 
            this.switch_rol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_rol.Location = new System.Drawing.Point(117, 72);
            this.switch_rol.Name = "switch_rol";
            this.switch_rol.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_rol.TextOff = "NO";
            this.switch_rol.OffTextColor = System.Drawing.Color.Gray;
            this.switch_rol.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_rol.TextOn = "SI";
            this.switch_rol.OnTextColor = System.Drawing.Color.Black;
            this.switch_rol.Size = new System.Drawing.Size(52, 20);
            this.switch_rol.TabIndex = 3;
            this.switch_rol.CheckedChanged += new System.EventHandler(this.switch_rol_ValueChanged);
            this.switch_rol.Click += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // txt_periodo
            // 
            this.txt_periodo.AcceptsEscape = false;
            this.txt_periodo.AutoSize = false;
            this.txt_periodo.BackColor = System.Drawing.Color.White;
            this.txt_periodo.CustomFormat = "0";
            this.txt_periodo.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            this.txt_periodo.DisplayFormat.CustomFormat = "0 ";
            this.txt_periodo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_periodo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_periodo.EditFormat.CustomFormat = "##";
            this.txt_periodo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_periodo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_periodo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_periodo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_periodo.Location = new System.Drawing.Point(454, 120);
            this.txt_periodo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_periodo.MaxLength = 9;
            this.txt_periodo.Name = "txt_periodo";
            this.txt_periodo.NullText = "0";
            this.txt_periodo.Size = new System.Drawing.Size(39, 20);
            this.txt_periodo.TabIndex = 7;
            this.txt_periodo.Tag = null;
            this.txt_periodo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_periodo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_periodo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_periodo.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(346, 241);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 20);
            this.label3.TabIndex = 423;
            this.label3.Text = "Código de reloj:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label21
            // 
            this.Label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label21.Location = new System.Drawing.Point(6, 96);
            this.Label21.Margin = new System.Windows.Forms.Padding(2);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(105, 20);
            this.Label21.TabIndex = 425;
            this.Label21.Text = "Tipo empleado:";
            this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipoempl
            // 
            this.combo_tipoempl.AllowSort = false;
            this.combo_tipoempl.AutoCompletion = true;
            this.combo_tipoempl.AutoDropDown = true;
            this.combo_tipoempl.AutoSize = false;
            this.combo_tipoempl.Caption = "";
            this.combo_tipoempl.CaptionHeight = 0;
            this.combo_tipoempl.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipoempl.ColumnCaptionHeight = 16;
            this.combo_tipoempl.ColumnFooterHeight = 16;
            this.combo_tipoempl.ColumnHeaders = false;
            this.combo_tipoempl.ContentHeight = 14;
            this.combo_tipoempl.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipoempl.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipoempl.ExtendRightColumn = true;
            this.combo_tipoempl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipoempl.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoempl.Images"))));
            this.combo_tipoempl.ItemHeight = 15;
            this.combo_tipoempl.LimitToList = true;
            this.combo_tipoempl.Location = new System.Drawing.Point(117, 96);
            this.combo_tipoempl.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipoempl.MatchEntryTimeout = ((long)(2000));
            this.combo_tipoempl.MaxDropDownItems = ((short)(10));
            this.combo_tipoempl.MaxLength = 32767;
            this.combo_tipoempl.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipoempl.Name = "combo_tipoempl";
            this.combo_tipoempl.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipoempl.Size = new System.Drawing.Size(144, 20);
            this.combo_tipoempl.TabIndex = 5;
            this.combo_tipoempl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipoempl.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
            this.combo_tipoempl.PropBag = resources.GetString("combo_tipoempl.PropBag");
            // 
            // switch_jornal
            // 
            this.switch_jornal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_jornal.Location = new System.Drawing.Point(454, 72);
            this.switch_jornal.Name = "switch_jornal";
            this.switch_jornal.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_jornal.TextOff = "NO";
            this.switch_jornal.OffTextColor = System.Drawing.Color.Gray;
            this.switch_jornal.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_jornal.TextOn = "SI";
            this.switch_jornal.OnTextColor = System.Drawing.Color.Black;
            this.switch_jornal.Size = new System.Drawing.Size(52, 20);
            this.switch_jornal.TabIndex = 4;
            this.switch_jornal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            this.switch_jornal.Click += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(346, 72);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 20);
            this.label5.TabIndex = 427;
            this.label5.Text = "Incluir en jornal:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(346, 120);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 20);
            this.label8.TabIndex = 429;
            this.label8.Text = "Periodo:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(346, 144);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 20);
            this.label9.TabIndex = 431;
            this.label9.Text = "Increm. sit. geo %:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(6, 144);
            this.label10.Margin = new System.Windows.Forms.Padding(2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 20);
            this.label10.TabIndex = 430;
            this.label10.Text = "Sueldo:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sueldo
            // 
            this.txt_sueldo.AcceptsEscape = false;
            this.txt_sueldo.AutoSize = false;
            this.txt_sueldo.BackColor = System.Drawing.Color.White;
            this.txt_sueldo.CustomFormat = "0.00";
            this.txt_sueldo.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            this.txt_sueldo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_sueldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sueldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sueldo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_sueldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sueldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sueldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sueldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sueldo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sueldo.Location = new System.Drawing.Point(117, 144);
            this.txt_sueldo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sueldo.Name = "txt_sueldo";
            this.txt_sueldo.NullText = "0";
            this.txt_sueldo.Size = new System.Drawing.Size(95, 20);
            this.txt_sueldo.TabIndex = 8;
            this.txt_sueldo.Tag = null;
            this.txt_sueldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sueldo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sueldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sueldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sueldo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_sueldo.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // txt_incsitgeo
            // 
            this.txt_incsitgeo.AcceptsEscape = false;
            this.txt_incsitgeo.AutoSize = false;
            this.txt_incsitgeo.BackColor = System.Drawing.Color.White;
            this.txt_incsitgeo.CustomFormat = "0.00";
            this.txt_incsitgeo.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            this.txt_incsitgeo.DisplayFormat.CustomFormat = "0.00";
            this.txt_incsitgeo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_incsitgeo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_incsitgeo.EditFormat.CustomFormat = "##0.00";
            this.txt_incsitgeo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_incsitgeo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_incsitgeo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_incsitgeo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_incsitgeo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_incsitgeo.Location = new System.Drawing.Point(454, 144);
            this.txt_incsitgeo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_incsitgeo.Name = "txt_incsitgeo";
            this.txt_incsitgeo.NullText = "0";
            this.txt_incsitgeo.Size = new System.Drawing.Size(58, 20);
            this.txt_incsitgeo.TabIndex = 9;
            this.txt_incsitgeo.Tag = null;
            this.txt_incsitgeo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_incsitgeo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_incsitgeo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_incsitgeo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_incsitgeo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_incsitgeo.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // switch_antbenef
            // 
            this.switch_antbenef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_antbenef.Location = new System.Drawing.Point(454, 168);
            this.switch_antbenef.Name = "switch_antbenef";
            this.switch_antbenef.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_antbenef.TextOff = "NO";
            this.switch_antbenef.OffTextColor = System.Drawing.Color.Gray;
            this.switch_antbenef.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_antbenef.TextOn = "SI";
            this.switch_antbenef.OnTextColor = System.Drawing.Color.Black;
            this.switch_antbenef.Size = new System.Drawing.Size(52, 20);
            this.switch_antbenef.TabIndex = 11;
            this.switch_antbenef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            this.switch_antbenef.Click += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(346, 168);
            this.label11.Margin = new System.Windows.Forms.Padding(2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 20);
            this.label11.TabIndex = 437;
            this.label11.Text = "Anticipar benefic.:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_beneficio
            // 
            this.switch_beneficio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_beneficio.Location = new System.Drawing.Point(117, 168);
            this.switch_beneficio.Name = "switch_beneficio";
            this.switch_beneficio.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_beneficio.TextOff = "NO";
            this.switch_beneficio.OffTextColor = System.Drawing.Color.Gray;
            this.switch_beneficio.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_beneficio.TextOn = "SI";
            this.switch_beneficio.OnTextColor = System.Drawing.Color.Black;
            this.switch_beneficio.Size = new System.Drawing.Size(52, 20);
            this.switch_beneficio.TabIndex = 10;
            this.switch_beneficio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            this.switch_beneficio.Click += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(6, 168);
            this.label15.Margin = new System.Windows.Forms.Padding(2);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(105, 20);
            this.label15.TabIndex = 435;
            this.label15.Text = "Pagar beneficios:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_fondo
            // 
            this.combo_fondo.AllowSort = false;
            this.combo_fondo.AutoCompletion = true;
            this.combo_fondo.AutoDropDown = true;
            this.combo_fondo.AutoSize = false;
            this.combo_fondo.Caption = "";
            this.combo_fondo.CaptionHeight = 0;
            this.combo_fondo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_fondo.ColumnCaptionHeight = 16;
            this.combo_fondo.ColumnFooterHeight = 16;
            this.combo_fondo.ColumnHeaders = false;
            this.combo_fondo.ContentHeight = 14;
            this.combo_fondo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_fondo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_fondo.ExtendRightColumn = true;
            this.combo_fondo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_fondo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_fondo.Images"))));
            this.combo_fondo.ItemHeight = 15;
            this.combo_fondo.LimitToList = true;
            this.combo_fondo.Location = new System.Drawing.Point(454, 192);
            this.combo_fondo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_fondo.MatchEntryTimeout = ((long)(2000));
            this.combo_fondo.MaxDropDownItems = ((short)(10));
            this.combo_fondo.MaxLength = 32767;
            this.combo_fondo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_fondo.Name = "combo_fondo";
            this.combo_fondo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_fondo.Size = new System.Drawing.Size(144, 20);
            this.combo_fondo.TabIndex = 13;
            this.combo_fondo.RowChange += new System.EventHandler(this.combo_benef_RowChange);
            this.combo_fondo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_fondo.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
            this.combo_fondo.PropBag = resources.GetString("combo_fondo.PropBag");
            // 
            // combo_13er
            // 
            this.combo_13er.AllowSort = false;
            this.combo_13er.AutoCompletion = true;
            this.combo_13er.AutoDropDown = true;
            this.combo_13er.AutoSize = false;
            this.combo_13er.Caption = "";
            this.combo_13er.CaptionHeight = 0;
            this.combo_13er.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_13er.ColumnCaptionHeight = 16;
            this.combo_13er.ColumnFooterHeight = 16;
            this.combo_13er.ColumnHeaders = false;
            this.combo_13er.ContentHeight = 14;
            this.combo_13er.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_13er.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_13er.ExtendRightColumn = true;
            this.combo_13er.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_13er.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_13er.Images"))));
            this.combo_13er.ItemHeight = 15;
            this.combo_13er.LimitToList = true;
            this.combo_13er.Location = new System.Drawing.Point(117, 216);
            this.combo_13er.Margin = new System.Windows.Forms.Padding(2);
            this.combo_13er.MatchEntryTimeout = ((long)(2000));
            this.combo_13er.MaxDropDownItems = ((short)(10));
            this.combo_13er.MaxLength = 32767;
            this.combo_13er.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_13er.Name = "combo_13er";
            this.combo_13er.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_13er.Size = new System.Drawing.Size(144, 20);
            this.combo_13er.TabIndex = 14;
            this.combo_13er.RowChange += new System.EventHandler(this.combo_benef_RowChange);
            this.combo_13er.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_13er.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
            this.combo_13er.PropBag = resources.GetString("combo_13er.PropBag");
            // 
            // combo_14to
            // 
            this.combo_14to.AllowSort = false;
            this.combo_14to.AutoCompletion = true;
            this.combo_14to.AutoDropDown = true;
            this.combo_14to.AutoSize = false;
            this.combo_14to.Caption = "";
            this.combo_14to.CaptionHeight = 0;
            this.combo_14to.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_14to.ColumnCaptionHeight = 16;
            this.combo_14to.ColumnFooterHeight = 16;
            this.combo_14to.ColumnHeaders = false;
            this.combo_14to.ContentHeight = 14;
            this.combo_14to.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_14to.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_14to.ExtendRightColumn = true;
            this.combo_14to.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_14to.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_14to.Images"))));
            this.combo_14to.ItemHeight = 15;
            this.combo_14to.LimitToList = true;
            this.combo_14to.Location = new System.Drawing.Point(454, 216);
            this.combo_14to.Margin = new System.Windows.Forms.Padding(2);
            this.combo_14to.MatchEntryTimeout = ((long)(2000));
            this.combo_14to.MaxDropDownItems = ((short)(10));
            this.combo_14to.MaxLength = 32767;
            this.combo_14to.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_14to.Name = "combo_14to";
            this.combo_14to.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_14to.Size = new System.Drawing.Size(144, 20);
            this.combo_14to.TabIndex = 15;
            this.combo_14to.RowChange += new System.EventHandler(this.combo_benef_RowChange);
            this.combo_14to.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_14to.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
            this.combo_14to.PropBag = resources.GetString("combo_14to.PropBag");
            // 
            // txt_anticsueldo
            // 
            this.txt_anticsueldo.AcceptsEscape = false;
            this.txt_anticsueldo.AutoSize = false;
            this.txt_anticsueldo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_anticsueldo.CustomFormat = "0.00";
            this.txt_anticsueldo.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            this.txt_anticsueldo.DisplayFormat.CustomFormat = "0.00";
            this.txt_anticsueldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anticsueldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anticsueldo.EditFormat.CustomFormat = "##0.00";
            this.txt_anticsueldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anticsueldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anticsueldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anticsueldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anticsueldo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anticsueldo.Location = new System.Drawing.Point(117, 241);
            this.txt_anticsueldo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anticsueldo.Name = "txt_anticsueldo";
            this.txt_anticsueldo.NullText = "0";
            this.txt_anticsueldo.Size = new System.Drawing.Size(58, 20);
            this.txt_anticsueldo.TabIndex = 16;
            this.txt_anticsueldo.Tag = null;
            this.txt_anticsueldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_anticsueldo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_anticsueldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_anticsueldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anticsueldo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_anticsueldo.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // txt_codreloj
            // 
            this.txt_codreloj.AcceptsEscape = false;
            this.txt_codreloj.AutoSize = false;
            this.txt_codreloj.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codreloj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codreloj.Location = new System.Drawing.Point(454, 241);
            this.txt_codreloj.Margin = new System.Windows.Forms.Padding(2);
            this.txt_codreloj.MaxLength = 12;
            this.txt_codreloj.Name = "txt_codreloj";
            this.txt_codreloj.NumericInput = false;
            this.txt_codreloj.Size = new System.Drawing.Size(102, 20);
            this.txt_codreloj.TabIndex = 17;
            this.txt_codreloj.Tag = null;
            this.txt_codreloj.TextDetached = true;
            this.txt_codreloj.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_codreloj.WordWrap = false;
            this.txt_codreloj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_codreloj.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(346, 265);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 20);
            this.label6.TabIndex = 444;
            this.label6.Text = "Fecha salida:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechaegr
            // 
            this.txt_fechaegr.AutoSize = false;
            this.txt_fechaegr.BackColor = System.Drawing.Color.White;
            this.txt_fechaegr.Calendar.DayNameLength = 1;
            this.txt_fechaegr.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechaegr.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechaegr.EditMask = "##/##/####";
            this.txt_fechaegr.EmptyAsNull = true;
            this.txt_fechaegr.ExitOnLastChar = true;
            this.txt_fechaegr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechaegr.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechaegr.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechaegr.Location = new System.Drawing.Point(454, 265);
            this.txt_fechaegr.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechaegr.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechaegr.Name = "txt_fechaegr";
            this.txt_fechaegr.Size = new System.Drawing.Size(102, 20);
            this.txt_fechaegr.TabIndex = 19;
            this.txt_fechaegr.Tag = null;
            this.txt_fechaegr.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fechaegr.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechaegr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fechaegr.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // switch_cobertconyuge
            // 
            this.switch_cobertconyuge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_cobertconyuge.Location = new System.Drawing.Point(117, 192);
            this.switch_cobertconyuge.Name = "switch_cobertconyuge";
            this.switch_cobertconyuge.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_cobertconyuge.TextOff = "NO";
            this.switch_cobertconyuge.OffTextColor = System.Drawing.Color.Gray;
            this.switch_cobertconyuge.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_cobertconyuge.TextOn = "SI";
            this.switch_cobertconyuge.OnTextColor = System.Drawing.Color.Black;
            this.switch_cobertconyuge.Size = new System.Drawing.Size(52, 20);
            this.switch_cobertconyuge.TabIndex = 12;
            this.switch_cobertconyuge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            this.switch_cobertconyuge.Click += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(6, 192);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 20);
            this.label7.TabIndex = 446;
            this.label7.Text = "Cobertura cónyuge:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rol_mant_sueldos_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 354);
            this.Controls.Add(this.switch_cobertconyuge);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_fechaegr);
            this.Controls.Add(this.txt_codreloj);
            this.Controls.Add(this.txt_anticsueldo);
            this.Controls.Add(this.combo_14to);
            this.Controls.Add(this.combo_13er);
            this.Controls.Add(this.combo_fondo);
            this.Controls.Add(this.switch_antbenef);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.switch_beneficio);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txt_incsitgeo);
            this.Controls.Add(this.txt_sueldo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.switch_jornal);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Label21);
            this.Controls.Add(this.combo_tipoempl);
            this.Controls.Add(this.txt_periodo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.switch_rol);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label31);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.txt_nombrecompleto);
            this.Controls.Add(this.combo_horario);
            this.Controls.Add(this.txt_fechaingr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rol_mant_sueldos_data";
            this.ShowInTaskbar = false;
            this.Text = "Datos de sueldo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_mant_clientes_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_mant_clientes_data_FormClosed);
            this.Load += new System.EventHandler(this.cxc_mant_clientes_data_Load);
            this.Shown += new System.EventHandler(this.cxc_mant_clientes_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_mant_clientes_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombrecompleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_horario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaingr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoempl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sueldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_incsitgeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_fondo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_13er)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_14to)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anticsueldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codreloj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaegr)).EndInit();
            this.ResumeLayout(false);

        }

        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label31;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal C1.Win.C1Input.C1TextBox txt_nombrecompleto;
        internal C1.Win.C1List.C1Combo combo_horario;
        internal C1.Win.C1Input.C1DateEdit txt_fechaingr;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal tormerix.sam_switch switch_rol;
        internal C1.Win.C1Input.C1NumericEdit txt_periodo;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label Label21;
        internal C1.Win.C1List.C1Combo combo_tipoempl;
        internal tormerix.sam_switch switch_jornal;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label10;
        internal C1.Win.C1Input.C1NumericEdit txt_sueldo;
        internal C1.Win.C1Input.C1NumericEdit txt_incsitgeo;
        internal tormerix.sam_switch switch_antbenef;
        internal System.Windows.Forms.Label label11;
        internal tormerix.sam_switch switch_beneficio;
        internal System.Windows.Forms.Label label15;
        internal C1.Win.C1List.C1Combo combo_fondo;
        internal C1.Win.C1List.C1Combo combo_13er;
        internal C1.Win.C1List.C1Combo combo_14to;
        internal C1.Win.C1Input.C1NumericEdit txt_anticsueldo;
        internal C1.Win.C1Input.C1TextBox txt_codreloj;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1DateEdit txt_fechaegr;
        internal tormerix.sam_switch switch_cobertconyuge;
        internal System.Windows.Forms.Label label7;
    }
}
