namespace sam3_api {

    partial class cont_rep_estadofinan_comp : global::System.Windows.Forms.Form {

        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_rep_estadofinan_comp));
            this.combo_mes1 = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_anio1 = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.combo_tiposaldo = new C1.Win.C1List.C1Combo();
            this.combo_nivel = new C1.Win.C1List.C1Combo();
            this.txt_anio2 = new C1.Win.C1Input.C1NumericEdit();
            this.combo_mes2 = new C1.Win.C1List.C1Combo();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiposaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_nivel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes2)).BeginInit();
            this.SuspendLayout();
            // 
            // combo_mes1
            // 
            this.combo_mes1.AllowColMove = false;
            this.combo_mes1.AllowSort = false;
            this.combo_mes1.AutoCompletion = true;
            this.combo_mes1.AutoDropDown = true;
            this.combo_mes1.AutoSize = false;
            this.combo_mes1.Caption = "";
            this.combo_mes1.CaptionHeight = 17;
            this.combo_mes1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_mes1.ColumnCaptionHeight = 17;
            this.combo_mes1.ColumnFooterHeight = 17;
            this.combo_mes1.ColumnHeaders = false;
            this.combo_mes1.ContentHeight = 14;
            this.combo_mes1.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_mes1.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_mes1.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.Stretch;
            this.combo_mes1.DropDownWidth = 220;
            this.combo_mes1.EditorBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_mes1.ExtendRightColumn = true;
            this.combo_mes1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_mes1.Images.Add(((global::System.Drawing.Image)(resources.GetObject("combo_mes1.Images"))));
            this.combo_mes1.LimitToList = true;
            this.combo_mes1.Location = new System.Drawing.Point(211, 39);
            this.combo_mes1.Margin = new System.Windows.Forms.Padding(2);
            this.combo_mes1.MatchEntryTimeout = ((long)(2000));
            this.combo_mes1.MaxDropDownItems = ((short)(10));
            this.combo_mes1.MaxLength = 32767;
            this.combo_mes1.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_mes1.Name = "combo_mes1";
            this.combo_mes1.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_mes1.Size = new System.Drawing.Size(134, 20);
            this.combo_mes1.SuperBack = true;
            this.combo_mes1.TabIndex = 2;
            this.combo_mes1.Visible = false;
            this.combo_mes1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_mes1.PropBag = resources.GetString("combo_mes1.PropBag");
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(454, 1);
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
            this.combo_impresora.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_impresora.EditorBackColor = global::System.Drawing.Color.White;
            this.combo_impresora.ExtendRightColumn = true;
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_impresora.Images.Add(((global::System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(162, 116);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 6;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(65, 116);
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
            this.Label3.Location = new System.Drawing.Point(65, 39);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(91, 20);
            this.Label3.TabIndex = 349;
            this.Label3.Text = "Periodo #1:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(321, 155);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 8;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(126, 155);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 7;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // txt_anio1
            // 
            this.txt_anio1.AcceptsEscape = false;
            this.txt_anio1.AutoSize = false;
            this.txt_anio1.BackColor = global::System.Drawing.Color.White;
            this.txt_anio1.CustomFormat = "0";
            this.txt_anio1.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_anio1.DisplayFormat.CustomFormat = "0";
            this.txt_anio1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio1.EditFormat.CustomFormat = "#########";
            this.txt_anio1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anio1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anio1.Location = new System.Drawing.Point(162, 39);
            this.txt_anio1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anio1.MaxLength = 4;
            this.txt_anio1.Name = "txt_anio1";
            this.txt_anio1.NullText = "0";
            this.txt_anio1.Size = new System.Drawing.Size(45, 20);
            this.txt_anio1.TabIndex = 1;
            this.txt_anio1.Tag = null;
            this.txt_anio1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_anio1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_anio1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_anio1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anio1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(65, 87);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 20);
            this.label2.TabIndex = 358;
            this.label2.Text = "Nivel límite:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(65, 15);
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
            this.combo_tiposaldo.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_tiposaldo.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.Stretch;
            this.combo_tiposaldo.DropDownWidth = 220;
            this.combo_tiposaldo.EditorBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_tiposaldo.ExtendRightColumn = true;
            this.combo_tiposaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tiposaldo.Images.Add(((global::System.Drawing.Image)(resources.GetObject("combo_tiposaldo.Images"))));
            this.combo_tiposaldo.LimitToList = true;
            this.combo_tiposaldo.Location = new System.Drawing.Point(162, 15);
            this.combo_tiposaldo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tiposaldo.MatchEntryTimeout = ((long)(2000));
            this.combo_tiposaldo.MaxDropDownItems = ((short)(10));
            this.combo_tiposaldo.MaxLength = 32767;
            this.combo_tiposaldo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tiposaldo.Name = "combo_tiposaldo";
            this.combo_tiposaldo.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_tiposaldo.Size = new System.Drawing.Size(134, 20);
            this.combo_tiposaldo.SuperBack = true;
            this.combo_tiposaldo.TabIndex = 0;
            this.combo_tiposaldo.RowChange += new System.EventHandler(this.combo_tiposaldo_RowChange);
            this.combo_tiposaldo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tiposaldo.PropBag = resources.GetString("combo_tiposaldo.PropBag");
            // 
            // combo_nivel
            // 
            this.combo_nivel.AllowColMove = false;
            this.combo_nivel.AllowSort = false;
            this.combo_nivel.AutoCompletion = true;
            this.combo_nivel.AutoDropDown = true;
            this.combo_nivel.AutoSize = false;
            this.combo_nivel.Caption = "";
            this.combo_nivel.CaptionHeight = 17;
            this.combo_nivel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_nivel.ColumnCaptionHeight = 17;
            this.combo_nivel.ColumnFooterHeight = 17;
            this.combo_nivel.ColumnHeaders = false;
            this.combo_nivel.ContentHeight = 14;
            this.combo_nivel.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_nivel.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_nivel.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.Stretch;
            this.combo_nivel.DropDownWidth = 220;
            this.combo_nivel.EditorBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_nivel.ExtendRightColumn = true;
            this.combo_nivel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_nivel.Images.Add(((global::System.Drawing.Image)(resources.GetObject("combo_nivel.Images"))));
            this.combo_nivel.LimitToList = true;
            this.combo_nivel.Location = new System.Drawing.Point(162, 87);
            this.combo_nivel.Margin = new System.Windows.Forms.Padding(2);
            this.combo_nivel.MatchEntryTimeout = ((long)(2000));
            this.combo_nivel.MaxDropDownItems = ((short)(10));
            this.combo_nivel.MaxLength = 32767;
            this.combo_nivel.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_nivel.Name = "combo_nivel";
            this.combo_nivel.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_nivel.Size = new System.Drawing.Size(45, 20);
            this.combo_nivel.SuperBack = true;
            this.combo_nivel.TabIndex = 5;
            this.combo_nivel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_nivel.PropBag = resources.GetString("combo_nivel.PropBag");
            // 
            // txt_anio2
            // 
            this.txt_anio2.AcceptsEscape = false;
            this.txt_anio2.AutoSize = false;
            this.txt_anio2.BackColor = global::System.Drawing.Color.White;
            this.txt_anio2.CustomFormat = "0";
            this.txt_anio2.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_anio2.DisplayFormat.CustomFormat = "0";
            this.txt_anio2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio2.EditFormat.CustomFormat = "#########";
            this.txt_anio2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anio2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anio2.Location = new System.Drawing.Point(162, 63);
            this.txt_anio2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anio2.MaxLength = 4;
            this.txt_anio2.Name = "txt_anio2";
            this.txt_anio2.NullText = "0";
            this.txt_anio2.Size = new System.Drawing.Size(45, 20);
            this.txt_anio2.TabIndex = 3;
            this.txt_anio2.Tag = null;
            this.txt_anio2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_anio2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_anio2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_anio2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anio2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_mes2
            // 
            this.combo_mes2.AllowColMove = false;
            this.combo_mes2.AllowSort = false;
            this.combo_mes2.AutoCompletion = true;
            this.combo_mes2.AutoDropDown = true;
            this.combo_mes2.AutoSize = false;
            this.combo_mes2.Caption = "";
            this.combo_mes2.CaptionHeight = 17;
            this.combo_mes2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_mes2.ColumnCaptionHeight = 17;
            this.combo_mes2.ColumnFooterHeight = 17;
            this.combo_mes2.ColumnHeaders = false;
            this.combo_mes2.ContentHeight = 14;
            this.combo_mes2.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_mes2.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_mes2.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.Stretch;
            this.combo_mes2.DropDownWidth = 220;
            this.combo_mes2.EditorBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_mes2.ExtendRightColumn = true;
            this.combo_mes2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_mes2.Images.Add(((global::System.Drawing.Image)(resources.GetObject("combo_mes2.Images"))));
            this.combo_mes2.LimitToList = true;
            this.combo_mes2.Location = new System.Drawing.Point(211, 63);
            this.combo_mes2.Margin = new System.Windows.Forms.Padding(2);
            this.combo_mes2.MatchEntryTimeout = ((long)(2000));
            this.combo_mes2.MaxDropDownItems = ((short)(10));
            this.combo_mes2.MaxLength = 32767;
            this.combo_mes2.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_mes2.Name = "combo_mes2";
            this.combo_mes2.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_mes2.Size = new System.Drawing.Size(134, 20);
            this.combo_mes2.SuperBack = true;
            this.combo_mes2.TabIndex = 4;
            this.combo_mes2.Visible = false;
            this.combo_mes2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_mes2.PropBag = resources.GetString("combo_mes2.PropBag");
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(65, 63);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 20);
            this.label7.TabIndex = 361;
            this.label7.Text = "Periodo #2:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cont_rep_estadofinan_comp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 195);
            this.Controls.Add(this.txt_anio2);
            this.Controls.Add(this.combo_mes2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.combo_nivel);
            this.Controls.Add(this.combo_tiposaldo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_anio1);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.combo_mes1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cont_rep_estadofinan_comp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contab: Estado financiero comparativo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_rep_movimientos_FormClosed);
            this.Load += new System.EventHandler(this.cont_rep_movimientos_Load);
            this.Shown += new System.EventHandler(this.cont_rep_movimientos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cont_rep_movimientos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiposaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_nivel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes2)).EndInit();
            this.ResumeLayout(false);

        }
        internal C1.Win.C1List.C1Combo combo_mes1;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1NumericEdit txt_anio1;
        internal global::System.Windows.Forms.Label label2;
        internal global::System.Windows.Forms.Label label5;
        internal C1.Win.C1List.C1Combo combo_tiposaldo;
        internal C1.Win.C1List.C1Combo combo_nivel;
        internal C1.Win.C1Input.C1NumericEdit txt_anio2;
        internal C1.Win.C1List.C1Combo combo_mes2;
        internal global::System.Windows.Forms.Label label7;
    }

}
