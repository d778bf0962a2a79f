namespace sam3_api
{
    partial class rol_trans_notifrolmens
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_trans_notifrolmens));
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.combo_periodo = new C1.Win.C1List.C1Combo();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_anio = new C1.Win.C1Input.C1NumericEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.combo_quincena = new C1.Win.C1List.C1Combo();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.label_buscar = new System.Windows.Forms.Label();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label_estado = new C1.Win.C1Input.C1Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmd_procesar = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_mensaje = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_quincena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mensaje)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(858, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(71, 63);
            this.loadcircle.TabIndex = 322;
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.grid_lista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(6, 62);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 21;
            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.Rows.MinSize = 21;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(919, 377);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 6;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridLista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridLista_KeyDown);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(5, 9);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.TabIndex = 348;
            this.label2.Text = "Sucursal:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_periodo
            // 
            this.combo_periodo.AllowColMove = false;
            this.combo_periodo.AllowSort = false;
            this.combo_periodo.AutoCompletion = true;
            this.combo_periodo.AutoSize = false;
            this.combo_periodo.Caption = "";
            this.combo_periodo.CaptionHeight = 17;
            this.combo_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_periodo.ColumnCaptionHeight = 17;
            this.combo_periodo.ColumnFooterHeight = 17;
            this.combo_periodo.ColumnHeaders = false;
            this.combo_periodo.ContentHeight = 14;
            this.combo_periodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_periodo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_periodo.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_periodo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_periodo.ExtendRightColumn = true;
            this.combo_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_periodo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo.Images"))));
            this.combo_periodo.KeepForeColor = true;
            this.combo_periodo.LimitToList = true;
            this.combo_periodo.Location = new System.Drawing.Point(364, 9);
            this.combo_periodo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_periodo.MatchEntryTimeout = ((long)(2000));
            this.combo_periodo.MaxDropDownItems = ((short)(10));
            this.combo_periodo.MaxLength = 32767;
            this.combo_periodo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_periodo.Name = "combo_periodo";
            this.combo_periodo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_periodo.Size = new System.Drawing.Size(103, 20);
            this.combo_periodo.SuperBack = true;
            this.combo_periodo.TabIndex = 2;
            this.combo_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_periodo.PropBag = resources.GetString("combo_periodo.PropBag");
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(263, 9);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.TabIndex = 352;
            this.label4.Text = "Periodo:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_anio
            // 
            this.txt_anio.AcceptsEscape = false;
            this.txt_anio.AutoSize = false;
            this.txt_anio.BackColor = System.Drawing.Color.White;
            this.txt_anio.CustomFormat = "####";
            this.txt_anio.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_anio.DisplayFormat.CustomFormat = "####";
            this.txt_anio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio.EditFormat.CustomFormat = "####";
            this.txt_anio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio.EditMask = "####";
            this.txt_anio.ExitOnLastChar = true;
            this.txt_anio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anio.Location = new System.Drawing.Point(327, 9);
            this.txt_anio.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anio.MaskInfo.AutoTabWhenFilled = true;
            this.txt_anio.MaxLength = 0;
            this.txt_anio.Name = "txt_anio";
            this.txt_anio.NullText = "0";
            this.txt_anio.Size = new System.Drawing.Size(33, 20);
            this.txt_anio.TabIndex = 1;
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
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(600, 5);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(273, 25);
            this.C1Label13.TabIndex = 354;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Notificación de Rol mensual :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // combo_quincena
            // 
            this.combo_quincena.AllowColMove = false;
            this.combo_quincena.AllowSort = false;
            this.combo_quincena.AutoCompletion = true;
            this.combo_quincena.AutoSize = false;
            this.combo_quincena.Caption = "";
            this.combo_quincena.CaptionHeight = 17;
            this.combo_quincena.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_quincena.ColumnCaptionHeight = 17;
            this.combo_quincena.ColumnFooterHeight = 17;
            this.combo_quincena.ColumnHeaders = false;
            this.combo_quincena.ContentHeight = 14;
            this.combo_quincena.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_quincena.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_quincena.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_quincena.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_quincena.ExtendRightColumn = true;
            this.combo_quincena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_quincena.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_quincena.Images"))));
            this.combo_quincena.KeepForeColor = true;
            this.combo_quincena.LimitToList = true;
            this.combo_quincena.Location = new System.Drawing.Point(528, 9);
            this.combo_quincena.Margin = new System.Windows.Forms.Padding(2);
            this.combo_quincena.MatchEntryTimeout = ((long)(2000));
            this.combo_quincena.MaxDropDownItems = ((short)(10));
            this.combo_quincena.MaxLength = 32767;
            this.combo_quincena.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_quincena.Name = "combo_quincena";
            this.combo_quincena.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_quincena.Size = new System.Drawing.Size(45, 20);
            this.combo_quincena.SuperBack = true;
            this.combo_quincena.TabIndex = 3;
            this.combo_quincena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_quincena.PropBag = resources.GetString("combo_quincena.PropBag");
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(478, 9);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 20);
            this.label3.TabIndex = 356;
            this.label3.Text = "Quinc:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt_buscar.Location = new System.Drawing.Point(68, 34);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(245, 20);
            this.txt_buscar.TabIndex = 4;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_buscar
            // 
            this.label_buscar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_buscar.Location = new System.Drawing.Point(4, 34);
            this.label_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.label_buscar.Name = "label_buscar";
            this.label_buscar.Size = new System.Drawing.Size(61, 20);
            this.label_buscar.TabIndex = 358;
            this.label_buscar.Text = "Busqueda:";
            this.label_buscar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.White;
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(111, 9);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(144, 20);
            this.txt_sucursal_desc.TabIndex = 433;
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
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(68, 9);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txt_sucursal_Validating);
            // 
            // label_estado
            // 
            this.label_estado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_estado.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_estado.Location = new System.Drawing.Point(511, 443);
            this.label_estado.Margin = new System.Windows.Forms.Padding(2);
            this.label_estado.Name = "label_estado";
            this.label_estado.Size = new System.Drawing.Size(294, 40);
            this.label_estado.TabIndex = 434;
            this.label_estado.Tag = null;
            this.label_estado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_estado.TextDetached = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = sam3_resources.Properties.Resources.employeemail48;
            this.pictureBox1.Location = new System.Drawing.Point(880, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 440;
            this.pictureBox1.TabStop = false;
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_procesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.procesar;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.ShortCut = "F9";
            this.cmd_procesar.Location = new System.Drawing.Point(294, 472);
            this.cmd_procesar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.Size = new System.Drawing.Size(92, 32);
            this.cmd_procesar.TabIndex = 439;
            this.cmd_procesar.TabStop = false;
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Location = new System.Drawing.Point(833, 472);
            this.cmd_salir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.Size = new System.Drawing.Size(92, 32);
            this.cmd_salir.TabIndex = 360;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Click += new System.EventHandler(this.cmd_salir_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Location = new System.Drawing.Point(198, 472);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 359;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.ShortCut = "";
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(319, 33);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(92, 22);
            this.cmd_actualizar.TabIndex = 5;
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(6, 472);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 327;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(102, 472);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 441;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(511, 484);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(294, 18);
            this.progressBar1.TabIndex = 442;
            this.progressBar1.Visible = false;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(391, 472);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 443;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Visible = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_mensaje
            // 
            this.txt_mensaje.AcceptsEscape = false;
            this.txt_mensaje.AutoSize = false;
            this.txt_mensaje.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_mensaje.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_mensaje.DateTimeInput = false;
            this.txt_mensaje.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_mensaje.Enabled = false;
            this.txt_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mensaje.Location = new System.Drawing.Point(6, 445);
            this.txt_mensaje.Margin = new System.Windows.Forms.Padding(2);
            this.txt_mensaje.MaxLength = 20;
            this.txt_mensaje.Name = "txt_mensaje";
            this.txt_mensaje.NumericInput = false;
            this.txt_mensaje.Size = new System.Drawing.Size(477, 21);
            this.txt_mensaje.TabIndex = 444;
            this.txt_mensaje.Tag = null;
            this.txt_mensaje.TextDetached = true;
            this.txt_mensaje.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_mensaje.WordWrap = false;
            // 
            // rol_trans_notifrolmens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 511);
            this.Controls.Add(this.txt_mensaje);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.label_buscar);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.combo_quincena);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_anio);
            this.Controls.Add(this.combo_periodo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.label_estado);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "rol_trans_notifrolmens";
            this.ShowInTaskbar = false;
            this.Text = "Nómina: Notificación de rol mensual";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_FormClosed);
            this.Load += new System.EventHandler(this.form_Load);
            this.Shown += new System.EventHandler(this.form_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_quincena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mensaje)).EndInit();
            this.ResumeLayout(false);

        }

        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal System.Windows.Forms.Label label2;
        internal tormerix.sam_button cmd_actualizar;
        internal C1.Win.C1List.C1Combo combo_periodo;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1Input.C1NumericEdit txt_anio;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1List.C1Combo combo_quincena;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal System.Windows.Forms.Label label_buscar;
        internal tormerix.sam_button cmd_salir;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1Label label_estado;
        internal tormerix.sam_button cmd_procesar;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal tormerix.sam_button cmd_modificar;
        private System.Windows.Forms.ProgressBar progressBar1;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_mensaje;
    }
}
