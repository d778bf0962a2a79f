namespace sam3_api
{
    partial class fact_proc_revisionventas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_proc_revisionventas));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.combo_grupo = new C1.Win.C1List.C1Combo();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.Grid_Lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label6 = new System.Windows.Forms.Label();
            this.combo_estado = new C1.Win.C1List.C1Combo();
            this.cmd_revisar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_listar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(869, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 46);
            this.loadcircle.TabIndex = 344;
            this.loadcircle.TabStop = false;
            // 
            // C1Label13
            // 
            this.C1Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(632, 1);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(295, 23);
            this.C1Label13.TabIndex = 352;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Ventas: Revisión de ventas :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(303, 4);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(64, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Grupo:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_grupo
            // 
            this.combo_grupo.AllowColMove = false;
            this.combo_grupo.AllowSort = false;
            this.combo_grupo.AutoCompletion = true;
            this.combo_grupo.AutoSize = false;
            this.combo_grupo.Caption = "";
            this.combo_grupo.CaptionHeight = 17;
            this.combo_grupo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_grupo.ColumnCaptionHeight = 17;
            this.combo_grupo.ColumnFooterHeight = 17;
            this.combo_grupo.ColumnHeaders = false;
            this.combo_grupo.ContentHeight = 14;
            this.combo_grupo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_grupo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_grupo.EditorBackColor = System.Drawing.Color.White;
            this.combo_grupo.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_grupo.ExtendRightColumn = true;
            this.combo_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_grupo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_grupo.Images"))));
            this.combo_grupo.KeepForeColor = true;
            this.combo_grupo.LimitToList = true;
            this.combo_grupo.Location = new System.Drawing.Point(371, 4);
            this.combo_grupo.MatchEntryTimeout = ((long)(2000));
            this.combo_grupo.MaxDropDownItems = ((short)(10));
            this.combo_grupo.MaxLength = 32767;
            this.combo_grupo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_grupo.Name = "combo_grupo";
            this.combo_grupo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_grupo.Size = new System.Drawing.Size(245, 20);
            this.combo_grupo.SuperBack = true;
            this.combo_grupo.TabIndex = 1;
            this.combo_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo_grupo_KeyDown);
            this.combo_grupo.PropBag = resources.GetString("combo_grupo.PropBag");
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(168, 28);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 349;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(512, 29);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(64, 20);
            this.Label3.TabIndex = 348;
            this.Label3.Text = "Buscar:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(5, 28);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(54, 20);
            this.Label2.TabIndex = 347;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(5, 4);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(54, 20);
            this.Label1.TabIndex = 346;
            this.Label1.Text = "Sucursal:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.AllowColMove = false;
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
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
            this.combo_sucursal.EditorBackColor = System.Drawing.Color.White;
            this.combo_sucursal.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.KeepForeColor = true;
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(62, 4);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(203, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 0;
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo_sucursal_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(580, 28);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(108, 20);
            this.txt_buscar.TabIndex = 5;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_buscar_KeyDown);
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
            this.txt_fecha2.Location = new System.Drawing.Point(198, 28);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 3;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_fecha2_KeyDown);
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
            this.txt_fecha1.Location = new System.Drawing.Point(62, 28);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 2;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.ValueChanged += new System.EventHandler(this.txt_fecha1_ValueChanged);
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_fecha1_KeyDown);
            this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha1_Validating);
            // 
            // Grid_Lista
            // 
            this.Grid_Lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.Grid_Lista.AllowEditing = false;
            this.Grid_Lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.Grid_Lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.Grid_Lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_Lista.AutoClipboard = true;
            this.Grid_Lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.Grid_Lista.BackColor = System.Drawing.Color.White;
            this.Grid_Lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Grid_Lista.ColumnInfo = "5,0,0,0,0,95,Columns:";
            this.Grid_Lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.Grid_Lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Grid_Lista.Footers.Fixed = true;
            this.Grid_Lista.ForeColor = System.Drawing.Color.Black;
            this.Grid_Lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.Grid_Lista.Location = new System.Drawing.Point(4, 54);
            this.Grid_Lista.Name = "Grid_Lista";
            this.Grid_Lista.Rows.Count = 1;
            this.Grid_Lista.Rows.DefaultSize = 19;
            this.Grid_Lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.Grid_Lista.Size = new System.Drawing.Size(921, 414);
            this.Grid_Lista.StyleInfo = resources.GetString("Grid_Lista.StyleInfo");
            this.Grid_Lista.TabIndex = 7;
            this.Grid_Lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.Grid_Lista_AfterSort);
            this.Grid_Lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.Grid_Lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(303, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 20);
            this.label6.TabIndex = 355;
            this.label6.Text = "Estado:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_estado
            // 
            this.combo_estado.AllowColMove = false;
            this.combo_estado.AllowSort = false;
            this.combo_estado.AutoCompletion = true;
            this.combo_estado.AutoSize = false;
            this.combo_estado.Caption = "";
            this.combo_estado.CaptionHeight = 17;
            this.combo_estado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_estado.ColumnCaptionHeight = 17;
            this.combo_estado.ColumnFooterHeight = 17;
            this.combo_estado.ColumnHeaders = false;
            this.combo_estado.ContentHeight = 14;
            this.combo_estado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_estado.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_estado.EditorBackColor = System.Drawing.Color.White;
            this.combo_estado.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_estado.ExtendRightColumn = true;
            this.combo_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_estado.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_estado.Images"))));
            this.combo_estado.KeepForeColor = true;
            this.combo_estado.LimitToList = true;
            this.combo_estado.Location = new System.Drawing.Point(371, 28);
            this.combo_estado.MatchEntryTimeout = ((long)(2000));
            this.combo_estado.MaxDropDownItems = ((short)(10));
            this.combo_estado.MaxLength = 32767;
            this.combo_estado.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_estado.Name = "combo_estado";
            this.combo_estado.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_estado.Size = new System.Drawing.Size(119, 20);
            this.combo_estado.SuperBack = true;
            this.combo_estado.TabIndex = 4;
            this.combo_estado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo_estado_KeyDown);
            this.combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
            // 
            // cmd_revisar
            // 
            this.cmd_revisar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_revisar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_revisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_revisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_revisar.Image = null;
            this.cmd_revisar.ImageIcon = ((tormerix.SamIcon)(15));
            this.cmd_revisar.Location = new System.Drawing.Point(101, 473);
            this.cmd_revisar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_revisar.Name = "cmd_revisar";
            this.cmd_revisar.ShortCut = "F9";
            this.cmd_revisar.Size = new System.Drawing.Size(92, 32);
            this.cmd_revisar.TabIndex = 353;
            this.cmd_revisar.TabStop = false;
            this.cmd_revisar.Text = "Revisado";
            this.cmd_revisar.Click += new System.EventHandler(this.cmd_revisar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = ((tormerix.SamIcon)(51));
            this.cmd_consultar.Location = new System.Drawing.Point(5, 473);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 351;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = ((tormerix.SamIcon)(45));
            this.cmd_imprimir.Location = new System.Drawing.Point(731, 473);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 345;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = ((tormerix.SamIcon)(13));
            this.cmd_close.Location = new System.Drawing.Point(827, 473);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 342;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_listar
            // 
            this.cmd_listar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_listar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_listar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_listar.Image = null;
            this.cmd_listar.ImageIcon = ((tormerix.SamIcon)(51));
            this.cmd_listar.ImageIconSize = ((tormerix.SamIconSize)(24));
            this.cmd_listar.Location = new System.Drawing.Point(695, 27);
            this.cmd_listar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_listar.Name = "cmd_listar";
            this.cmd_listar.Size = new System.Drawing.Size(92, 22);
            this.cmd_listar.TabIndex = 6;
            this.cmd_listar.Text = "Ver/Listar";
            this.cmd_listar.Click += new System.EventHandler(this.cmd_listar_Click);
            // 
            // fact_proc_revisionventas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 511);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.combo_estado);
            this.Controls.Add(this.cmd_revisar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.combo_grupo);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.Grid_Lista);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_listar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_proc_revisionventas";
            this.ShowInTaskbar = false;
            this.Text = "Ventas: Revisión de precios de ventas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_cons_retesxfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_cons_retesxfacts_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_cons_retesxfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).EndInit();
            this.ResumeLayout(false);

        }

        internal tormerix.sam_button cmd_revisar;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal tormerix.sam_button cmd_consultar;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1List.C1Combo combo_grupo;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1FlexGrid.C1FlexGrid Grid_Lista;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_listar;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1List.C1Combo combo_estado;
    }
}
