namespace sam3_api
{
    partial class cont_rep_estadoresult_tab
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_rep_estadoresult_tab));
            this.combo_mes = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_anio = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.combo_nivel = new C1.Win.C1List.C1Combo();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_centro_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_centro = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_nivel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_centro_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_centro)).BeginInit();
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
            this.combo_mes.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.AbsoluteBottom;
            this.combo_mes.DropDownWidth = 220;
            this.combo_mes.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_mes.ExtendRightColumn = true;
            this.combo_mes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_mes.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_mes.Images"))));
            this.combo_mes.LimitToList = true;
            this.combo_mes.Location = new System.Drawing.Point(279, 15);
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
            this.combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_impresora.EditorBackColor = System.Drawing.Color.White;
            this.combo_impresora.ExtendRightColumn = true;
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(151, 116);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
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
            this.Label4.Size = new System.Drawing.Size(81, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(65, 15);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(81, 20);
            this.Label3.TabIndex = 349;
            this.Label3.Text = "Año:";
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
            // txt_anio
            // 
            this.txt_anio.AcceptsEscape = false;
            this.txt_anio.AutoSize = false;
            this.txt_anio.BackColor = System.Drawing.Color.White;
            this.txt_anio.CustomFormat = "0";
            this.txt_anio.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_anio.DisplayFormat.CustomFormat = "0";
            this.txt_anio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.MaskDisplay)));
            this.txt_anio.EditFormat.CustomFormat = "#########";
            this.txt_anio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.MaskDisplay)));
            this.txt_anio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anio.Location = new System.Drawing.Point(151, 15);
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
            this.txt_anio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_anio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(229, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 20);
            this.label1.TabIndex = 356;
            this.label1.Text = "Mes:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(65, 87);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 20);
            this.label2.TabIndex = 358;
            this.label2.Text = "Nivel límite:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(65, 39);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 20);
            this.label5.TabIndex = 357;
            this.label5.Text = "Sucursal:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.combo_nivel.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_nivel.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.AbsoluteBottom;
            this.combo_nivel.DropDownWidth = 220;
            this.combo_nivel.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_nivel.ExtendRightColumn = true;
            this.combo_nivel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_nivel.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_nivel.Images"))));
            this.combo_nivel.LimitToList = true;
            this.combo_nivel.Location = new System.Drawing.Point(151, 87);
            this.combo_nivel.Margin = new System.Windows.Forms.Padding(2);
            this.combo_nivel.MatchEntryTimeout = ((long)(2000));
            this.combo_nivel.MaxDropDownItems = ((short)(10));
            this.combo_nivel.MaxLength = 32767;
            this.combo_nivel.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_nivel.Name = "combo_nivel";
            this.combo_nivel.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_nivel.Size = new System.Drawing.Size(45, 20);
            this.combo_nivel.SuperBack = true;
            this.combo_nivel.TabIndex = 5;
            this.combo_nivel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_nivel.PropBag = resources.GetString("combo_nivel.PropBag");
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(65, 63);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 20);
            this.label6.TabIndex = 360;
            this.label6.Text = "Centro:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt_sucursal_desc.Location = new System.Drawing.Point(194, 39);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_sucursal_desc.TabIndex = 3;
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
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.MaskDisplay)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.MaskDisplay)));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(151, 39);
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
            // txt_centro_desc
            // 
            this.txt_centro_desc.AcceptsEscape = false;
            this.txt_centro_desc.AutoSize = false;
            this.txt_centro_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_centro_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_centro_desc.DateTimeInput = false;
            this.txt_centro_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_centro_desc.Enabled = false;
            this.txt_centro_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_centro_desc.Location = new System.Drawing.Point(194, 63);
            this.txt_centro_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_centro_desc.MaxLength = 240;
            this.txt_centro_desc.Name = "txt_centro_desc";
            this.txt_centro_desc.NumericInput = false;
            this.txt_centro_desc.ReadOnly = true;
            this.txt_centro_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_centro_desc.TabIndex = 5;
            this.txt_centro_desc.TabStop = false;
            this.txt_centro_desc.Tag = null;
            this.txt_centro_desc.TextDetached = true;
            this.txt_centro_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_centro_desc.WordWrap = false;
            // 
            // txt_centro
            // 
            this.txt_centro.AcceptsEscape = false;
            this.txt_centro.AutoSize = false;
            this.txt_centro.BackColor = System.Drawing.Color.White;
            this.txt_centro.CustomFormat = "0";
            this.txt_centro.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_centro.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_centro.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_centro.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.MaskDisplay)));
            this.txt_centro.EditFormat.CustomFormat = "00";
            this.txt_centro.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_centro.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.MaskDisplay)));
            this.txt_centro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_centro.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_centro.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_centro.Location = new System.Drawing.Point(151, 63);
            this.txt_centro.Margin = new System.Windows.Forms.Padding(2);
            this.txt_centro.MaxLength = 9;
            this.txt_centro.Name = "txt_centro";
            this.txt_centro.NullText = "0";
            this.txt_centro.Size = new System.Drawing.Size(39, 20);
            this.txt_centro.TabIndex = 4;
            this.txt_centro.Tag = null;
            this.txt_centro.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_centro.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_centro.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_centro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_centro_KeyDown);
            this.txt_centro.Validated += new System.EventHandler(this.txt_centro_Validated);
            // 
            // cont_rep_estadoresult_tab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 197);
            this.Controls.Add(this.txt_centro_desc);
            this.Controls.Add(this.txt_centro);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.combo_nivel);
            this.Controls.Add(this.label2);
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
            this.Name = "cont_rep_estadoresult_tab";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contab: Estado de resultados tabulado anual";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_rep_movimientos_FormClosed);
            this.Load += new System.EventHandler(this.cont_rep_movimientos_Load);
            this.Shown += new System.EventHandler(this.cont_rep_movimientos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cont_rep_movimientos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_nivel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_centro_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_centro)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal C1.Win.C1List.C1Combo combo_mes;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1NumericEdit txt_anio;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1List.C1Combo combo_nivel;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_centro_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_centro;
    }
}
