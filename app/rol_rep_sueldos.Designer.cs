namespace sam3_api
{
    partial class rol_rep_sueldos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_rep_sueldos));
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_fecha2 = new System.Windows.Forms.Label();
            this.label_fecha1 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_dpto_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_dpto = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.Label8 = new System.Windows.Forms.Label();
            this.label_fechasal2 = new System.Windows.Forms.Label();
            this.label_fechasal1 = new System.Windows.Forms.Label();
            this.txt_fechasal2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fechasal1 = new C1.Win.C1Input.C1DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dpto_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dpto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechasal2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechasal1)).BeginInit();
            this.SuspendLayout();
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
            this.combo_impresora.Location = new System.Drawing.Point(125, 132);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 10;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(19, 132);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(100, 20);
            this.Label4.TabIndex = 199;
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
            this.cmd_cancelar.Location = new System.Drawing.Point(305, 165);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 12;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(110, 165);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 11;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(415, 3);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 354;
            this.loadcircle.TabStop = false;
            // 
            // label_fecha2
            // 
            this.label_fecha2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_fecha2.Location = new System.Drawing.Point(225, 60);
            this.label_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.label_fecha2.Name = "label_fecha2";
            this.label_fecha2.Size = new System.Drawing.Size(44, 20);
            this.label_fecha2.TabIndex = 362;
            this.label_fecha2.Text = "Hasta:";
            this.label_fecha2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_fecha1
            // 
            this.label_fecha1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_fecha1.Location = new System.Drawing.Point(19, 60);
            this.label_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.label_fecha1.Name = "label_fecha1";
            this.label_fecha1.Size = new System.Drawing.Size(100, 20);
            this.label_fecha1.TabIndex = 361;
            this.label_fecha1.Text = "F. Ingreso desde:";
            this.label_fecha1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.EmptyAsNull = true;
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(273, 60);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 4;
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
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.EmptyAsNull = true;
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(125, 60);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 3;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_dpto_desc
            // 
            this.txt_dpto_desc.AcceptsEscape = false;
            this.txt_dpto_desc.AutoSize = false;
            this.txt_dpto_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_dpto_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_dpto_desc.DateTimeInput = false;
            this.txt_dpto_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_dpto_desc.Enabled = false;
            this.txt_dpto_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dpto_desc.Location = new System.Drawing.Point(167, 36);
            this.txt_dpto_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_dpto_desc.MaxLength = 240;
            this.txt_dpto_desc.Name = "txt_dpto_desc";
            this.txt_dpto_desc.NumericInput = false;
            this.txt_dpto_desc.ReadOnly = true;
            this.txt_dpto_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_dpto_desc.TabIndex = 455;
            this.txt_dpto_desc.TabStop = false;
            this.txt_dpto_desc.Tag = null;
            this.txt_dpto_desc.TextDetached = true;
            this.txt_dpto_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_dpto_desc.WordWrap = false;
            // 
            // txt_dpto
            // 
            this.txt_dpto.AcceptsEscape = false;
            this.txt_dpto.AutoSize = false;
            this.txt_dpto.BackColor = System.Drawing.Color.White;
            this.txt_dpto.CustomFormat = "0";
            this.txt_dpto.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_dpto.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_dpto.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dpto.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_dpto.EditFormat.CustomFormat = "00";
            this.txt_dpto.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dpto.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_dpto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dpto.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dpto.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_dpto.Location = new System.Drawing.Point(125, 36);
            this.txt_dpto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_dpto.MaxLength = 9;
            this.txt_dpto.Name = "txt_dpto";
            this.txt_dpto.NullText = "0";
            this.txt_dpto.Size = new System.Drawing.Size(39, 20);
            this.txt_dpto.TabIndex = 2;
            this.txt_dpto.Tag = null;
            this.txt_dpto.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_dpto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_dpto.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_dpto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dpto_KeyDown);
            this.txt_dpto.Validated += new System.EventHandler(this.txt_dpto_Validated);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(19, 36);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.TabIndex = 454;
            this.label1.Text = "Departamento:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt_sucursal_desc.Location = new System.Drawing.Point(167, 12);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_sucursal_desc.TabIndex = 453;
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
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(125, 12);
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
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(19, 12);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(100, 20);
            this.Label8.TabIndex = 452;
            this.Label8.Text = "Sucursal:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_fechasal2
            // 
            this.label_fechasal2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_fechasal2.Location = new System.Drawing.Point(225, 84);
            this.label_fechasal2.Margin = new System.Windows.Forms.Padding(2);
            this.label_fechasal2.Name = "label_fechasal2";
            this.label_fechasal2.Size = new System.Drawing.Size(44, 20);
            this.label_fechasal2.TabIndex = 463;
            this.label_fechasal2.Text = "Hasta:";
            this.label_fechasal2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_fechasal1
            // 
            this.label_fechasal1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_fechasal1.Location = new System.Drawing.Point(19, 84);
            this.label_fechasal1.Margin = new System.Windows.Forms.Padding(2);
            this.label_fechasal1.Name = "label_fechasal1";
            this.label_fechasal1.Size = new System.Drawing.Size(100, 20);
            this.label_fechasal1.TabIndex = 462;
            this.label_fechasal1.Text = "F. Salida desde:";
            this.label_fechasal1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechasal2
            // 
            this.txt_fechasal2.AutoSize = false;
            this.txt_fechasal2.BackColor = System.Drawing.Color.White;
            this.txt_fechasal2.Calendar.DayNameLength = 1;
            this.txt_fechasal2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechasal2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechasal2.EditMask = "##/##/####";
            this.txt_fechasal2.EmptyAsNull = true;
            this.txt_fechasal2.ExitOnLastChar = true;
            this.txt_fechasal2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechasal2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechasal2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechasal2.Location = new System.Drawing.Point(273, 84);
            this.txt_fechasal2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechasal2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechasal2.Name = "txt_fechasal2";
            this.txt_fechasal2.Size = new System.Drawing.Size(91, 20);
            this.txt_fechasal2.TabIndex = 6;
            this.txt_fechasal2.Tag = null;
            this.txt_fechasal2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechasal2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechasal2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fechasal1
            // 
            this.txt_fechasal1.AutoSize = false;
            this.txt_fechasal1.BackColor = System.Drawing.Color.White;
            this.txt_fechasal1.Calendar.DayNameLength = 1;
            this.txt_fechasal1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechasal1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechasal1.EditMask = "##/##/####";
            this.txt_fechasal1.EmptyAsNull = true;
            this.txt_fechasal1.ExitOnLastChar = true;
            this.txt_fechasal1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechasal1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechasal1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechasal1.Location = new System.Drawing.Point(125, 84);
            this.txt_fechasal1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechasal1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechasal1.Name = "txt_fechasal1";
            this.txt_fechasal1.Size = new System.Drawing.Size(91, 20);
            this.txt_fechasal1.TabIndex = 5;
            this.txt_fechasal1.Tag = null;
            this.txt_fechasal1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechasal1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechasal1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // rol_rep_sueldos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 205);
            this.Controls.Add(this.label_fechasal2);
            this.Controls.Add(this.label_fechasal1);
            this.Controls.Add(this.txt_fechasal2);
            this.Controls.Add(this.txt_fechasal1);
            this.Controls.Add(this.txt_dpto_desc);
            this.Controls.Add(this.txt_dpto);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.label_fecha2);
            this.Controls.Add(this.label_fecha1);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "rol_rep_sueldos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nómina: Listados de sueldos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_rep_clientes_FormClosed);
            this.Load += new System.EventHandler(this.cxc_rep_clientes_Load);
            this.Shown += new System.EventHandler(this.cxc_rep_clientes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_rep_clientes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dpto_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dpto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechasal2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechasal1)).EndInit();
            this.ResumeLayout(false);

        }

        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label label_fecha2;
        internal System.Windows.Forms.Label label_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1TextBox txt_dpto_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_dpto;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label label_fechasal2;
        internal System.Windows.Forms.Label label_fechasal1;
        internal C1.Win.C1Input.C1DateEdit txt_fechasal2;
        internal C1.Win.C1Input.C1DateEdit txt_fechasal1;
    }
}
