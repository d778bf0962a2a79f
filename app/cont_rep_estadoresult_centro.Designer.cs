namespace sam3_api
{
    partial class cont_rep_estadoresult_centro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_rep_estadoresult_centro));
            this.combo_mes = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_anio = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.combo_tiposaldo = new C1.Win.C1List.C1Combo();
            this.txt_sucursal_ini_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal_ini = new C1.Win.C1Input.C1NumericEdit();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_sucursal_fin_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal_fin = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiposaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_ini_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_ini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_fin_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_fin)).BeginInit();
            this.SuspendLayout();
            // 
            // combo_mes
            // 
            this.combo_mes.AllowColMove = false;
            this.combo_mes.AllowSort = false;
            this.combo_mes.AutoCompletion = true;
            this.combo_mes.AutoDropDown = true;
            this.combo_mes.AutoSize = false;
            this.combo_mes.Caption = "";
            this.combo_mes.CaptionHeight = 17;
            this.combo_mes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_mes.ColumnCaptionHeight = 17;
            this.combo_mes.ColumnFooterHeight = 17;
            this.combo_mes.ColumnHeaders = false;
            this.combo_mes.ContentHeight = 14;
            this.combo_mes.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_mes.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_mes.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightDown;
            this.combo_mes.DropDownWidth = 220;
            this.combo_mes.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_mes.ExtendRightColumn = true;
            this.combo_mes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_mes.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_mes.Images"))));
            this.combo_mes.LimitToList = true;
            this.combo_mes.Location = new System.Drawing.Point(162, 39);
            this.combo_mes.Margin = new System.Windows.Forms.Padding(2);
            this.combo_mes.MatchEntryTimeout = ((long)(2000));
            this.combo_mes.MaxDropDownItems = ((short)(10));
            this.combo_mes.MaxLength = 32767;
            this.combo_mes.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_mes.Name = "combo_mes";
            this.combo_mes.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_mes.Size = new System.Drawing.Size(134, 20);
            this.combo_mes.SuperBack = true;
            this.combo_mes.TabIndex = 1;
            this.combo_mes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_mes.PropBag = resources.GetString("combo_mes.PropBag");
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(456, 1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(78, 69);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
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
            this.combo_impresora.Location = new System.Drawing.Point(162, 151);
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
            this.Label4.Location = new System.Drawing.Point(64, 151);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(91, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(64, 15);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(91, 20);
            this.Label3.TabIndex = 349;
            this.Label3.Text = "Año:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(321, 190);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 7;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(126, 190);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 6;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // txt_anio
            // 
            this.txt_anio.AcceptsEscape = false;
            this.txt_anio.AutoSize = false;
            this.txt_anio.BackColor = System.Drawing.Color.White;
            this.txt_anio.CustomFormat = "0";
            this.txt_anio.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_anio.DisplayFormat.CustomFormat = "0";
            this.txt_anio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio.EditFormat.CustomFormat = "#########";
            this.txt_anio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anio.Location = new System.Drawing.Point(162, 15);
            this.txt_anio.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anio.MaxLength = 4;
            this.txt_anio.Name = "txt_anio";
            this.txt_anio.NullText = "0";
            this.txt_anio.Size = new System.Drawing.Size(45, 20);
            this.txt_anio.TabIndex = 0;
            this.txt_anio.Tag = null;
            this.txt_anio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_anio.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_anio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_anio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(64, 39);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 20);
            this.label1.TabIndex = 356;
            this.label1.Text = "Mes:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(64, 63);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 20);
            this.label5.TabIndex = 357;
            this.label5.Text = "Tipo de saldo:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tiposaldo
            // 
            this.combo_tiposaldo.AllowColMove = false;
            this.combo_tiposaldo.AllowSort = false;
            this.combo_tiposaldo.AutoCompletion = true;
            this.combo_tiposaldo.AutoDropDown = true;
            this.combo_tiposaldo.AutoSize = false;
            this.combo_tiposaldo.Caption = "";
            this.combo_tiposaldo.CaptionHeight = 17;
            this.combo_tiposaldo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tiposaldo.ColumnCaptionHeight = 17;
            this.combo_tiposaldo.ColumnFooterHeight = 17;
            this.combo_tiposaldo.ColumnHeaders = false;
            this.combo_tiposaldo.ContentHeight = 14;
            this.combo_tiposaldo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tiposaldo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tiposaldo.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightDown;
            this.combo_tiposaldo.DropDownWidth = 220;
            this.combo_tiposaldo.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_tiposaldo.ExtendRightColumn = true;
            this.combo_tiposaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tiposaldo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tiposaldo.Images"))));
            this.combo_tiposaldo.LimitToList = true;
            this.combo_tiposaldo.Location = new System.Drawing.Point(162, 63);
            this.combo_tiposaldo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tiposaldo.MatchEntryTimeout = ((long)(2000));
            this.combo_tiposaldo.MaxDropDownItems = ((short)(10));
            this.combo_tiposaldo.MaxLength = 32767;
            this.combo_tiposaldo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tiposaldo.Name = "combo_tiposaldo";
            this.combo_tiposaldo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tiposaldo.Size = new System.Drawing.Size(134, 20);
            this.combo_tiposaldo.SuperBack = true;
            this.combo_tiposaldo.TabIndex = 2;
            this.combo_tiposaldo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tiposaldo.PropBag = resources.GetString("combo_tiposaldo.PropBag");
            // 
            // txt_sucursal_ini_desc
            // 
            this.txt_sucursal_ini_desc.AcceptsEscape = false;
            this.txt_sucursal_ini_desc.AutoSize = false;
            this.txt_sucursal_ini_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_sucursal_ini_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_ini_desc.DateTimeInput = false;
            this.txt_sucursal_ini_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_ini_desc.Enabled = false;
            this.txt_sucursal_ini_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_ini_desc.Location = new System.Drawing.Point(205, 87);
            this.txt_sucursal_ini_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_ini_desc.MaxLength = 240;
            this.txt_sucursal_ini_desc.Name = "txt_sucursal_ini_desc";
            this.txt_sucursal_ini_desc.NumericInput = false;
            this.txt_sucursal_ini_desc.ReadOnly = true;
            this.txt_sucursal_ini_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_sucursal_ini_desc.TabIndex = 428;
            this.txt_sucursal_ini_desc.TabStop = false;
            this.txt_sucursal_ini_desc.Tag = null;
            this.txt_sucursal_ini_desc.TextDetached = true;
            this.txt_sucursal_ini_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_ini_desc.WordWrap = false;
            // 
            // txt_sucursal_ini
            // 
            this.txt_sucursal_ini.AcceptsEscape = false;
            this.txt_sucursal_ini.AutoSize = false;
            this.txt_sucursal_ini.BackColor = System.Drawing.Color.White;
            this.txt_sucursal_ini.CustomFormat = "0";
            this.txt_sucursal_ini.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal_ini.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal_ini.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal_ini.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal_ini.EditFormat.CustomFormat = "00";
            this.txt_sucursal_ini.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal_ini.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal_ini.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_ini.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal_ini.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal_ini.Location = new System.Drawing.Point(162, 87);
            this.txt_sucursal_ini.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_ini.MaxLength = 9;
            this.txt_sucursal_ini.Name = "txt_sucursal_ini";
            this.txt_sucursal_ini.NullText = "0";
            this.txt_sucursal_ini.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal_ini.TabIndex = 3;
            this.txt_sucursal_ini.Tag = null;
            this.txt_sucursal_ini.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal_ini.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_ini.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal_ini.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_ini_KeyDown);
            this.txt_sucursal_ini.Validated += new System.EventHandler(this.txt_sucursal_ini_Validated);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(64, 87);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(92, 20);
            this.Label8.TabIndex = 427;
            this.Label8.Text = "Sucursal inicial:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sucursal_fin_desc
            // 
            this.txt_sucursal_fin_desc.AcceptsEscape = false;
            this.txt_sucursal_fin_desc.AutoSize = false;
            this.txt_sucursal_fin_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_sucursal_fin_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_fin_desc.DateTimeInput = false;
            this.txt_sucursal_fin_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_fin_desc.Enabled = false;
            this.txt_sucursal_fin_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_fin_desc.Location = new System.Drawing.Point(206, 111);
            this.txt_sucursal_fin_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_fin_desc.MaxLength = 240;
            this.txt_sucursal_fin_desc.Name = "txt_sucursal_fin_desc";
            this.txt_sucursal_fin_desc.NumericInput = false;
            this.txt_sucursal_fin_desc.ReadOnly = true;
            this.txt_sucursal_fin_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_sucursal_fin_desc.TabIndex = 431;
            this.txt_sucursal_fin_desc.TabStop = false;
            this.txt_sucursal_fin_desc.Tag = null;
            this.txt_sucursal_fin_desc.TextDetached = true;
            this.txt_sucursal_fin_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_fin_desc.WordWrap = false;
            // 
            // txt_sucursal_fin
            // 
            this.txt_sucursal_fin.AcceptsEscape = false;
            this.txt_sucursal_fin.AutoSize = false;
            this.txt_sucursal_fin.BackColor = System.Drawing.Color.White;
            this.txt_sucursal_fin.CustomFormat = "0";
            this.txt_sucursal_fin.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal_fin.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal_fin.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal_fin.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal_fin.EditFormat.CustomFormat = "00";
            this.txt_sucursal_fin.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal_fin.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal_fin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_fin.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal_fin.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal_fin.Location = new System.Drawing.Point(162, 111);
            this.txt_sucursal_fin.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_fin.MaxLength = 9;
            this.txt_sucursal_fin.Name = "txt_sucursal_fin";
            this.txt_sucursal_fin.NullText = "0";
            this.txt_sucursal_fin.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal_fin.TabIndex = 4;
            this.txt_sucursal_fin.Tag = null;
            this.txt_sucursal_fin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal_fin.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_fin.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal_fin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_fin_KeyDown);
            this.txt_sucursal_fin.Validated += new System.EventHandler(this.txt_sucursal_fin_Validated);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(64, 111);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 20);
            this.label2.TabIndex = 430;
            this.label2.Text = "Sucursal final:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cont_rep_estadoresult_centro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 231);
            this.Controls.Add(this.txt_sucursal_fin_desc);
            this.Controls.Add(this.txt_sucursal_fin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_sucursal_ini_desc);
            this.Controls.Add(this.txt_sucursal_ini);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.combo_tiposaldo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_anio);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.combo_mes);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cont_rep_estadoresult_centro";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contab: Estado de resultados por centros";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_rep_movimientos_FormClosed);
            this.Load += new System.EventHandler(this.cont_rep_movimientos_Load);
            this.Shown += new System.EventHandler(this.cont_rep_movimientos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cont_rep_movimientos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiposaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_ini_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_ini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_fin_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_fin)).EndInit();
            this.ResumeLayout(false);

        }

        internal C1.Win.C1List.C1Combo combo_mes;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1NumericEdit txt_anio;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1List.C1Combo combo_tiposaldo;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_ini_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal_ini;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_fin_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal_fin;
        internal System.Windows.Forms.Label label2;
    }
}
