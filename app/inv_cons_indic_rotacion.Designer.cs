namespace sam3_api
{
    partial class inv_cons_indic_rotacion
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_cons_indic_rotacion));
            this.panel_lista = new System.Windows.Forms.Panel();
            this.combo_estado = new C1.Win.C1List.C1Combo();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmd_actualizar = new tormerix.sam_button();
            this.label_usuario = new System.Windows.Forms.Label();
            this.label_pid = new System.Windows.Forms.Label();
            this.ProgressBarX1 = new tormerix.sam_progress();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_exportar = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_procesar = new tormerix.sam_button();
            this.label_mensaje = new C1.Win.C1Input.C1Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_series = new System.Windows.Forms.Panel();
            this.txt_totalconscost = new C1.Win.C1Input.C1NumericEdit();
            this.txt_totalcostofinal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_total = new C1.Win.C1Input.C1NumericEdit();
            this.txt_canttrn = new C1.Win.C1Input.C1NumericEdit();
            this.txt_dias = new C1.Win.C1Input.C1NumericEdit();
            this.txt_minimo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_promedio = new C1.Win.C1Input.C1NumericEdit();
            this.txt_maximo = new C1.Win.C1Input.C1NumericEdit();
            this.Label8 = new System.Windows.Forms.Label();
            this.cmd_cons_regresar = new tormerix.sam_button();
            this.cmd_cons_seriesmov = new tormerix.sam_button();
            this.label_series = new C1.Win.C1Input.C1Label();
            this.grid_cierres = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.loadcircle_series = new tormerix.sam_spinner();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion_serie = new C1.Win.C1Input.C1TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.timer_percent = new System.Windows.Forms.Timer(this.components);
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_mensaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.panel_series.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalconscost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalcostofinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_canttrn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_minimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_promedio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_maximo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_series)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_cierres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion_serie)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.combo_estado);
            this.panel_lista.Controls.Add(this.label2);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.label1);
            this.panel_lista.Controls.Add(this.cmd_actualizar);
            this.panel_lista.Controls.Add(this.label_usuario);
            this.panel_lista.Controls.Add(this.label_pid);
            this.panel_lista.Controls.Add(this.ProgressBarX1);
            this.panel_lista.Controls.Add(this.cmd_consultar);
            this.panel_lista.Controls.Add(this.cmd_exportar);
            this.panel_lista.Controls.Add(this.cmd_salir);
            this.panel_lista.Controls.Add(this.cmd_procesar);
            this.panel_lista.Controls.Add(this.label_mensaje);
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.label_registros);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(927, 187);
            this.panel_lista.TabIndex = 319;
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
            this.combo_estado.EditorBackColor = System.Drawing.Color.White;
            this.combo_estado.ExtendRightColumn = true;
            this.combo_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_estado.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_estado.Images"))));
            this.combo_estado.LimitToList = true;
            this.combo_estado.Location = new System.Drawing.Point(78, 6);
            this.combo_estado.Margin = new System.Windows.Forms.Padding(2);
            this.combo_estado.MatchEntryTimeout = ((long)(2000));
            this.combo_estado.MaxDropDownItems = ((short)(10));
            this.combo_estado.MaxLength = 32767;
            this.combo_estado.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_estado.Name = "combo_estado";
            this.combo_estado.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_estado.Size = new System.Drawing.Size(207, 20);
            this.combo_estado.SuperBack = true;
            this.combo_estado.TabIndex = 1;
            this.combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(5, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 20);
            this.label2.TabIndex = 391;
            this.label2.Text = "Estado:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt_buscar.Location = new System.Drawing.Point(78, 30);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(362, 20);
            this.txt_buscar.TabIndex = 2;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(5, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 20);
            this.label1.TabIndex = 389;
            this.label1.Text = "Buscar:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatAppearance.BorderSize = 0;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.ImageMargin = 2;
            this.cmd_actualizar.ImageOffsetX = 2;
            this.cmd_actualizar.Location = new System.Drawing.Point(445, 29);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(90, 22);
            this.cmd_actualizar.TabIndex = 5;
            this.cmd_actualizar.Text = "Actualizar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // label_usuario
            // 
            this.label_usuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_usuario.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_usuario.Location = new System.Drawing.Point(254, 162);
            this.label_usuario.Margin = new System.Windows.Forms.Padding(2);
            this.label_usuario.Name = "label_usuario";
            this.label_usuario.Size = new System.Drawing.Size(113, 20);
            this.label_usuario.TabIndex = 387;
            this.label_usuario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_usuario.Visible = false;
            // 
            // label_pid
            // 
            this.label_pid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_pid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_pid.Location = new System.Drawing.Point(254, 141);
            this.label_pid.Margin = new System.Windows.Forms.Padding(2);
            this.label_pid.Name = "label_pid";
            this.label_pid.Size = new System.Drawing.Size(113, 20);
            this.label_pid.TabIndex = 386;
            this.label_pid.Text = "0";
            this.label_pid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_pid.Visible = false;
            // 
            // ProgressBarX1
            // 
            this.ProgressBarX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ProgressBarX1.Location = new System.Drawing.Point(378, 141);
            this.ProgressBarX1.Margin = new System.Windows.Forms.Padding(2);
            this.ProgressBarX1.Name = "ProgressBarX1";
            this.ProgressBarX1.Size = new System.Drawing.Size(331, 19);
            this.ProgressBarX1.TabIndex = 385;
            this.ProgressBarX1.TabStop = false;
            this.ProgressBarX1.Text = "ProgressBarX1";
            this.ProgressBarX1.Visible = false;
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(5, 148);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(83, 32);
            this.cmd_consultar.TabIndex = 384;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_exportar
            // 
            this.cmd_exportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_exportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_exportar.FlatAppearance.BorderSize = 0;
            this.cmd_exportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_exportar.Image = null;
            this.cmd_exportar.ImageIcon = tormerix.SamIcon.excel;
            this.cmd_exportar.Location = new System.Drawing.Point(92, 148);
            this.cmd_exportar.Name = "cmd_exportar";
            this.cmd_exportar.ShortCut = "Ctrl+E";
            this.cmd_exportar.Size = new System.Drawing.Size(85, 32);
            this.cmd_exportar.TabIndex = 383;
            this.cmd_exportar.TabStop = false;
            this.cmd_exportar.Text = "Exportar";
            this.cmd_exportar.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(842, 148);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(76, 32);
            this.cmd_salir.TabIndex = 382;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_procesar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_procesar.FlatAppearance.BorderSize = 0;
            this.cmd_procesar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_procesar.Image = null;
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_procesar.Location = new System.Drawing.Point(744, 148);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.ShortCut = "F9";
            this.cmd_procesar.Size = new System.Drawing.Size(94, 32);
            this.cmd_procesar.TabIndex = 381;
            this.cmd_procesar.TabStop = false;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // label_mensaje
            // 
            this.label_mensaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_mensaje.BackColor = System.Drawing.SystemColors.Control;
            this.label_mensaje.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensaje.Location = new System.Drawing.Point(381, 164);
            this.label_mensaje.Margin = new System.Windows.Forms.Padding(1);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(326, 17);
            this.label_mensaje.TabIndex = 339;
            this.label_mensaje.Tag = null;
            this.label_mensaje.Text = "-";
            this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_mensaje.TextDetached = true;
            this.label_mensaje.Visible = false;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(858, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(69, 61);
            this.loadcircle.TabIndex = 322;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(556, 5);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(368, 21);
            this.label_registros.TabIndex = 186;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            this.label_registros.Click += new System.EventHandler(this.label_registros_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)((C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick | C1.Win.C1FlexGrid.EditFlags.EditOnRequest)));
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 55);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(919, 82);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.BeforeRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_BeforeRowColChange);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_Lista_KeyDown);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // panel_series
            // 
            this.panel_series.Controls.Add(this.txt_totalconscost);
            this.panel_series.Controls.Add(this.txt_totalcostofinal);
            this.panel_series.Controls.Add(this.txt_total);
            this.panel_series.Controls.Add(this.txt_canttrn);
            this.panel_series.Controls.Add(this.txt_dias);
            this.panel_series.Controls.Add(this.txt_minimo);
            this.panel_series.Controls.Add(this.txt_promedio);
            this.panel_series.Controls.Add(this.txt_maximo);
            this.panel_series.Controls.Add(this.Label8);
            this.panel_series.Controls.Add(this.cmd_cons_regresar);
            this.panel_series.Controls.Add(this.cmd_cons_seriesmov);
            this.panel_series.Controls.Add(this.label_series);
            this.panel_series.Controls.Add(this.grid_cierres);
            this.panel_series.Controls.Add(this.loadcircle_series);
            this.panel_series.Controls.Add(this.txt_articulo);
            this.panel_series.Controls.Add(this.txt_descripcion_serie);
            this.panel_series.Controls.Add(this.Label13);
            this.panel_series.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_series.Location = new System.Drawing.Point(0, 187);
            this.panel_series.Name = "panel_series";
            this.panel_series.Size = new System.Drawing.Size(927, 390);
            this.panel_series.TabIndex = 321;
            this.panel_series.Visible = false;
            this.panel_series.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_series_Paint);
            // 
            // txt_totalconscost
            // 
            this.txt_totalconscost.AcceptsEscape = false;
            this.txt_totalconscost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_totalconscost.AutoSize = false;
            this.txt_totalconscost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_totalconscost.CustomFormat = "0.00";
            this.txt_totalconscost.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalconscost.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalconscost.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalconscost.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalconscost.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalconscost.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalconscost.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalconscost.Enabled = false;
            this.txt_totalconscost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totalconscost.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalconscost.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalconscost.Location = new System.Drawing.Point(237, 314);
            this.txt_totalconscost.Name = "txt_totalconscost";
            this.txt_totalconscost.NullText = "0";
            this.txt_totalconscost.ReadOnly = true;
            this.txt_totalconscost.Size = new System.Drawing.Size(78, 20);
            this.txt_totalconscost.TabIndex = 393;
            this.txt_totalconscost.TabStop = false;
            this.txt_totalconscost.Tag = null;
            this.txt_totalconscost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalconscost.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_totalconscost.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totalconscost.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_totalcostofinal
            // 
            this.txt_totalcostofinal.AcceptsEscape = false;
            this.txt_totalcostofinal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_totalcostofinal.AutoSize = false;
            this.txt_totalcostofinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_totalcostofinal.CustomFormat = "0.00";
            this.txt_totalcostofinal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalcostofinal.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalcostofinal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalcostofinal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalcostofinal.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalcostofinal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalcostofinal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalcostofinal.Enabled = false;
            this.txt_totalcostofinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totalcostofinal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalcostofinal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalcostofinal.Location = new System.Drawing.Point(158, 314);
            this.txt_totalcostofinal.Name = "txt_totalcostofinal";
            this.txt_totalcostofinal.NullText = "0";
            this.txt_totalcostofinal.ReadOnly = true;
            this.txt_totalcostofinal.Size = new System.Drawing.Size(78, 20);
            this.txt_totalcostofinal.TabIndex = 392;
            this.txt_totalcostofinal.TabStop = false;
            this.txt_totalcostofinal.Tag = null;
            this.txt_totalcostofinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalcostofinal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_totalcostofinal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totalcostofinal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_total
            // 
            this.txt_total.AcceptsEscape = false;
            this.txt_total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_total.AutoSize = false;
            this.txt_total.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_total.CustomFormat = "0.00";
            this.txt_total.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total.Enabled = false;
            this.txt_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total.Location = new System.Drawing.Point(549, 314);
            this.txt_total.Name = "txt_total";
            this.txt_total.NullText = "0";
            this.txt_total.ReadOnly = true;
            this.txt_total.Size = new System.Drawing.Size(75, 20);
            this.txt_total.TabIndex = 391;
            this.txt_total.TabStop = false;
            this.txt_total.Tag = null;
            this.txt_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_canttrn
            // 
            this.txt_canttrn.AcceptsEscape = false;
            this.txt_canttrn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_canttrn.AutoSize = false;
            this.txt_canttrn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_canttrn.CustomFormat = "0.00";
            this.txt_canttrn.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_canttrn.DisplayFormat.CustomFormat = "##,###,##0";
            this.txt_canttrn.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_canttrn.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_canttrn.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_canttrn.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_canttrn.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_canttrn.Enabled = false;
            this.txt_canttrn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_canttrn.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_canttrn.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_canttrn.Location = new System.Drawing.Point(626, 314);
            this.txt_canttrn.Name = "txt_canttrn";
            this.txt_canttrn.NullText = "0";
            this.txt_canttrn.ReadOnly = true;
            this.txt_canttrn.Size = new System.Drawing.Size(75, 20);
            this.txt_canttrn.TabIndex = 390;
            this.txt_canttrn.TabStop = false;
            this.txt_canttrn.Tag = null;
            this.txt_canttrn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_canttrn.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_canttrn.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_canttrn.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_dias
            // 
            this.txt_dias.AcceptsEscape = false;
            this.txt_dias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_dias.AutoSize = false;
            this.txt_dias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_dias.CustomFormat = "0.00";
            this.txt_dias.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_dias.DisplayFormat.CustomFormat = "##,###,##0";
            this.txt_dias.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_dias.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_dias.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_dias.Enabled = false;
            this.txt_dias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dias.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_dias.Location = new System.Drawing.Point(703, 314);
            this.txt_dias.Name = "txt_dias";
            this.txt_dias.NullText = "0";
            this.txt_dias.ReadOnly = true;
            this.txt_dias.Size = new System.Drawing.Size(55, 20);
            this.txt_dias.TabIndex = 389;
            this.txt_dias.TabStop = false;
            this.txt_dias.Tag = null;
            this.txt_dias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dias.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_dias.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_dias.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_minimo
            // 
            this.txt_minimo.AcceptsEscape = false;
            this.txt_minimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_minimo.AutoSize = false;
            this.txt_minimo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_minimo.CustomFormat = "0.00";
            this.txt_minimo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_minimo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_minimo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_minimo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_minimo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_minimo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_minimo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_minimo.Enabled = false;
            this.txt_minimo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_minimo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_minimo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_minimo.Location = new System.Drawing.Point(316, 314);
            this.txt_minimo.Name = "txt_minimo";
            this.txt_minimo.NullText = "0";
            this.txt_minimo.ReadOnly = true;
            this.txt_minimo.Size = new System.Drawing.Size(78, 20);
            this.txt_minimo.TabIndex = 388;
            this.txt_minimo.TabStop = false;
            this.txt_minimo.Tag = null;
            this.txt_minimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_minimo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_minimo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_minimo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_promedio
            // 
            this.txt_promedio.AcceptsEscape = false;
            this.txt_promedio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_promedio.AutoSize = false;
            this.txt_promedio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_promedio.CustomFormat = "0.00";
            this.txt_promedio.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_promedio.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_promedio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_promedio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_promedio.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_promedio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_promedio.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_promedio.Enabled = false;
            this.txt_promedio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_promedio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_promedio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_promedio.Location = new System.Drawing.Point(395, 314);
            this.txt_promedio.Name = "txt_promedio";
            this.txt_promedio.NullText = "0";
            this.txt_promedio.ReadOnly = true;
            this.txt_promedio.Size = new System.Drawing.Size(75, 20);
            this.txt_promedio.TabIndex = 387;
            this.txt_promedio.TabStop = false;
            this.txt_promedio.Tag = null;
            this.txt_promedio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_promedio.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_promedio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_promedio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_maximo
            // 
            this.txt_maximo.AcceptsEscape = false;
            this.txt_maximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_maximo.AutoSize = false;
            this.txt_maximo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_maximo.CustomFormat = "0.00";
            this.txt_maximo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_maximo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_maximo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_maximo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_maximo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_maximo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_maximo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_maximo.Enabled = false;
            this.txt_maximo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_maximo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_maximo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_maximo.Location = new System.Drawing.Point(472, 314);
            this.txt_maximo.Name = "txt_maximo";
            this.txt_maximo.NullText = "0";
            this.txt_maximo.ReadOnly = true;
            this.txt_maximo.Size = new System.Drawing.Size(75, 20);
            this.txt_maximo.TabIndex = 386;
            this.txt_maximo.TabStop = false;
            this.txt_maximo.Tag = null;
            this.txt_maximo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_maximo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_maximo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_maximo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label8
            // 
            this.Label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(4, 314);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(69, 20);
            this.Label8.TabIndex = 385;
            this.Label8.Text = "Totales:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cons_regresar
            // 
            this.cmd_cons_regresar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cons_regresar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cons_regresar.FlatAppearance.BorderSize = 0;
            this.cmd_cons_regresar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cons_regresar.Image = null;
            this.cmd_cons_regresar.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_cons_regresar.Location = new System.Drawing.Point(103, 349);
            this.cmd_cons_regresar.Name = "cmd_cons_regresar";
            this.cmd_cons_regresar.ShortCut = "Esc";
            this.cmd_cons_regresar.Size = new System.Drawing.Size(99, 32);
            this.cmd_cons_regresar.TabIndex = 384;
            this.cmd_cons_regresar.TabStop = false;
            this.cmd_cons_regresar.Text = "Regresar";
            this.cmd_cons_regresar.Click += new System.EventHandler(this.cmd_series_regresar_Click);
            // 
            // cmd_cons_seriesmov
            // 
            this.cmd_cons_seriesmov.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cons_seriesmov.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cons_seriesmov.FlatAppearance.BorderSize = 0;
            this.cmd_cons_seriesmov.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cons_seriesmov.Image = null;
            this.cmd_cons_seriesmov.ImageIcon = tormerix.SamIcon.search;
            this.cmd_cons_seriesmov.Location = new System.Drawing.Point(5, 349);
            this.cmd_cons_seriesmov.Name = "cmd_cons_seriesmov";
            this.cmd_cons_seriesmov.ShortCut = "F5";
            this.cmd_cons_seriesmov.Size = new System.Drawing.Size(94, 32);
            this.cmd_cons_seriesmov.TabIndex = 383;
            this.cmd_cons_seriesmov.TabStop = false;
            this.cmd_cons_seriesmov.Text = "Consultar";
            this.cmd_cons_seriesmov.Click += new System.EventHandler(this.cmd_cons_series_mov_Click);
            // 
            // label_series
            // 
            this.label_series.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_series.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_series.Location = new System.Drawing.Point(586, 2);
            this.label_series.Margin = new System.Windows.Forms.Padding(1);
            this.label_series.Name = "label_series";
            this.label_series.Size = new System.Drawing.Size(330, 24);
            this.label_series.TabIndex = 354;
            this.label_series.Tag = null;
            this.label_series.Text = "** Resumen de cierres **";
            this.label_series.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_series.TextDetached = true;
            // 
            // grid_cierres
            // 
            this.grid_cierres.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_cierres.AllowEditing = false;
            this.grid_cierres.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_cierres.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_cierres.AutoGenerateColumns = false;
            this.grid_cierres.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_cierres.BackColor = System.Drawing.Color.White;
            this.grid_cierres.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_cierres.ColumnInfo = resources.GetString("grid_cierres.ColumnInfo");
            this.grid_cierres.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_cierres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_cierres.ForeColor = System.Drawing.Color.Black;
            this.grid_cierres.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_cierres.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_cierres.Location = new System.Drawing.Point(4, 32);
            this.grid_cierres.Name = "grid_cierres";
            this.grid_cierres.Rows.Count = 1;
            this.grid_cierres.Rows.DefaultSize = 19;
            this.grid_cierres.Rows.MaxSize = 19;
            this.grid_cierres.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_cierres.Size = new System.Drawing.Size(803, 274);
            this.grid_cierres.StyleInfo = resources.GetString("grid_cierres.StyleInfo");
            this.grid_cierres.TabIndex = 352;
            this.grid_cierres.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_series_movs_AfterScroll);
            this.grid_cierres.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_series_movs_AfterRowColChange);
            this.grid_cierres.Click += new System.EventHandler(this.grid_series_movs_Click);
            this.grid_cierres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_series_movs_KeyDown);
            // 
            // loadcircle_series
            // 
            this.loadcircle_series.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadcircle_series.Location = new System.Drawing.Point(197, 338);
            this.loadcircle_series.Name = "loadcircle_series";
            this.loadcircle_series.Size = new System.Drawing.Size(52, 49);
            this.loadcircle_series.TabIndex = 348;
            this.loadcircle_series.TabStop = false;
            // 
            // txt_articulo
            // 
            this.txt_articulo.AcceptsEscape = false;
            this.txt_articulo.AutoSize = false;
            this.txt_articulo.BackColor = System.Drawing.SystemColors.Control;
            this.txt_articulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo.DateTimeInput = false;
            this.txt_articulo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo.Location = new System.Drawing.Point(65, 6);
            this.txt_articulo.Margin = new System.Windows.Forms.Padding(1);
            this.txt_articulo.MaxLength = 240;
            this.txt_articulo.Name = "txt_articulo";
            this.txt_articulo.NumericInput = false;
            this.txt_articulo.ReadOnly = true;
            this.txt_articulo.Size = new System.Drawing.Size(138, 20);
            this.txt_articulo.TabIndex = 328;
            this.txt_articulo.TabStop = false;
            this.txt_articulo.Tag = null;
            this.txt_articulo.TextDetached = true;
            this.txt_articulo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo.WordWrap = false;
            // 
            // txt_descripcion_serie
            // 
            this.txt_descripcion_serie.AcceptsEscape = false;
            this.txt_descripcion_serie.AutoSize = false;
            this.txt_descripcion_serie.BackColor = System.Drawing.SystemColors.Control;
            this.txt_descripcion_serie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion_serie.DateTimeInput = false;
            this.txt_descripcion_serie.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion_serie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion_serie.Location = new System.Drawing.Point(207, 6);
            this.txt_descripcion_serie.Margin = new System.Windows.Forms.Padding(1);
            this.txt_descripcion_serie.MaxLength = 240;
            this.txt_descripcion_serie.Name = "txt_descripcion_serie";
            this.txt_descripcion_serie.NumericInput = false;
            this.txt_descripcion_serie.ReadOnly = true;
            this.txt_descripcion_serie.Size = new System.Drawing.Size(343, 20);
            this.txt_descripcion_serie.TabIndex = 327;
            this.txt_descripcion_serie.TabStop = false;
            this.txt_descripcion_serie.Tag = null;
            this.txt_descripcion_serie.TextDetached = true;
            this.txt_descripcion_serie.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion_serie.WordWrap = false;
            // 
            // Label13
            // 
            this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label13.Location = new System.Drawing.Point(5, 6);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(57, 20);
            this.Label13.TabIndex = 326;
            this.Label13.Text = "Artículo:";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer_percent
            // 
            this.timer_percent.Interval = 2000;
            this.timer_percent.Tick += new System.EventHandler(this.timer_percent_Tick);
            // 
            // inv_cons_indic_rotacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 607);
            this.Controls.Add(this.panel_series);
            this.Controls.Add(this.panel_lista);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_cons_indic_rotacion";
            this.Text = "Stock: Indicadores - rotación";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_cons_serieserroneas_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_cons_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_cons_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_cons_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_cons_kardexstock_KeyDown);
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_mensaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.panel_series.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalconscost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalcostofinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_canttrn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_minimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_promedio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_maximo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_series)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_cierres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion_serie)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Panel panel_lista;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal System.Windows.Forms.Panel panel_series;
        internal C1.Win.C1Input.C1Label label_series;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_cierres;
        internal tormerix.sam_spinner loadcircle_series;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal C1.Win.C1Input.C1TextBox txt_descripcion_serie;
        internal System.Windows.Forms.Label Label13;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_mensaje;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_exportar;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_procesar;
        private tormerix.sam_button cmd_cons_regresar;
        private tormerix.sam_button cmd_cons_seriesmov;
        internal tormerix.sam_progress ProgressBarX1;
        internal System.Windows.Forms.Timer timer_percent;
        internal System.Windows.Forms.Label label_usuario;
        internal System.Windows.Forms.Label label_pid;
        private tormerix.sam_button cmd_actualizar;
        internal C1.Win.C1Input.C1NumericEdit txt_minimo;
        internal C1.Win.C1Input.C1NumericEdit txt_promedio;
        internal C1.Win.C1Input.C1NumericEdit txt_maximo;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1NumericEdit txt_dias;
        internal C1.Win.C1Input.C1NumericEdit txt_canttrn;
        internal C1.Win.C1Input.C1NumericEdit txt_total;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1List.C1Combo combo_estado;
        internal C1.Win.C1Input.C1NumericEdit txt_totalcostofinal;
        internal C1.Win.C1Input.C1NumericEdit txt_totalconscost;
    }
}
