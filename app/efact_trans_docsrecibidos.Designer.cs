namespace sam3_api
{
    partial class efact_trans_docsrecibidos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(efact_trans_docsrecibidos));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.combo_documento = new C1.Win.C1List.C1Combo();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.combo_receptor = new C1.Win.C1List.C1Combo();
            this.label4 = new System.Windows.Forms.Label();
            this.combo_estado = new C1.Win.C1List.C1Combo();
            this.cmd_chequear = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_importxml = new tormerix.sam_button();
            this.cmd_pegarxml = new tormerix.sam_button();
            this.cmd_exportxml = new tormerix.sam_button();
            this.cmd_exportride = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_importlote = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmd_actualizar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_receptor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(903, 1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(60, 54);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 342;
            this.loadcircle.Visible = true;
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(746, 1);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(165, 23);
            this.C1Label13.TabIndex = 343;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Docs. recibidos :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.Location = new System.Drawing.Point(215, 6);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(51, 20);
            this.Label6.TabIndex = 338;
            this.Label6.Text = "Al:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(425, 29);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(62, 20);
            this.Label2.TabIndex = 334;
            this.Label2.Text = "Buscar:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(6, 32);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(71, 20);
            this.Label1.TabIndex = 333;
            this.Label1.Text = "Documento:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(714, 32);
            this.label_registros.Margin = new System.Windows.Forms.Padding(2);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(252, 21);
            this.label_registros.TabIndex = 332;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(6, 57);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 21;
            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(955, 397);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.grid_lista_AfterSort);
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            // 
            // combo_documento
            // 
            this.combo_documento.AllowColMove = false;
            this.combo_documento.AllowSort = false;
            this.combo_documento.AutoCompletion = true;
            this.combo_documento.AutoDropDown = true;
            this.combo_documento.AutoSize = false;
            this.combo_documento.Caption = "";
            this.combo_documento.CaptionHeight = 17;
            this.combo_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_documento.ColumnCaptionHeight = 17;
            this.combo_documento.ColumnFooterHeight = 17;
            this.combo_documento.ColumnHeaders = false;
            this.combo_documento.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_documento.ContentHeight = 14;
            this.combo_documento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_documento.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_documento.ExtendRightColumn = true;
            this.combo_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_documento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_documento.Images"))));
            this.combo_documento.LimitToList = true;
            this.combo_documento.Location = new System.Drawing.Point(81, 31);
            this.combo_documento.Margin = new System.Windows.Forms.Padding(2);
            this.combo_documento.MatchEntryTimeout = ((long)(2000));
            this.combo_documento.MaxDropDownItems = ((short)(10));
            this.combo_documento.MaxLength = 32767;
            this.combo_documento.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_documento.Name = "combo_documento";
            this.combo_documento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_documento.Size = new System.Drawing.Size(114, 20);
            this.combo_documento.SuperBack = true;
            this.combo_documento.TabIndex = 4;
            this.combo_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_documento.PropBag = resources.GetString("combo_documento.PropBag");
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(491, 29);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(114, 20);
            this.txt_buscar.TabIndex = 6;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(270, 6);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 2;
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
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(81, 6);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 1;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 6);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 20);
            this.label3.TabIndex = 346;
            this.label3.Text = "Fecha del:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(425, 6);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 20);
            this.label5.TabIndex = 349;
            this.label5.Text = "Receptor:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_receptor
            // 
            this.combo_receptor.AllowColMove = false;
            this.combo_receptor.AllowSort = false;
            this.combo_receptor.AutoCompletion = true;
            this.combo_receptor.AutoDropDown = true;
            this.combo_receptor.AutoSize = false;
            this.combo_receptor.Caption = "";
            this.combo_receptor.CaptionHeight = 17;
            this.combo_receptor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_receptor.ColumnCaptionHeight = 17;
            this.combo_receptor.ColumnFooterHeight = 17;
            this.combo_receptor.ColumnHeaders = false;
            this.combo_receptor.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_receptor.ContentHeight = 14;
            this.combo_receptor.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_receptor.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_receptor.ExtendRightColumn = true;
            this.combo_receptor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_receptor.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_receptor.Images"))));
            this.combo_receptor.LimitToList = true;
            this.combo_receptor.Location = new System.Drawing.Point(491, 6);
            this.combo_receptor.Margin = new System.Windows.Forms.Padding(2);
            this.combo_receptor.MatchEntryTimeout = ((long)(2000));
            this.combo_receptor.MaxDropDownItems = ((short)(10));
            this.combo_receptor.MaxLength = 32767;
            this.combo_receptor.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_receptor.Name = "combo_receptor";
            this.combo_receptor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_receptor.Size = new System.Drawing.Size(132, 20);
            this.combo_receptor.SuperBack = true;
            this.combo_receptor.TabIndex = 3;
            this.combo_receptor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_receptor.PropBag = resources.GetString("combo_receptor.PropBag");
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(215, 31);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 20);
            this.label4.TabIndex = 377;
            this.label4.Text = "Estado:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_estado
            // 
            this.combo_estado.AllowColMove = false;
            this.combo_estado.AllowSort = false;
            this.combo_estado.AutoCompletion = true;
            this.combo_estado.AutoDropDown = true;
            this.combo_estado.AutoSize = false;
            this.combo_estado.Caption = "";
            this.combo_estado.CaptionHeight = 17;
            this.combo_estado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_estado.ColumnCaptionHeight = 17;
            this.combo_estado.ColumnFooterHeight = 17;
            this.combo_estado.ColumnHeaders = false;
            this.combo_estado.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_estado.ContentHeight = 14;
            this.combo_estado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_estado.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_estado.ExtendRightColumn = true;
            this.combo_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_estado.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_estado.Images"))));
            this.combo_estado.LimitToList = true;
            this.combo_estado.Location = new System.Drawing.Point(270, 30);
            this.combo_estado.Margin = new System.Windows.Forms.Padding(2);
            this.combo_estado.MatchEntryTimeout = ((long)(2000));
            this.combo_estado.MaxDropDownItems = ((short)(10));
            this.combo_estado.MaxLength = 32767;
            this.combo_estado.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_estado.Name = "combo_estado";
            this.combo_estado.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_estado.Size = new System.Drawing.Size(136, 20);
            this.combo_estado.SuperBack = true;
            this.combo_estado.TabIndex = 5;
            this.combo_estado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
            // 
            // cmd_chequear
            // 
            this.cmd_chequear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_chequear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_chequear.FlatAppearance.BorderSize = 0;
            this.cmd_chequear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_chequear.Image = null;
            this.cmd_chequear.ImageIcon = tormerix.SamIcon.check;
            this.cmd_chequear.Location = new System.Drawing.Point(697, 462);
            this.cmd_chequear.Name = "cmd_chequear";
            this.cmd_chequear.ShortCut = "F10";
            this.cmd_chequear.Size = new System.Drawing.Size(85, 34);
            this.cmd_chequear.TabIndex = 396;
            this.cmd_chequear.TabStop = false;
            this.cmd_chequear.Text = "Chequear";
            this.cmd_chequear.Click += new System.EventHandler(this.cmd_chequear_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.FlatAppearance.BorderSize = 0;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(611, 462);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(82, 34);
            this.cmd_eliminar.TabIndex = 395;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_importxml
            // 
            this.cmd_importxml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_importxml.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_importxml.FlatAppearance.BorderSize = 0;
            this.cmd_importxml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_importxml.Image = null;
            this.cmd_importxml.ImageIcon = tormerix.SamIcon.xmlimport;
            this.cmd_importxml.Location = new System.Drawing.Point(105, 462);
            this.cmd_importxml.Name = "cmd_importxml";
            this.cmd_importxml.ShortCut = "F2";
            this.cmd_importxml.Size = new System.Drawing.Size(95, 34);
            this.cmd_importxml.TabIndex = 394;
            this.cmd_importxml.TabStop = false;
            this.cmd_importxml.Text = "Import.XML";
            this.cmd_importxml.Click += new System.EventHandler(this.cmd_importxml_Click);
            // 
            // cmd_pegarxml
            // 
            this.cmd_pegarxml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_pegarxml.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_pegarxml.FlatAppearance.BorderSize = 0;
            this.cmd_pegarxml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_pegarxml.Image = null;
            this.cmd_pegarxml.ImageIcon = tormerix.SamIcon.paste;
            this.cmd_pegarxml.Location = new System.Drawing.Point(204, 462);
            this.cmd_pegarxml.Name = "cmd_pegarxml";
            this.cmd_pegarxml.ShortCut = "F7";
            this.cmd_pegarxml.Size = new System.Drawing.Size(100, 34);
            this.cmd_pegarxml.TabIndex = 393;
            this.cmd_pegarxml.TabStop = false;
            this.cmd_pegarxml.Text = "Pegar XML";
            this.cmd_pegarxml.Click += new System.EventHandler(this.cmd_pegarxml_Click);
            // 
            // cmd_exportxml
            // 
            this.cmd_exportxml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_exportxml.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_exportxml.FlatAppearance.BorderSize = 0;
            this.cmd_exportxml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_exportxml.Image = null;
            this.cmd_exportxml.ImageIcon = tormerix.SamIcon.xml;
            this.cmd_exportxml.Location = new System.Drawing.Point(416, 462);
            this.cmd_exportxml.Name = "cmd_exportxml";
            this.cmd_exportxml.ShortCut = "F9";
            this.cmd_exportxml.Size = new System.Drawing.Size(106, 34);
            this.cmd_exportxml.TabIndex = 392;
            this.cmd_exportxml.TabStop = false;
            this.cmd_exportxml.Text = "Export.XML";
            this.cmd_exportxml.Click += new System.EventHandler(this.cmd_exportxml_Click);
            // 
            // cmd_exportride
            // 
            this.cmd_exportride.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_exportride.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_exportride.FlatAppearance.BorderSize = 0;
            this.cmd_exportride.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_exportride.Image = null;
            this.cmd_exportride.ImageIcon = tormerix.SamIcon.pdf;
            this.cmd_exportride.Location = new System.Drawing.Point(307, 462);
            this.cmd_exportride.Name = "cmd_exportride";
            this.cmd_exportride.ShortCut = "F8";
            this.cmd_exportride.Size = new System.Drawing.Size(106, 34);
            this.cmd_exportride.TabIndex = 391;
            this.cmd_exportride.TabStop = false;
            this.cmd_exportride.Text = "Export.Ride";
            this.cmd_exportride.Click += new System.EventHandler(this.cmd_exportride_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(525, 462);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(82, 34);
            this.cmd_imprimir.TabIndex = 390;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_importlote
            // 
            this.cmd_importlote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_importlote.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_importlote.FlatAppearance.BorderSize = 0;
            this.cmd_importlote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_importlote.Image = null;
            this.cmd_importlote.ImageIcon = tormerix.SamIcon.dataimport;
            this.cmd_importlote.Location = new System.Drawing.Point(6, 462);
            this.cmd_importlote.Name = "cmd_importlote";
            this.cmd_importlote.ShortCut = "F1";
            this.cmd_importlote.Size = new System.Drawing.Size(95, 34);
            this.cmd_importlote.TabIndex = 389;
            this.cmd_importlote.TabStop = false;
            this.cmd_importlote.Text = "Import.Lote";
            this.cmd_importlote.Click += new System.EventHandler(this.cmd_importlote_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(887, 462);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(74, 34);
            this.cmd_salir.TabIndex = 388;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(930, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(36, 31);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 344;
            this.pictureBox1.TabStop = false;
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_actualizar.FlatAppearance.BorderSize = 0;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.ImageMargin = 2;
            this.cmd_actualizar.ImageOffsetX = 2;
            this.cmd_actualizar.Location = new System.Drawing.Point(609, 28);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(100, 22);
            this.cmd_actualizar.TabIndex = 7;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // efact_trans_docsrecibidos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 504);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_chequear);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.cmd_importxml);
            this.Controls.Add(this.cmd_pegarxml);
            this.Controls.Add(this.cmd_exportxml);
            this.Controls.Add(this.cmd_exportride);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_importlote);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.combo_estado);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.combo_receptor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.combo_documento);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.loadcircle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "efact_trans_docsrecibidos";
            this.ShowInTaskbar = false;
            this.Text = "eFact: Documentos recibidos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.efact_trans_docsemitidos_FormClosed);
            this.Load += new System.EventHandler(this.efact_trans_docsemitidos_Load);
            this.Shown += new System.EventHandler(this.efact_trans_docsemitidos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.efact_trans_docsemitidos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_receptor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1List.C1Combo combo_documento;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1List.C1Combo combo_receptor;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1List.C1Combo combo_estado;
        private tormerix.sam_button cmd_exportxml;
        private tormerix.sam_button cmd_exportride;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_importlote;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_pegarxml;
        private tormerix.sam_button cmd_importxml;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_chequear;
        private tormerix.sam_button cmd_actualizar;
    }
}
