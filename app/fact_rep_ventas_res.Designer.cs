namespace sam3_api
{
    partial class fact_rep_ventas_res : global::System.Windows.Forms.Form
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;
        internal global::tormerix.sam_spinner loadcircle;
        internal global::System.Windows.Forms.Label Label5;
        internal global::System.Windows.Forms.Label Label6;
        internal global::C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal global::C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal global::C1.Win.C1List.C1Combo combo_impresora;
        internal global::System.Windows.Forms.Label Label4;
        internal global::tormerix.sam_button cmd_cancelar;
        internal global::tormerix.sam_button cmd_imprimir;
        internal global::C1.Win.C1List.C1Combo combo_reporte;
        internal global::System.Windows.Forms.Label Label2;
        internal global::System.Windows.Forms.Label label1;
        internal global::C1.Win.C1Input.C1TextBox txt_linea_desc;
        internal global::C1.Win.C1Input.C1NumericEdit txt_linea;
        internal global::C1.Win.C1Input.C1TextBox txt_grupo_desc;
        internal global::C1.Win.C1Input.C1NumericEdit txt_grupo;
        internal global::C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal global::C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal global::System.Windows.Forms.Label Label8;
        internal global::System.Windows.Forms.Label Label7;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTA: El Diseñador de Windows Forms necesita el siguiente procedimiento
        //Puede modificarse utilizando el Diseñador de Windows Forms. 
        //No lo modifique con el editor de código.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(fact_rep_ventas_res));
            this.loadcircle = new global::tormerix.sam_spinner();
            this.Label5 = new global::System.Windows.Forms.Label();
            this.Label6 = new global::System.Windows.Forms.Label();
            this.txt_fecha2 = new global::C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new global::C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new global::C1.Win.C1List.C1Combo();
            this.Label4 = new global::System.Windows.Forms.Label();
            this.cmd_cancelar = new global::tormerix.sam_button();
            this.cmd_imprimir = new global::tormerix.sam_button();
            this.combo_reporte = new global::C1.Win.C1List.C1Combo();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.txt_linea_desc = new global::C1.Win.C1Input.C1TextBox();
            this.txt_linea = new global::C1.Win.C1Input.C1NumericEdit();
            this.txt_grupo_desc = new global::C1.Win.C1Input.C1TextBox();
            this.txt_grupo = new global::C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal_desc = new global::C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new global::C1.Win.C1Input.C1NumericEdit();
            this.Label8 = new global::System.Windows.Forms.Label();
            this.Label7 = new global::System.Windows.Forms.Label();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.combo_reporte)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_grupo)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new global::System.Drawing.Point(397, 3);
            this.loadcircle.Margin = new global::System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new global::System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new global::System.Drawing.Point(209, 107);
            this.Label5.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new global::System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 352;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new global::System.Drawing.Point(28, 107);
            this.Label6.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new global::System.Drawing.Size(73, 20);
            this.Label6.TabIndex = 351;
            this.Label6.Text = "Fecha:";
            this.Label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = global::System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)(((((global::C1.Win.C1Input.FormatInfoInheritFlags.FormatType | global::C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = global::C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new global::System.Drawing.Point(239, 107);
            this.txt_fecha2.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new global::System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 7;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = global::System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)(((((global::C1.Win.C1Input.FormatInfoInheritFlags.FormatType | global::C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = global::C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new global::System.Drawing.Point(105, 107);
            this.txt_fecha1.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new global::System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 6;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validated += new global::System.EventHandler(this.txt_fecha1_Validated);
            // 
            // combo_impresora
            // 
            this.combo_impresora.AllowColMove = false;
            this.combo_impresora.AutoCompletion = true;
            this.combo_impresora.AutoDropDown = true;
            this.combo_impresora.AutoSize = false;
            this.combo_impresora.Caption = "";
            this.combo_impresora.CaptionHeight = 17;
            this.combo_impresora.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.combo_impresora.ColumnCaptionHeight = 17;
            this.combo_impresora.ColumnFooterHeight = 17;
            this.combo_impresora.ColumnHeaders = false;
            this.combo_impresora.ComboStyle = global::C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_impresora.ContentHeight = 14;
            this.combo_impresora.DataMode = global::C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_impresora.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_impresora.EditorBackColor = global::System.Drawing.Color.White;
            this.combo_impresora.ExtendRightColumn = true;
            this.combo_impresora.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_impresora.Images.Add(((global::System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new global::System.Drawing.Point(105, 140);
            this.combo_impresora.Margin = new global::System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = global::System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new global::System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 8;
            this.combo_impresora.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new global::System.Drawing.Point(28, 140);
            this.Label4.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new global::System.Drawing.Size(73, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = global::tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new global::System.Drawing.Point(278, 179);
            this.cmd_cancelar.Margin = new global::System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new global::System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 10;
            this.cmd_cancelar.Click += new global::System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = global::tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new global::System.Drawing.Point(83, 179);
            this.cmd_imprimir.Margin = new global::System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new global::System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 9;
            this.cmd_imprimir.Click += new global::System.EventHandler(this.cmd_imprimir_Click);
            // 
            // combo_reporte
            // 
            this.combo_reporte.AllowColMove = false;
            this.combo_reporte.AllowSort = false;
            this.combo_reporte.AutoCompletion = true;
            this.combo_reporte.AutoDropDown = true;
            this.combo_reporte.AutoSize = false;
            this.combo_reporte.Caption = "";
            this.combo_reporte.CaptionHeight = 17;
            this.combo_reporte.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.combo_reporte.ColumnCaptionHeight = 17;
            this.combo_reporte.ColumnFooterHeight = 17;
            this.combo_reporte.ColumnHeaders = false;
            this.combo_reporte.ComboStyle = global::C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_reporte.ContentHeight = 14;
            this.combo_reporte.DataMode = global::C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_reporte.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_reporte.EditorBackColor = global::System.Drawing.Color.White;
            this.combo_reporte.ExtendRightColumn = true;
            this.combo_reporte.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_reporte.Images.Add(((global::System.Drawing.Image)(resources.GetObject("combo_reporte.Images"))));
            this.combo_reporte.LimitToList = true;
            this.combo_reporte.Location = new global::System.Drawing.Point(106, 11);
            this.combo_reporte.Margin = new global::System.Windows.Forms.Padding(2);
            this.combo_reporte.MatchEntryTimeout = ((long)(2000));
            this.combo_reporte.MaxDropDownItems = ((short)(10));
            this.combo_reporte.MaxLength = 32767;
            this.combo_reporte.MouseCursor = global::System.Windows.Forms.Cursors.Default;
            this.combo_reporte.Name = "combo_reporte";
            this.combo_reporte.RowSubDividerColor = global::System.Drawing.Color.DarkGray;
            this.combo_reporte.Size = new global::System.Drawing.Size(225, 20);
            this.combo_reporte.SuperBack = true;
            this.combo_reporte.TabIndex = 0;
            this.combo_reporte.RowChange += new global::System.EventHandler(this.combo_reporte_RowChange);
            this.combo_reporte.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_reporte.PropBag = resources.GetString("combo_reporte.PropBag");
            // 
            // Label2
            // 
            this.Label2.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new global::System.Drawing.Point(29, 11);
            this.Label2.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(73, 20);
            this.Label2.TabIndex = 360;
            this.Label2.Text = "Tipo reporte:";
            this.Label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new global::System.Drawing.Point(29, 83);
            this.label1.Margin = new global::System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(73, 20);
            this.label1.TabIndex = 362;
            this.label1.Text = "Línea:";
            this.label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_linea_desc
            // 
            this.txt_linea_desc.AcceptsEscape = false;
            this.txt_linea_desc.AutoSize = false;
            this.txt_linea_desc.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_linea_desc.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_linea_desc.DateTimeInput = false;
            this.txt_linea_desc.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_linea_desc.Enabled = false;
            this.txt_linea_desc.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea_desc.Location = new global::System.Drawing.Point(157, 83);
            this.txt_linea_desc.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_linea_desc.MaxLength = 240;
            this.txt_linea_desc.Name = "txt_linea_desc";
            this.txt_linea_desc.NumericInput = false;
            this.txt_linea_desc.ReadOnly = true;
            this.txt_linea_desc.Size = new global::System.Drawing.Size(226, 20);
            this.txt_linea_desc.TabIndex = 4;
            this.txt_linea_desc.TabStop = false;
            this.txt_linea_desc.Tag = null;
            this.txt_linea_desc.TextDetached = true;
            this.txt_linea_desc.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea_desc.WordWrap = false;
            // 
            // txt_linea
            // 
            this.txt_linea.AcceptsEscape = false;
            this.txt_linea.AutoSize = false;
            this.txt_linea.BackColor = global::System.Drawing.Color.White;
            this.txt_linea.CustomFormat = "0";
            this.txt_linea.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_linea.DisplayFormat.CustomFormat = "0";
            this.txt_linea.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea.EditFormat.CustomFormat = "#########";
            this.txt_linea.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_linea.Location = new global::System.Drawing.Point(106, 83);
            this.txt_linea.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_linea.MaxLength = 9;
            this.txt_linea.Name = "txt_linea";
            this.txt_linea.NullText = "0";
            this.txt_linea.Size = new global::System.Drawing.Size(46, 20);
            this.txt_linea.TabIndex = 4;
            this.txt_linea.Tag = null;
            this.txt_linea.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_linea.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea.ValueChanged += new global::System.EventHandler(this.txt_linea_ValueChanged);
            this.txt_linea.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txt_linea_KeyDown);
            this.txt_linea.Validating += new global::System.ComponentModel.CancelEventHandler(this.txt_linea_Validating);
            // 
            // txt_grupo_desc
            // 
            this.txt_grupo_desc.AcceptsEscape = false;
            this.txt_grupo_desc.AutoSize = false;
            this.txt_grupo_desc.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_grupo_desc.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_grupo_desc.DateTimeInput = false;
            this.txt_grupo_desc.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_grupo_desc.Enabled = false;
            this.txt_grupo_desc.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_grupo_desc.Location = new global::System.Drawing.Point(149, 59);
            this.txt_grupo_desc.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_grupo_desc.MaxLength = 240;
            this.txt_grupo_desc.Name = "txt_grupo_desc";
            this.txt_grupo_desc.NumericInput = false;
            this.txt_grupo_desc.ReadOnly = true;
            this.txt_grupo_desc.Size = new global::System.Drawing.Size(213, 20);
            this.txt_grupo_desc.TabIndex = 439;
            this.txt_grupo_desc.TabStop = false;
            this.txt_grupo_desc.Tag = null;
            this.txt_grupo_desc.TextDetached = true;
            this.txt_grupo_desc.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_grupo_desc.WordWrap = false;
            // 
            // txt_grupo
            // 
            this.txt_grupo.AcceptsEscape = false;
            this.txt_grupo.AutoSize = false;
            this.txt_grupo.BackColor = global::System.Drawing.Color.White;
            this.txt_grupo.CustomFormat = "0";
            this.txt_grupo.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_grupo.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_grupo.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_grupo.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_grupo.EditFormat.CustomFormat = "00";
            this.txt_grupo.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_grupo.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_grupo.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_grupo.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_grupo.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_grupo.Location = new global::System.Drawing.Point(106, 59);
            this.txt_grupo.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_grupo.MaxLength = 9;
            this.txt_grupo.Name = "txt_grupo";
            this.txt_grupo.NullText = "0";
            this.txt_grupo.Size = new global::System.Drawing.Size(39, 20);
            this.txt_grupo.TabIndex = 2;
            this.txt_grupo.Tag = null;
            this.txt_grupo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_grupo.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_grupo.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_grupo.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txt_grupo_KeyDown);
            this.txt_grupo.Validated += new global::System.EventHandler(this.txt_grupo_Validated);
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_sucursal_desc.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new global::System.Drawing.Point(149, 35);
            this.txt_sucursal_desc.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new global::System.Drawing.Size(213, 20);
            this.txt_sucursal_desc.TabIndex = 438;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = global::System.Drawing.Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new global::System.Drawing.Point(106, 35);
            this.txt_sucursal.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new global::System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 1;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new global::System.EventHandler(this.txt_sucursal_Validated);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new global::System.Drawing.Point(29, 35);
            this.Label8.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new global::System.Drawing.Size(73, 20);
            this.Label8.TabIndex = 437;
            this.Label8.Text = "Sucursal:";
            this.Label8.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new global::System.Drawing.Point(29, 59);
            this.Label7.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new global::System.Drawing.Size(73, 20);
            this.Label7.TabIndex = 436;
            this.Label7.Text = "Grupo:";
            this.Label7.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fact_rep_ventas_res
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new global::System.Drawing.Size(470, 221);
            this.Controls.Add(this.txt_grupo_desc);
            this.Controls.Add(this.txt_grupo);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.txt_linea_desc);
            this.Controls.Add(this.txt_linea);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_reporte);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_rep_ventas_res";
            this.Text = "Ventas: Resumen de ventas";
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new global::System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new global::System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.combo_reporte)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_grupo)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
