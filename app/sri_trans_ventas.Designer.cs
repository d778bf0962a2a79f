namespace sam3_api
{
    partial class sri_trans_ventas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sri_trans_ventas));
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.combo_comprobante = new C1.Win.C1List.C1Combo();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.combo_estado = new C1.Win.C1List.C1Combo();
            this.combo_periodo = new C1.Win.C1List.C1Combo();
            this.label4 = new System.Windows.Forms.Label();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_importar = new tormerix.sam_button();
            this.cmd_chequear = new tormerix.sam_button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_comprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.Color.Transparent;
            this.loadcircle.Location = new System.Drawing.Point(897, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(64, 60);
            this.loadcircle.TabIndex = 335;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // label_registros
            // 
            this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(576, 31);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(317, 17);
            this.label_registros.TabIndex = 334;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(194)))));
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 58);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(949, 401);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(639, 2);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(258, 25);
            this.C1Label13.TabIndex = 339;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: ATS: Ventas locales :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // combo_comprobante
            // 
            this.combo_comprobante.AllowColMove = false;
            this.combo_comprobante.AllowSort = false;
            this.combo_comprobante.AutoCompletion = true;
            this.combo_comprobante.AutoDropDown = true;
            this.combo_comprobante.AutoSize = false;
            this.combo_comprobante.Caption = "";
            this.combo_comprobante.CaptionHeight = 17;
            this.combo_comprobante.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_comprobante.ColumnCaptionHeight = 17;
            this.combo_comprobante.ColumnFooterHeight = 17;
            this.combo_comprobante.ColumnHeaders = false;
            this.combo_comprobante.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_comprobante.ContentHeight = 16;
            this.combo_comprobante.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_comprobante.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_comprobante.ExtendRightColumn = true;
            this.combo_comprobante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_comprobante.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_comprobante.Images"))));
            this.combo_comprobante.LimitToList = true;
            this.combo_comprobante.Location = new System.Drawing.Point(91, 30);
            this.combo_comprobante.MatchEntryTimeout = ((long)(2000));
            this.combo_comprobante.MaxDropDownItems = ((short)(10));
            this.combo_comprobante.MaxLength = 32767;
            this.combo_comprobante.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_comprobante.Name = "combo_comprobante";
            this.combo_comprobante.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_comprobante.Size = new System.Drawing.Size(138, 22);
            this.combo_comprobante.SuperBack = true;
            this.combo_comprobante.TabIndex = 3;
            this.combo_comprobante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_comprobante.PropBag = resources.GetString("combo_comprobante.PropBag");
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(316, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 22);
            this.label1.TabIndex = 451;
            this.label1.Text = "Buscar:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 22);
            this.label3.TabIndex = 450;
            this.label3.Text = "Comprobante:";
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
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(374, 30);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(102, 22);
            this.txt_buscar.TabIndex = 4;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.Location = new System.Drawing.Point(316, 4);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(54, 22);
            this.Label6.TabIndex = 449;
            this.Label6.Text = "Estado:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.combo_estado.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_estado.ContentHeight = 16;
            this.combo_estado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_estado.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_estado.ExtendRightColumn = true;
            this.combo_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_estado.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_estado.Images"))));
            this.combo_estado.LimitToList = true;
            this.combo_estado.Location = new System.Drawing.Point(374, 4);
            this.combo_estado.MatchEntryTimeout = ((long)(2000));
            this.combo_estado.MaxDropDownItems = ((short)(10));
            this.combo_estado.MaxLength = 32767;
            this.combo_estado.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_estado.Name = "combo_estado";
            this.combo_estado.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_estado.Size = new System.Drawing.Size(102, 22);
            this.combo_estado.SuperBack = true;
            this.combo_estado.TabIndex = 2;
            this.combo_estado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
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
            this.combo_periodo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_periodo.ContentHeight = 16;
            this.combo_periodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_periodo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_periodo.ExtendRightColumn = true;
            this.combo_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_periodo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo.Images"))));
            this.combo_periodo.LimitToList = true;
            this.combo_periodo.Location = new System.Drawing.Point(92, 4);
            this.combo_periodo.MatchEntryTimeout = ((long)(2000));
            this.combo_periodo.MaxDropDownItems = ((short)(10));
            this.combo_periodo.MaxLength = 32767;
            this.combo_periodo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_periodo.Name = "combo_periodo";
            this.combo_periodo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_periodo.Size = new System.Drawing.Size(212, 22);
            this.combo_periodo.SuperBack = true;
            this.combo_periodo.TabIndex = 1;
            this.combo_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_periodo.PropBag = resources.GetString("combo_periodo.PropBag");
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 22);
            this.label4.TabIndex = 448;
            this.label4.Text = "Periodo:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(576, 464);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 455;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_importar
            // 
            this.cmd_importar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_importar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_importar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_importar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_importar.Image = null;
            this.cmd_importar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_importar.Location = new System.Drawing.Point(385, 464);
            this.cmd_importar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_importar.Name = "cmd_importar";
            this.cmd_importar.ShortCut = "F9";
            this.cmd_importar.Size = new System.Drawing.Size(92, 32);
            this.cmd_importar.TabIndex = 454;
            this.cmd_importar.TabStop = false;
            this.cmd_importar.Text = "Importar";
            this.cmd_importar.Click += new System.EventHandler(this.cmd_importar_Click);
            // 
            // cmd_chequear
            // 
            this.cmd_chequear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_chequear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_chequear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_chequear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_chequear.Image = ((System.Drawing.Image)(resources.GetObject("cmd_chequear.Image")));
            this.cmd_chequear.ImageIcon = tormerix.SamIcon.none;
            this.cmd_chequear.Location = new System.Drawing.Point(480, 464);
            this.cmd_chequear.Name = "cmd_chequear";
            this.cmd_chequear.ShortCut = "F10";
            this.cmd_chequear.Size = new System.Drawing.Size(92, 32);
            this.cmd_chequear.TabIndex = 453;
            this.cmd_chequear.TabStop = false;
            this.cmd_chequear.Text = "Chequear";
            this.cmd_chequear.Click += new System.EventHandler(this.cmd_chequear_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(912, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 48);
            this.pictureBox1.TabIndex = 443;
            this.pictureBox1.TabStop = false;
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Location = new System.Drawing.Point(873, 464);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(79, 32);
            this.cmd_close.TabIndex = 364;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Salir";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.gridmoves;
            this.cmd_consultar.Location = new System.Drawing.Point(195, 464);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 361;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(290, 464);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
            this.cmd_eliminar.TabIndex = 360;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(100, 464);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 359;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(5, 464);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
            this.cmd_nuevo.TabIndex = 358;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.gridmoves;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(481, 30);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(90, 22);
            this.cmd_actualizar.TabIndex = 5;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // sri_trans_ventas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 501);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_importar);
            this.Controls.Add(this.cmd_chequear);
            this.Controls.Add(this.combo_comprobante);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.combo_estado);
            this.Controls.Add(this.combo_periodo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "sri_trans_ventas";
            this.ShowInTaskbar = false;
            this.Text = "ATS: Ventas locales";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_comprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_actualizar;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_close;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1List.C1Combo combo_comprobante;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1List.C1Combo combo_estado;
        internal C1.Win.C1List.C1Combo combo_periodo;
        internal System.Windows.Forms.Label label4;
        internal tormerix.sam_button cmd_chequear;
        internal tormerix.sam_button cmd_importar;
        internal tormerix.sam_button cmd_imprimir;
    }
}
