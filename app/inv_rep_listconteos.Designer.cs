namespace sam3_api
{
    partial class inv_rep_listconteos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_rep_listconteos));
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_rango = new C1.Win.C1List.C1Combo();
            this.Label7 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_rango2_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_rango2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_rango1_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_rango1 = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.combo_bodega = new C1.Win.C1List.C1Combo();
            this.label5 = new System.Windows.Forms.Label();
            this.switch_printstock = new tormerix.sam_switch();
            this.switch_listsinstock = new tormerix.sam_switch();
            this.label6 = new System.Windows.Forms.Label();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(11, 13);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(137, 20);
            this.Label1.TabIndex = 364;
            this.Label1.Text = "Rango:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_rango
            // 
            this.combo_rango.AllowColMove = false;
            this.combo_rango.AllowSort = false;
            this.combo_rango.AutoCompletion = true;
            this.combo_rango.AutoSize = false;
            this.combo_rango.Caption = "";
            this.combo_rango.CaptionHeight = 17;
            this.combo_rango.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_rango.ColumnCaptionHeight = 17;
            this.combo_rango.ColumnFooterHeight = 17;
            this.combo_rango.ColumnHeaders = false;
            this.combo_rango.ContentHeight = 14;
            this.combo_rango.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_rango.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_rango.EditorBackColor = System.Drawing.Color.White;
            this.combo_rango.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_rango.Enabled = false;
            this.combo_rango.ExtendRightColumn = true;
            this.combo_rango.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_rango.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_rango.Images"))));
            this.combo_rango.KeepForeColor = true;
            this.combo_rango.LimitToList = true;
            this.combo_rango.Location = new System.Drawing.Point(153, 13);
            this.combo_rango.Margin = new System.Windows.Forms.Padding(2);
            this.combo_rango.MatchEntryTimeout = ((long)(2000));
            this.combo_rango.MaxDropDownItems = ((short)(10));
            this.combo_rango.MaxLength = 32767;
            this.combo_rango.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_rango.Name = "combo_rango";
            this.combo_rango.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_rango.Size = new System.Drawing.Size(144, 20);
            this.combo_rango.SuperBack = true;
            this.combo_rango.TabIndex = 0;
            this.combo_rango.RowChange += new System.EventHandler(this.combo_reporte_RowChange);
            this.combo_rango.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_rango.PropBag = resources.GetString("combo_rango.PropBag");
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(11, 37);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(137, 20);
            this.Label7.TabIndex = 361;
            this.Label7.Text = "Línea inicial:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(392, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 360;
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
            this.combo_impresora.Location = new System.Drawing.Point(153, 157);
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
            this.Label4.Location = new System.Drawing.Point(11, 157);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(137, 20);
            this.Label4.TabIndex = 357;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(11, 61);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(137, 20);
            this.Label3.TabIndex = 356;
            this.Label3.Text = "Línea final:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_rango2_desc
            // 
            this.txt_rango2_desc.AcceptsEscape = false;
            this.txt_rango2_desc.AutoSize = false;
            this.txt_rango2_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_rango2_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_rango2_desc.DateTimeInput = false;
            this.txt_rango2_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango2_desc.Enabled = false;
            this.txt_rango2_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango2_desc.Location = new System.Drawing.Point(212, 61);
            this.txt_rango2_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango2_desc.MaxLength = 240;
            this.txt_rango2_desc.Name = "txt_rango2_desc";
            this.txt_rango2_desc.NumericInput = false;
            this.txt_rango2_desc.Size = new System.Drawing.Size(243, 20);
            this.txt_rango2_desc.TabIndex = 4;
            this.txt_rango2_desc.Tag = null;
            this.txt_rango2_desc.TextDetached = true;
            this.txt_rango2_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_rango2_desc.WordWrap = false;
            this.txt_rango2_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango2_desc_KeyDown);
            // 
            // txt_rango2
            // 
            this.txt_rango2.AcceptsEscape = false;
            this.txt_rango2.AutoSize = false;
            this.txt_rango2.BackColor = System.Drawing.Color.White;
            this.txt_rango2.CustomFormat = "0";
            this.txt_rango2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango2.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_rango2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango2.EditFormat.CustomFormat = "#########";
            this.txt_rango2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_rango2.Location = new System.Drawing.Point(153, 61);
            this.txt_rango2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango2.MaxLength = 9;
            this.txt_rango2.Name = "txt_rango2";
            this.txt_rango2.NullText = "0";
            this.txt_rango2.Size = new System.Drawing.Size(55, 20);
            this.txt_rango2.TabIndex = 2;
            this.txt_rango2.Tag = null;
            this.txt_rango2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rango2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_rango2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_rango2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango2_KeyDown);
            this.txt_rango2.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango2_Validating);
            // 
            // txt_rango1_desc
            // 
            this.txt_rango1_desc.AcceptsEscape = false;
            this.txt_rango1_desc.AutoSize = false;
            this.txt_rango1_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_rango1_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_rango1_desc.DateTimeInput = false;
            this.txt_rango1_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango1_desc.Enabled = false;
            this.txt_rango1_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango1_desc.Location = new System.Drawing.Point(212, 37);
            this.txt_rango1_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango1_desc.MaxLength = 240;
            this.txt_rango1_desc.Name = "txt_rango1_desc";
            this.txt_rango1_desc.NumericInput = false;
            this.txt_rango1_desc.Size = new System.Drawing.Size(243, 20);
            this.txt_rango1_desc.TabIndex = 2;
            this.txt_rango1_desc.Tag = null;
            this.txt_rango1_desc.TextDetached = true;
            this.txt_rango1_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_rango1_desc.WordWrap = false;
            this.txt_rango1_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango1_desc_KeyDown);
            // 
            // txt_rango1
            // 
            this.txt_rango1.AcceptsEscape = false;
            this.txt_rango1.AutoSize = false;
            this.txt_rango1.BackColor = System.Drawing.Color.White;
            this.txt_rango1.CustomFormat = "0";
            this.txt_rango1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango1.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_rango1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango1.EditFormat.CustomFormat = "#########";
            this.txt_rango1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_rango1.Location = new System.Drawing.Point(153, 37);
            this.txt_rango1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango1.MaxLength = 9;
            this.txt_rango1.Name = "txt_rango1";
            this.txt_rango1.NullText = "0";
            this.txt_rango1.Size = new System.Drawing.Size(55, 20);
            this.txt_rango1.TabIndex = 1;
            this.txt_rango1.Tag = null;
            this.txt_rango1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rango1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_rango1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_rango1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango1_KeyDown);
            this.txt_rango1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango1_Validating);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(11, 133);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 20);
            this.label2.TabIndex = 366;
            this.label2.Text = "Imprimir columna stock";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_bodega
            // 
            this.combo_bodega.AllowColMove = false;
            this.combo_bodega.AllowSort = false;
            this.combo_bodega.AutoCompletion = true;
            this.combo_bodega.AutoSize = false;
            this.combo_bodega.Caption = "";
            this.combo_bodega.CaptionHeight = 17;
            this.combo_bodega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_bodega.ColumnCaptionHeight = 17;
            this.combo_bodega.ColumnFooterHeight = 17;
            this.combo_bodega.ColumnHeaders = false;
            this.combo_bodega.ContentHeight = 14;
            this.combo_bodega.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_bodega.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_bodega.EditorBackColor = System.Drawing.Color.White;
            this.combo_bodega.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_bodega.ExtendRightColumn = true;
            this.combo_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_bodega.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_bodega.Images"))));
            this.combo_bodega.KeepForeColor = true;
            this.combo_bodega.LimitToList = true;
            this.combo_bodega.Location = new System.Drawing.Point(153, 85);
            this.combo_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.combo_bodega.MatchEntryTimeout = ((long)(2000));
            this.combo_bodega.MaxDropDownItems = ((short)(10));
            this.combo_bodega.MaxLength = 32767;
            this.combo_bodega.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_bodega.Name = "combo_bodega";
            this.combo_bodega.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_bodega.Size = new System.Drawing.Size(250, 20);
            this.combo_bodega.SuperBack = true;
            this.combo_bodega.TabIndex = 3;
            this.combo_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(11, 85);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 20);
            this.label5.TabIndex = 368;
            this.label5.Text = "Bodega:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_printstock
            // 
            this.switch_printstock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_printstock.Location = new System.Drawing.Point(153, 133);
            this.switch_printstock.Name = "switch_printstock";
            this.switch_printstock.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_printstock.TextOff = "NO";
            this.switch_printstock.OffTextColor = System.Drawing.Color.Gray;
            this.switch_printstock.OnBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.switch_printstock.TextOn = "SI";
            this.switch_printstock.OnTextColor = System.Drawing.Color.Black;
            this.switch_printstock.Size = new System.Drawing.Size(52, 20);
            this.switch_printstock.TabIndex = 5;
            this.switch_printstock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // switch_listsinstock
            // 
            this.switch_listsinstock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_listsinstock.Location = new System.Drawing.Point(153, 109);
            this.switch_listsinstock.Name = "switch_listsinstock";
            this.switch_listsinstock.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_listsinstock.TextOff = "NO";
            this.switch_listsinstock.OffTextColor = System.Drawing.Color.Gray;
            this.switch_listsinstock.OnBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.switch_listsinstock.TextOn = "SI";
            this.switch_listsinstock.OnTextColor = System.Drawing.Color.Black;
            this.switch_listsinstock.Size = new System.Drawing.Size(52, 20);
            this.switch_listsinstock.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(11, 109);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(137, 20);
            this.label6.TabIndex = 370;
            this.label6.Text = "Listar productos sin stock:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(95, 198);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Size = new System.Drawing.Size(94, 32);
            this.cmd_imprimir.TabIndex = 20;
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
            this.cmd_cerrar.Location = new System.Drawing.Point(290, 196);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(90, 32);
            this.cmd_cerrar.TabIndex = 21;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // inv_rep_listconteos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 239);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.switch_listsinstock);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.switch_printstock);
            this.Controls.Add(this.combo_bodega);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_rango2_desc);
            this.Controls.Add(this.txt_rango2);
            this.Controls.Add(this.txt_rango1_desc);
            this.Controls.Add(this.txt_rango1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_rango);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_rep_listconteos";
            this.Text = "Stock: Listado para conteos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_rep_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_rep_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_rep_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_rep_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1List.C1Combo combo_rango;
        internal System.Windows.Forms.Label Label7;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1TextBox txt_rango2_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_rango2;
        internal C1.Win.C1Input.C1TextBox txt_rango1_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_rango1;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1List.C1Combo combo_bodega;
        internal System.Windows.Forms.Label label5;
        internal tormerix.sam_switch switch_printstock;
        internal tormerix.sam_switch switch_listsinstock;
        internal System.Windows.Forms.Label label6;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_cerrar;
    }
}
