namespace sam3_api
{
    partial class cont_rep_movimientos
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_rep_movimientos));
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.txt_descripcion2 = new C1.Win.C1Input.C1TextBox();
            this.txt_cuenta2 = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion1 = new C1.Win.C1Input.C1TextBox();
            this.txt_cuenta1 = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.label_mensaje = new System.Windows.Forms.Label();
            this.ProgressBarX1 = new tormerix.sam_progress();
            this.txt_pid = new C1.Win.C1Input.C1TextBox();
            this.label_pid = new System.Windows.Forms.Label();
            this.timer_percent = new System.Windows.Forms.Timer(this.components);
            this.label_observacion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pid)).BeginInit();
            this.SuspendLayout();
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
            this.combo_sucursal.ContentHeight = 14;
            this.combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sucursal.DropdownPosition = ((C1.Win.C1List.DropdownPositionEnum)(3));
            this.combo_sucursal.DropDownWidth = 220;
            this.combo_sucursal.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(96, 60);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(225, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 4;
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // txt_descripcion2
            // 
            this.txt_descripcion2.AcceptsEscape = false;
            this.txt_descripcion2.AutoSize = false;
            this.txt_descripcion2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descripcion2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion2.DateTimeInput = false;
            this.txt_descripcion2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion2.Enabled = false;
            this.txt_descripcion2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion2.Location = new System.Drawing.Point(236, 36);
            this.txt_descripcion2.Margin = new System.Windows.Forms.Padding(1);
            this.txt_descripcion2.MaxLength = 240;
            this.txt_descripcion2.Name = "txt_descripcion2";
            this.txt_descripcion2.NumericInput = false;
            this.txt_descripcion2.ReadOnly = true;
            this.txt_descripcion2.Size = new System.Drawing.Size(324, 20);
            this.txt_descripcion2.TabIndex = 3;
            this.txt_descripcion2.TabStop = false;
            this.txt_descripcion2.Tag = null;
            this.txt_descripcion2.TextDetached = true;
            this.txt_descripcion2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion2.WordWrap = false;
            // 
            // txt_cuenta2
            // 
            this.txt_cuenta2.AcceptsEscape = false;
            this.txt_cuenta2.AutoSize = false;
            this.txt_cuenta2.BackColor = System.Drawing.Color.White;
            this.txt_cuenta2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta2.DateTimeInput = false;
            this.txt_cuenta2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta2.Location = new System.Drawing.Point(96, 36);
            this.txt_cuenta2.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cuenta2.MaxLength = 17;
            this.txt_cuenta2.Name = "txt_cuenta2";
            this.txt_cuenta2.NumericInput = false;
            this.txt_cuenta2.Size = new System.Drawing.Size(136, 20);
            this.txt_cuenta2.TabIndex = 2;
            this.txt_cuenta2.Tag = null;
            this.txt_cuenta2.TextDetached = true;
            this.txt_cuenta2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta2.WordWrap = false;
            this.txt_cuenta2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta2_KeyDown);
            this.txt_cuenta2.Validated += new System.EventHandler(this.txt_cuenta2_Validated);
            // 
            // txt_descripcion1
            // 
            this.txt_descripcion1.AcceptsEscape = false;
            this.txt_descripcion1.AutoSize = false;
            this.txt_descripcion1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descripcion1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion1.DateTimeInput = false;
            this.txt_descripcion1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion1.Enabled = false;
            this.txt_descripcion1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion1.Location = new System.Drawing.Point(236, 12);
            this.txt_descripcion1.Margin = new System.Windows.Forms.Padding(1);
            this.txt_descripcion1.MaxLength = 240;
            this.txt_descripcion1.Name = "txt_descripcion1";
            this.txt_descripcion1.NumericInput = false;
            this.txt_descripcion1.ReadOnly = true;
            this.txt_descripcion1.Size = new System.Drawing.Size(324, 20);
            this.txt_descripcion1.TabIndex = 1;
            this.txt_descripcion1.TabStop = false;
            this.txt_descripcion1.Tag = null;
            this.txt_descripcion1.TextDetached = true;
            this.txt_descripcion1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion1.WordWrap = false;
            // 
            // txt_cuenta1
            // 
            this.txt_cuenta1.AcceptsEscape = false;
            this.txt_cuenta1.AutoSize = false;
            this.txt_cuenta1.BackColor = System.Drawing.Color.White;
            this.txt_cuenta1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta1.DateTimeInput = false;
            this.txt_cuenta1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta1.Location = new System.Drawing.Point(96, 12);
            this.txt_cuenta1.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cuenta1.MaxLength = 17;
            this.txt_cuenta1.Name = "txt_cuenta1";
            this.txt_cuenta1.NumericInput = false;
            this.txt_cuenta1.Size = new System.Drawing.Size(136, 20);
            this.txt_cuenta1.TabIndex = 0;
            this.txt_cuenta1.Tag = null;
            this.txt_cuenta1.TextDetached = true;
            this.txt_cuenta1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta1.WordWrap = false;
            this.txt_cuenta1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta1_KeyDown);
            this.txt_cuenta1.Validated += new System.EventHandler(this.txt_cuenta1_Validated);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(506, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(67, 62);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(200, 84);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 352;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(12, 84);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(78, 20);
            this.Label6.TabIndex = 351;
            this.Label6.Text = "Fecha:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(230, 84);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 6;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(96, 84);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 5;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
            this.combo_impresora.Location = new System.Drawing.Point(96, 112);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 7;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(12, 112);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(78, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(12, 60);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(78, 20);
            this.Label3.TabIndex = 349;
            this.Label3.Text = "Sucursal:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(12, 36);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(78, 20);
            this.Label2.TabIndex = 348;
            this.Label2.Text = "Cuenta final:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(12, 12);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(78, 20);
            this.Label1.TabIndex = 347;
            this.Label1.Text = "Cuenta inicial:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(141, 208);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Size = new System.Drawing.Size(87, 32);
            this.cmd_imprimir.TabIndex = 15;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(336, 208);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(83, 32);
            this.cmd_cerrar.TabIndex = 16;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // label_mensaje
            // 
            this.label_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensaje.ForeColor = System.Drawing.Color.Black;
            this.label_mensaje.Location = new System.Drawing.Point(11, 137);
            this.label_mensaje.Margin = new System.Windows.Forms.Padding(2);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(550, 20);
            this.label_mensaje.TabIndex = 443;
            this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProgressBarX1
            // 
            this.ProgressBarX1.Location = new System.Drawing.Point(116, 176);
            this.ProgressBarX1.Margin = new System.Windows.Forms.Padding(2);
            this.ProgressBarX1.Name = "ProgressBarX1";
            this.ProgressBarX1.Size = new System.Drawing.Size(331, 19);
            this.ProgressBarX1.TabIndex = 444;
            this.ProgressBarX1.TabStop = false;
            this.ProgressBarX1.Text = "ProgressBarX1";
            // 
            // txt_pid
            // 
            this.txt_pid.AcceptsEscape = false;
            this.txt_pid.AutoSize = false;
            this.txt_pid.BackColor = System.Drawing.SystemColors.Control;
            this.txt_pid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pid.DateTimeInput = false;
            this.txt_pid.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pid.Enabled = false;
            this.txt_pid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pid.Location = new System.Drawing.Point(487, 73);
            this.txt_pid.Margin = new System.Windows.Forms.Padding(2);
            this.txt_pid.MaxLength = 240;
            this.txt_pid.Name = "txt_pid";
            this.txt_pid.NumericInput = false;
            this.txt_pid.Size = new System.Drawing.Size(78, 20);
            this.txt_pid.TabIndex = 446;
            this.txt_pid.Tag = null;
            this.txt_pid.TextDetached = true;
            this.txt_pid.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_pid.WordWrap = false;
            // 
            // label_pid
            // 
            this.label_pid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_pid.Location = new System.Drawing.Point(393, 72);
            this.label_pid.Margin = new System.Windows.Forms.Padding(2);
            this.label_pid.Name = "label_pid";
            this.label_pid.Size = new System.Drawing.Size(89, 20);
            this.label_pid.TabIndex = 445;
            this.label_pid.Text = "Proceso ID:";
            this.label_pid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer_percent
            // 
            this.timer_percent.Interval = 2000;
            this.timer_percent.Tick += new System.EventHandler(this.timer_percent_Tick);
            // 
            // label_observacion
            // 
            this.label_observacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_observacion.Location = new System.Drawing.Point(11, 158);
            this.label_observacion.Margin = new System.Windows.Forms.Padding(2);
            this.label_observacion.Name = "label_observacion";
            this.label_observacion.Size = new System.Drawing.Size(550, 14);
            this.label_observacion.TabIndex = 447;
            this.label_observacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cont_rep_movimientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 248);
            this.Controls.Add(this.label_observacion);
            this.Controls.Add(this.txt_pid);
            this.Controls.Add(this.label_pid);
            this.Controls.Add(this.ProgressBarX1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_mensaje);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.txt_descripcion2);
            this.Controls.Add(this.txt_cuenta2);
            this.Controls.Add(this.txt_descripcion1);
            this.Controls.Add(this.txt_cuenta1);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cont_rep_movimientos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contab: Movimientos de cuentas (Mayores)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_rep_movimientos_FormClosed);
            this.Load += new System.EventHandler(this.cont_rep_movimientos_Load);
            this.Shown += new System.EventHandler(this.cont_rep_movimientos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cont_rep_movimientos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pid)).EndInit();
            this.ResumeLayout(false);

        }

        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_descripcion2;
        internal C1.Win.C1Input.C1TextBox txt_cuenta2;
        internal C1.Win.C1Input.C1TextBox txt_descripcion1;
        internal C1.Win.C1Input.C1TextBox txt_cuenta1;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_cerrar;
        internal System.Windows.Forms.Label label_mensaje;
        internal tormerix.sam_progress ProgressBarX1;
        internal C1.Win.C1Input.C1TextBox txt_pid;
        internal System.Windows.Forms.Label label_pid;
        internal System.Windows.Forms.Timer timer_percent;
        internal System.Windows.Forms.Label label_observacion;
    }
}
