namespace sam3_api
{
    partial class inv_cons_kardexcosto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_cons_kardexcosto));
            this.panel_lista = new System.Windows.Forms.Panel();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_movimientos = new tormerix.sam_button();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_listar = new tormerix.sam_button();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.cmd_close = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.combo_bodegas = new C1.Win.C1List.C1Combo();
            this.cmd_consultar = new tormerix.sam_button();
            this.panel_kardex = new System.Windows.Forms.Panel();
            this.txt_referencia = new C1.Win.C1Input.C1TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_cliente = new C1.Win.C1Input.C1TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.loadcircle_movs = new tormerix.sam_spinner();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_costoanterior = new C1.Win.C1Input.C1NumericEdit();
            this.txt_costopromedio = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_cierre_costo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_costoingresos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_costoegresos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_costosaldo = new C1.Win.C1Input.C1NumericEdit();
            this.C1Label1 = new C1.Win.C1Input.C1Label();
            this.label_registros_movs = new C1.Win.C1Input.C1Label();
            this.txt_stockingresos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_stockegresos = new C1.Win.C1Input.C1NumericEdit();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_stocksaldo = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_regresar = new tormerix.sam_button();
            this.cmd_transacciones = new tormerix.sam_button();
            this.cmd_cons_mov = new tormerix.sam_button();
            this.grid_movimientos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.Label7 = new System.Windows.Forms.Label();
            this.txt_stockanterior = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_vermovs = new tormerix.sam_button();
            this.label_total_unidades = new System.Windows.Forms.Label();
            this.txt_cierre_stock = new C1.Win.C1Input.C1NumericEdit();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_cierrefecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodegas)).BeginInit();
            this.panel_kardex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_referencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costoanterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costopromedio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierre_costo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costoingresos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costoegresos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costosaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros_movs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockingresos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockegresos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stocksaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_movimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockanterior)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierre_stock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierrefecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.cmd_movimientos);
            this.panel_lista.Controls.Add(this.Label1);
            this.panel_lista.Controls.Add(this.cmd_listar);
            this.panel_lista.Controls.Add(this.label_registros);
            this.panel_lista.Controls.Add(this.cmd_close);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Controls.Add(this.combo_bodegas);
            this.panel_lista.Controls.Add(this.cmd_consultar);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(927, 132);
            this.panel_lista.TabIndex = 319;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(426, 5);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(219, 22);
            this.txt_buscar.TabIndex = 324;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(863, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(64, 60);
            this.loadcircle.TabIndex = 322;
            this.loadcircle.TabStop = false;
            // 
            // cmd_movimientos
            // 
            this.cmd_movimientos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_movimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_movimientos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_movimientos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_movimientos.Image = null;
            this.cmd_movimientos.ImageIcon = tormerix.SamIcon.gridmoves;
            this.cmd_movimientos.Location = new System.Drawing.Point(102, 94);
            this.cmd_movimientos.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_movimientos.Name = "cmd_movimientos";
            this.cmd_movimientos.ShortCut = "F6";
            this.cmd_movimientos.Size = new System.Drawing.Size(95, 32);
            this.cmd_movimientos.TabIndex = 318;
            this.cmd_movimientos.TabStop = false;
            this.cmd_movimientos.Text = "Movimientos";
            this.cmd_movimientos.Click += new System.EventHandler(this.cmd_movimientos_Click);
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(5, 6);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(54, 20);
            this.Label1.TabIndex = 316;
            this.Label1.Text = "Bodega:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_listar
            // 
            this.cmd_listar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_listar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_listar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_listar.Image = null;
            this.cmd_listar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_listar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_listar.Location = new System.Drawing.Point(311, 5);
            this.cmd_listar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_listar.Name = "cmd_listar";
            this.cmd_listar.Size = new System.Drawing.Size(92, 22);
            this.cmd_listar.TabIndex = 3;
            this.cmd_listar.TabStop = false;
            this.cmd_listar.Text = "Ver/Listar";
            this.cmd_listar.Click += new System.EventHandler(this.cmd_listar_Click);
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(648, 5);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(276, 21);
            this.label_registros.TabIndex = 186;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Location = new System.Drawing.Point(831, 94);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 6;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 31);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(919, 60);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_Lista_KeyDown);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // combo_bodegas
            // 
            this.combo_bodegas.AllowColMove = false;
            this.combo_bodegas.AllowSort = false;
            this.combo_bodegas.AutoCompletion = true;
            this.combo_bodegas.AutoDropDown = true;
            this.combo_bodegas.AutoSize = false;
            this.combo_bodegas.Caption = "";
            this.combo_bodegas.CaptionHeight = 17;
            this.combo_bodegas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_bodegas.ColumnCaptionHeight = 17;
            this.combo_bodegas.ColumnFooterHeight = 17;
            this.combo_bodegas.ColumnHeaders = false;
            this.combo_bodegas.ContentHeight = 14;
            this.combo_bodegas.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_bodegas.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_bodegas.ExtendRightColumn = true;
            this.combo_bodegas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_bodegas.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_bodegas.Images"))));
            this.combo_bodegas.LimitToList = true;
            this.combo_bodegas.Location = new System.Drawing.Point(63, 6);
            this.combo_bodegas.MatchEntryTimeout = ((long)(2000));
            this.combo_bodegas.MaxDropDownItems = ((short)(10));
            this.combo_bodegas.MaxLength = 32767;
            this.combo_bodegas.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_bodegas.Name = "combo_bodegas";
            this.combo_bodegas.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_bodegas.Size = new System.Drawing.Size(242, 20);
            this.combo_bodegas.SuperBack = true;
            this.combo_bodegas.TabIndex = 1;
            this.combo_bodegas.RowChange += new System.EventHandler(this.combo_bodegas_RowChange);
            this.combo_bodegas.Enter += new System.EventHandler(this.combo_bodegas_Enter);
            this.combo_bodegas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_bodegas.Validated += new System.EventHandler(this.combo_bodegas_Validated);
            this.combo_bodegas.PropBag = resources.GetString("combo_bodegas.PropBag");
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(6, 94);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 1;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // panel_kardex
            // 
            this.panel_kardex.Controls.Add(this.txt_referencia);
            this.panel_kardex.Controls.Add(this.label11);
            this.panel_kardex.Controls.Add(this.txt_cliente);
            this.panel_kardex.Controls.Add(this.label10);
            this.panel_kardex.Controls.Add(this.loadcircle_movs);
            this.panel_kardex.Controls.Add(this.txt_concepto);
            this.panel_kardex.Controls.Add(this.label9);
            this.panel_kardex.Controls.Add(this.txt_costoanterior);
            this.panel_kardex.Controls.Add(this.txt_costopromedio);
            this.panel_kardex.Controls.Add(this.label2);
            this.panel_kardex.Controls.Add(this.txt_cierre_costo);
            this.panel_kardex.Controls.Add(this.txt_costoingresos);
            this.panel_kardex.Controls.Add(this.txt_costoegresos);
            this.panel_kardex.Controls.Add(this.txt_costosaldo);
            this.panel_kardex.Controls.Add(this.C1Label1);
            this.panel_kardex.Controls.Add(this.label_registros_movs);
            this.panel_kardex.Controls.Add(this.txt_stockingresos);
            this.panel_kardex.Controls.Add(this.txt_stockegresos);
            this.panel_kardex.Controls.Add(this.Label8);
            this.panel_kardex.Controls.Add(this.txt_stocksaldo);
            this.panel_kardex.Controls.Add(this.cmd_imprimir);
            this.panel_kardex.Controls.Add(this.cmd_regresar);
            this.panel_kardex.Controls.Add(this.cmd_transacciones);
            this.panel_kardex.Controls.Add(this.cmd_cons_mov);
            this.panel_kardex.Controls.Add(this.grid_movimientos);
            this.panel_kardex.Controls.Add(this.Label7);
            this.panel_kardex.Controls.Add(this.txt_stockanterior);
            this.panel_kardex.Controls.Add(this.cmd_vermovs);
            this.panel_kardex.Controls.Add(this.label_total_unidades);
            this.panel_kardex.Controls.Add(this.txt_cierre_stock);
            this.panel_kardex.Controls.Add(this.Label6);
            this.panel_kardex.Controls.Add(this.txt_cierrefecha);
            this.panel_kardex.Controls.Add(this.txt_articulo);
            this.panel_kardex.Controls.Add(this.txt_descripcion);
            this.panel_kardex.Controls.Add(this.Label4);
            this.panel_kardex.Controls.Add(this.Label5);
            this.panel_kardex.Controls.Add(this.Label3);
            this.panel_kardex.Controls.Add(this.txt_fecha2);
            this.panel_kardex.Controls.Add(this.txt_fecha1);
            this.panel_kardex.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_kardex.Location = new System.Drawing.Point(0, 132);
            this.panel_kardex.Name = "panel_kardex";
            this.panel_kardex.Size = new System.Drawing.Size(927, 275);
            this.panel_kardex.TabIndex = 320;
            this.panel_kardex.Visible = false;
            this.panel_kardex.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_kardex_Paint);
            // 
            // txt_referencia
            // 
            this.txt_referencia.AcceptsEscape = false;
            this.txt_referencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_referencia.AutoSize = false;
            this.txt_referencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_referencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_referencia.DateTimeInput = false;
            this.txt_referencia.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_referencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_referencia.Location = new System.Drawing.Point(803, 227);
            this.txt_referencia.Margin = new System.Windows.Forms.Padding(1);
            this.txt_referencia.MaxLength = 240;
            this.txt_referencia.Name = "txt_referencia";
            this.txt_referencia.NumericInput = false;
            this.txt_referencia.ReadOnly = true;
            this.txt_referencia.Size = new System.Drawing.Size(120, 20);
            this.txt_referencia.TabIndex = 369;
            this.txt_referencia.TabStop = false;
            this.txt_referencia.Tag = null;
            this.txt_referencia.TextDetached = true;
            this.txt_referencia.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_referencia.WordWrap = false;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Location = new System.Drawing.Point(720, 227);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 20);
            this.label11.TabIndex = 368;
            this.label11.Text = "Referencia:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente.DateTimeInput = false;
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.Location = new System.Drawing.Point(479, 227);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cliente.MaxLength = 240;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NumericInput = false;
            this.txt_cliente.ReadOnly = true;
            this.txt_cliente.Size = new System.Drawing.Size(228, 20);
            this.txt_cliente.TabIndex = 367;
            this.txt_cliente.TabStop = false;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextDetached = true;
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.WordWrap = false;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(396, 227);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 20);
            this.label10.TabIndex = 366;
            this.label10.Text = "Cliente/Prov.:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle_movs
            // 
            this.loadcircle_movs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle_movs.Location = new System.Drawing.Point(871, 1);
            this.loadcircle_movs.Name = "loadcircle_movs";
            this.loadcircle_movs.Size = new System.Drawing.Size(52, 49);
            this.loadcircle_movs.TabIndex = 348;
            this.loadcircle_movs.TabStop = false;
            // 
            // txt_concepto
            // 
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_concepto.Location = new System.Drawing.Point(479, 250);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(1);
            this.txt_concepto.MaxLength = 240;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.ReadOnly = true;
            this.txt_concepto.Size = new System.Drawing.Size(444, 20);
            this.txt_concepto.TabIndex = 365;
            this.txt_concepto.TabStop = false;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_concepto.WordWrap = false;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(396, 250);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 20);
            this.label9.TabIndex = 364;
            this.label9.Text = "Concepto:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_costoanterior
            // 
            this.txt_costoanterior.AcceptsEscape = false;
            this.txt_costoanterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_costoanterior.AutoSize = false;
            this.txt_costoanterior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(252)))), ((int)(((byte)(251)))));
            this.txt_costoanterior.CustomFormat = "0.00";
            this.txt_costoanterior.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_costoanterior.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_costoanterior.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costoanterior.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_costoanterior.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_costoanterior.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costoanterior.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_costoanterior.Enabled = false;
            this.txt_costoanterior.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_costoanterior.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costoanterior.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_costoanterior.Location = new System.Drawing.Point(734, 50);
            this.txt_costoanterior.Name = "txt_costoanterior";
            this.txt_costoanterior.NullText = "0";
            this.txt_costoanterior.ReadOnly = true;
            this.txt_costoanterior.Size = new System.Drawing.Size(80, 20);
            this.txt_costoanterior.TabIndex = 363;
            this.txt_costoanterior.TabStop = false;
            this.txt_costoanterior.Tag = null;
            this.txt_costoanterior.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_costoanterior.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_costoanterior.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_costoanterior.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_costopromedio
            // 
            this.txt_costopromedio.AcceptsEscape = false;
            this.txt_costopromedio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_costopromedio.AutoSize = false;
            this.txt_costopromedio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_costopromedio.CustomFormat = "0.00";
            this.txt_costopromedio.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_costopromedio.DisplayFormat.CustomFormat = "#,##0.00000";
            this.txt_costopromedio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costopromedio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_costopromedio.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_costopromedio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costopromedio.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_costopromedio.Enabled = false;
            this.txt_costopromedio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_costopromedio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costopromedio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_costopromedio.Location = new System.Drawing.Point(815, 50);
            this.txt_costopromedio.Name = "txt_costopromedio";
            this.txt_costopromedio.NullText = "0";
            this.txt_costopromedio.ReadOnly = true;
            this.txt_costopromedio.Size = new System.Drawing.Size(85, 20);
            this.txt_costopromedio.TabIndex = 362;
            this.txt_costopromedio.TabStop = false;
            this.txt_costopromedio.Tag = null;
            this.txt_costopromedio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_costopromedio.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_costopromedio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_costopromedio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(317, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 361;
            this.label2.Text = "Cierre con costo:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cierre_costo
            // 
            this.txt_cierre_costo.AcceptsEscape = false;
            this.txt_cierre_costo.AutoSize = false;
            this.txt_cierre_costo.BackColor = System.Drawing.SystemColors.Control;
            this.txt_cierre_costo.CustomFormat = "0.00";
            this.txt_cierre_costo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cierre_costo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_cierre_costo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cierre_costo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_cierre_costo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_cierre_costo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cierre_costo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_cierre_costo.Enabled = false;
            this.txt_cierre_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cierre_costo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cierre_costo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cierre_costo.Location = new System.Drawing.Point(411, 26);
            this.txt_cierre_costo.Name = "txt_cierre_costo";
            this.txt_cierre_costo.NullText = "0";
            this.txt_cierre_costo.ReadOnly = true;
            this.txt_cierre_costo.Size = new System.Drawing.Size(90, 20);
            this.txt_cierre_costo.TabIndex = 360;
            this.txt_cierre_costo.TabStop = false;
            this.txt_cierre_costo.Tag = null;
            this.txt_cierre_costo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cierre_costo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cierre_costo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cierre_costo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_costoingresos
            // 
            this.txt_costoingresos.AcceptsEscape = false;
            this.txt_costoingresos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_costoingresos.AutoSize = false;
            this.txt_costoingresos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_costoingresos.CustomFormat = "0.00";
            this.txt_costoingresos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_costoingresos.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_costoingresos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costoingresos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_costoingresos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_costoingresos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costoingresos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_costoingresos.Enabled = false;
            this.txt_costoingresos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_costoingresos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costoingresos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_costoingresos.Location = new System.Drawing.Point(582, 202);
            this.txt_costoingresos.Name = "txt_costoingresos";
            this.txt_costoingresos.NullText = "0";
            this.txt_costoingresos.ReadOnly = true;
            this.txt_costoingresos.Size = new System.Drawing.Size(75, 20);
            this.txt_costoingresos.TabIndex = 359;
            this.txt_costoingresos.TabStop = false;
            this.txt_costoingresos.Tag = null;
            this.txt_costoingresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_costoingresos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_costoingresos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_costoingresos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_costoegresos
            // 
            this.txt_costoegresos.AcceptsEscape = false;
            this.txt_costoegresos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_costoegresos.AutoSize = false;
            this.txt_costoegresos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_costoegresos.CustomFormat = "0.00";
            this.txt_costoegresos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_costoegresos.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_costoegresos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costoegresos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_costoegresos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_costoegresos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costoegresos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_costoegresos.Enabled = false;
            this.txt_costoegresos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_costoegresos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costoegresos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_costoegresos.Location = new System.Drawing.Point(658, 202);
            this.txt_costoegresos.Name = "txt_costoegresos";
            this.txt_costoegresos.NullText = "0";
            this.txt_costoegresos.ReadOnly = true;
            this.txt_costoegresos.Size = new System.Drawing.Size(75, 20);
            this.txt_costoegresos.TabIndex = 358;
            this.txt_costoegresos.TabStop = false;
            this.txt_costoegresos.Tag = null;
            this.txt_costoegresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_costoegresos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_costoegresos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_costoegresos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_costosaldo
            // 
            this.txt_costosaldo.AcceptsEscape = false;
            this.txt_costosaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_costosaldo.AutoSize = false;
            this.txt_costosaldo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_costosaldo.CustomFormat = "0.00";
            this.txt_costosaldo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_costosaldo.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_costosaldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costosaldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_costosaldo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_costosaldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costosaldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_costosaldo.Enabled = false;
            this.txt_costosaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_costosaldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costosaldo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_costosaldo.Location = new System.Drawing.Point(734, 202);
            this.txt_costosaldo.Name = "txt_costosaldo";
            this.txt_costosaldo.NullText = "0";
            this.txt_costosaldo.ReadOnly = true;
            this.txt_costosaldo.Size = new System.Drawing.Size(80, 20);
            this.txt_costosaldo.TabIndex = 356;
            this.txt_costosaldo.TabStop = false;
            this.txt_costosaldo.Tag = null;
            this.txt_costosaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_costosaldo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_costosaldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_costosaldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // C1Label1
            // 
            this.C1Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label1.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label1.Location = new System.Drawing.Point(589, 1);
            this.C1Label1.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label1.Name = "C1Label1";
            this.C1Label1.Size = new System.Drawing.Size(330, 24);
            this.C1Label1.TabIndex = 355;
            this.C1Label1.Tag = null;
            this.C1Label1.Text = "** Movimiento del producto **";
            this.C1Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.C1Label1.TextDetached = true;
            // 
            // label_registros_movs
            // 
            this.label_registros_movs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_registros_movs.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros_movs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros_movs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros_movs.Location = new System.Drawing.Point(6, 200);
            this.label_registros_movs.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros_movs.Name = "label_registros_movs";
            this.label_registros_movs.Size = new System.Drawing.Size(208, 21);
            this.label_registros_movs.TabIndex = 347;
            this.label_registros_movs.Tag = null;
            this.label_registros_movs.Text = "-";
            this.label_registros_movs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_registros_movs.TextDetached = true;
            // 
            // txt_stockingresos
            // 
            this.txt_stockingresos.AcceptsEscape = false;
            this.txt_stockingresos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_stockingresos.AutoSize = false;
            this.txt_stockingresos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_stockingresos.CustomFormat = "0.00";
            this.txt_stockingresos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_stockingresos.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_stockingresos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stockingresos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_stockingresos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_stockingresos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stockingresos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_stockingresos.Enabled = false;
            this.txt_stockingresos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_stockingresos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stockingresos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_stockingresos.Location = new System.Drawing.Point(269, 202);
            this.txt_stockingresos.Name = "txt_stockingresos";
            this.txt_stockingresos.NullText = "0";
            this.txt_stockingresos.ReadOnly = true;
            this.txt_stockingresos.Size = new System.Drawing.Size(75, 20);
            this.txt_stockingresos.TabIndex = 344;
            this.txt_stockingresos.TabStop = false;
            this.txt_stockingresos.Tag = null;
            this.txt_stockingresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_stockingresos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_stockingresos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_stockingresos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_stockegresos
            // 
            this.txt_stockegresos.AcceptsEscape = false;
            this.txt_stockegresos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_stockegresos.AutoSize = false;
            this.txt_stockegresos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_stockegresos.CustomFormat = "0.00";
            this.txt_stockegresos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_stockegresos.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_stockegresos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stockegresos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_stockegresos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_stockegresos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stockegresos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_stockegresos.Enabled = false;
            this.txt_stockegresos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_stockegresos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stockegresos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_stockegresos.Location = new System.Drawing.Point(345, 202);
            this.txt_stockegresos.Name = "txt_stockegresos";
            this.txt_stockegresos.NullText = "0";
            this.txt_stockegresos.ReadOnly = true;
            this.txt_stockegresos.Size = new System.Drawing.Size(75, 20);
            this.txt_stockegresos.TabIndex = 343;
            this.txt_stockegresos.TabStop = false;
            this.txt_stockegresos.Tag = null;
            this.txt_stockegresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_stockegresos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_stockegresos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_stockegresos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label8
            // 
            this.Label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(219, 202);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(47, 20);
            this.Label8.TabIndex = 342;
            this.Label8.Text = "Totales:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_stocksaldo
            // 
            this.txt_stocksaldo.AcceptsEscape = false;
            this.txt_stocksaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_stocksaldo.AutoSize = false;
            this.txt_stocksaldo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_stocksaldo.CustomFormat = "0.00";
            this.txt_stocksaldo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_stocksaldo.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_stocksaldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stocksaldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_stocksaldo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_stocksaldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stocksaldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_stocksaldo.Enabled = false;
            this.txt_stocksaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_stocksaldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stocksaldo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_stocksaldo.Location = new System.Drawing.Point(421, 202);
            this.txt_stocksaldo.Name = "txt_stocksaldo";
            this.txt_stocksaldo.NullText = "0";
            this.txt_stocksaldo.ReadOnly = true;
            this.txt_stocksaldo.Size = new System.Drawing.Size(80, 20);
            this.txt_stocksaldo.TabIndex = 341;
            this.txt_stocksaldo.TabStop = false;
            this.txt_stocksaldo.Tag = null;
            this.txt_stocksaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_stocksaldo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_stocksaldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_stocksaldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(214, 236);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(81, 32);
            this.cmd_imprimir.TabIndex = 340;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_regresar
            // 
            this.cmd_regresar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_regresar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_regresar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_regresar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_regresar.Image = null;
            this.cmd_regresar.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_regresar.Location = new System.Drawing.Point(299, 236);
            this.cmd_regresar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_regresar.Name = "cmd_regresar";
            this.cmd_regresar.ShortCut = "Esc";
            this.cmd_regresar.Size = new System.Drawing.Size(83, 32);
            this.cmd_regresar.TabIndex = 339;
            this.cmd_regresar.TabStop = false;
            this.cmd_regresar.Text = "Regresar";
            this.cmd_regresar.Click += new System.EventHandler(this.cmd_regresar_Click);
            // 
            // cmd_transacciones
            // 
            this.cmd_transacciones.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_transacciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_transacciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_transacciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_transacciones.Image = null;
            this.cmd_transacciones.ImageIcon = tormerix.SamIcon.gridmoves;
            this.cmd_transacciones.Location = new System.Drawing.Point(101, 236);
            this.cmd_transacciones.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_transacciones.Name = "cmd_transacciones";
            this.cmd_transacciones.ShortCut = "F7";
            this.cmd_transacciones.Size = new System.Drawing.Size(109, 32);
            this.cmd_transacciones.TabIndex = 338;
            this.cmd_transacciones.TabStop = false;
            this.cmd_transacciones.Text = "Transacciones";
            // 
            // cmd_cons_mov
            // 
            this.cmd_cons_mov.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cons_mov.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cons_mov.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cons_mov.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cons_mov.Image = null;
            this.cmd_cons_mov.ImageIcon = tormerix.SamIcon.search;
            this.cmd_cons_mov.Location = new System.Drawing.Point(5, 236);
            this.cmd_cons_mov.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_cons_mov.Name = "cmd_cons_mov";
            this.cmd_cons_mov.ShortCut = "F5";
            this.cmd_cons_mov.Size = new System.Drawing.Size(92, 32);
            this.cmd_cons_mov.TabIndex = 337;
            this.cmd_cons_mov.TabStop = false;
            this.cmd_cons_mov.Text = "Consultar";
            this.cmd_cons_mov.Click += new System.EventHandler(this.cmd_cons_mov_Click);
            // 
            // grid_movimientos
            // 
            this.grid_movimientos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_movimientos.AllowEditing = false;
            this.grid_movimientos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_movimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_movimientos.AutoGenerateColumns = false;
            this.grid_movimientos.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_movimientos.BackColor = System.Drawing.Color.White;
            this.grid_movimientos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_movimientos.ColumnInfo = resources.GetString("grid_movimientos.ColumnInfo");
            this.grid_movimientos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_movimientos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_movimientos.ForeColor = System.Drawing.Color.Black;
            this.grid_movimientos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_movimientos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_movimientos.Location = new System.Drawing.Point(4, 74);
            this.grid_movimientos.Name = "grid_movimientos";
            this.grid_movimientos.Rows.Count = 1;
            this.grid_movimientos.Rows.DefaultSize = 19;
            this.grid_movimientos.Rows.MaxSize = 19;
            this.grid_movimientos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_movimientos.Size = new System.Drawing.Size(919, 125);
            this.grid_movimientos.StyleInfo = resources.GetString("grid_movimientos.StyleInfo");
            this.grid_movimientos.TabIndex = 3;
            this.grid_movimientos.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_movimientos_AfterScroll);
            this.grid_movimientos.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_movimientos_AfterSelChange);
            this.grid_movimientos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_movimientos_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(336, 50);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(78, 20);
            this.Label7.TabIndex = 335;
            this.Label7.Text = "Saldo anterior:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_stockanterior
            // 
            this.txt_stockanterior.AcceptsEscape = false;
            this.txt_stockanterior.AutoSize = false;
            this.txt_stockanterior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_stockanterior.CustomFormat = "0.00";
            this.txt_stockanterior.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_stockanterior.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_stockanterior.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stockanterior.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_stockanterior.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_stockanterior.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stockanterior.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_stockanterior.Enabled = false;
            this.txt_stockanterior.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_stockanterior.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stockanterior.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_stockanterior.Location = new System.Drawing.Point(421, 50);
            this.txt_stockanterior.Name = "txt_stockanterior";
            this.txt_stockanterior.NullText = "0";
            this.txt_stockanterior.ReadOnly = true;
            this.txt_stockanterior.Size = new System.Drawing.Size(80, 20);
            this.txt_stockanterior.TabIndex = 334;
            this.txt_stockanterior.TabStop = false;
            this.txt_stockanterior.Tag = null;
            this.txt_stockanterior.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_stockanterior.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_stockanterior.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_stockanterior.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_vermovs
            // 
            this.cmd_vermovs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_vermovs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_vermovs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_vermovs.Image = null;
            this.cmd_vermovs.ImageIcon = tormerix.SamIcon.search;
            this.cmd_vermovs.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_vermovs.Location = new System.Drawing.Point(826, 25);
            this.cmd_vermovs.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_vermovs.Name = "cmd_vermovs";
            this.cmd_vermovs.Size = new System.Drawing.Size(92, 22);
            this.cmd_vermovs.TabIndex = 2;
            this.cmd_vermovs.Text = "Ver/Listar";
            this.cmd_vermovs.Click += new System.EventHandler(this.cmd_vermovs_Click);
            // 
            // label_total_unidades
            // 
            this.label_total_unidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_total_unidades.Location = new System.Drawing.Point(161, 26);
            this.label_total_unidades.Name = "label_total_unidades";
            this.label_total_unidades.Size = new System.Drawing.Size(60, 20);
            this.label_total_unidades.TabIndex = 332;
            this.label_total_unidades.Text = "Con stock:";
            this.label_total_unidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cierre_stock
            // 
            this.txt_cierre_stock.AcceptsEscape = false;
            this.txt_cierre_stock.AutoSize = false;
            this.txt_cierre_stock.BackColor = System.Drawing.SystemColors.Control;
            this.txt_cierre_stock.CustomFormat = "0.00";
            this.txt_cierre_stock.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cierre_stock.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_cierre_stock.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cierre_stock.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_cierre_stock.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_cierre_stock.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cierre_stock.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_cierre_stock.Enabled = false;
            this.txt_cierre_stock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cierre_stock.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cierre_stock.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cierre_stock.Location = new System.Drawing.Point(224, 26);
            this.txt_cierre_stock.Name = "txt_cierre_stock";
            this.txt_cierre_stock.NullText = "0";
            this.txt_cierre_stock.ReadOnly = true;
            this.txt_cierre_stock.Size = new System.Drawing.Size(85, 20);
            this.txt_cierre_stock.TabIndex = 331;
            this.txt_cierre_stock.TabStop = false;
            this.txt_cierre_stock.Tag = null;
            this.txt_cierre_stock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cierre_stock.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cierre_stock.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cierre_stock.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(5, 26);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(57, 20);
            this.Label6.TabIndex = 330;
            this.Label6.Text = "Ult.Cierre:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cierrefecha
            // 
            this.txt_cierrefecha.AutoSize = false;
            this.txt_cierrefecha.BackColor = System.Drawing.SystemColors.Control;
            this.txt_cierrefecha.Calendar.DayNameLength = 1;
            this.txt_cierrefecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cierrefecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_cierrefecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_cierrefecha.EditMask = "##/##/####";
            this.txt_cierrefecha.Enabled = false;
            this.txt_cierrefecha.ExitOnLastChar = true;
            this.txt_cierrefecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cierrefecha.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_cierrefecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cierrefecha.Location = new System.Drawing.Point(65, 26);
            this.txt_cierrefecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_cierrefecha.Name = "txt_cierrefecha";
            this.txt_cierrefecha.Size = new System.Drawing.Size(85, 20);
            this.txt_cierrefecha.TabIndex = 329;
            this.txt_cierrefecha.Tag = null;
            this.txt_cierrefecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cierrefecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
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
            this.txt_articulo.Location = new System.Drawing.Point(65, 3);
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
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.SystemColors.Control;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(207, 3);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(1);
            this.txt_descripcion.MaxLength = 240;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.ReadOnly = true;
            this.txt_descripcion.Size = new System.Drawing.Size(354, 20);
            this.txt_descripcion.TabIndex = 327;
            this.txt_descripcion.TabStop = false;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(5, 3);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(57, 20);
            this.Label4.TabIndex = 326;
            this.Label4.Text = "Producto:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(711, 26);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 325;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(562, 26);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(57, 20);
            this.Label3.TabIndex = 324;
            this.Label3.Text = "Fecha:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt_fecha2.Location = new System.Drawing.Point(738, 26);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(85, 20);
            this.txt_fecha2.TabIndex = 1;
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
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(622, 26);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(85, 20);
            this.txt_fecha1.TabIndex = 0;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // inv_cons_kardexcosto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 547);
            this.Controls.Add(this.panel_kardex);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_cons_kardexcosto";
            this.Text = "Stock: Consulta de Kardex (Costo)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_cons_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_cons_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_cons_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_cons_kardexstock_KeyDown);
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodegas)).EndInit();
            this.panel_kardex.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_referencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costoanterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costopromedio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierre_costo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costoingresos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costoegresos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costosaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros_movs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockingresos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockegresos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stocksaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_movimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockanterior)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierre_stock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierrefecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Panel panel_lista;
        internal tormerix.sam_button cmd_movimientos;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_button cmd_listar;
        internal C1.Win.C1Input.C1Label label_registros;
        internal tormerix.sam_button cmd_close;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1List.C1Combo combo_bodegas;
        internal tormerix.sam_button cmd_consultar;
        internal System.Windows.Forms.Panel panel_kardex;
        internal C1.Win.C1Input.C1Label C1Label1;
        internal tormerix.sam_spinner loadcircle_movs;
        internal C1.Win.C1Input.C1Label label_registros_movs;
        internal C1.Win.C1Input.C1NumericEdit txt_stockingresos;
        internal C1.Win.C1Input.C1NumericEdit txt_stockegresos;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1NumericEdit txt_stocksaldo;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_button cmd_regresar;
        internal tormerix.sam_button cmd_transacciones;
        internal tormerix.sam_button cmd_cons_mov;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_movimientos;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1NumericEdit txt_stockanterior;
        internal tormerix.sam_button cmd_vermovs;
        internal System.Windows.Forms.Label label_total_unidades;
        internal C1.Win.C1Input.C1NumericEdit txt_cierre_stock;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_cierrefecha;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1Input.C1NumericEdit txt_costoingresos;
        internal C1.Win.C1Input.C1NumericEdit txt_costoegresos;
        internal C1.Win.C1Input.C1NumericEdit txt_costosaldo;
        internal C1.Win.C1Input.C1NumericEdit txt_costoanterior;
        internal C1.Win.C1Input.C1NumericEdit txt_costopromedio;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_cierre_costo;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label label9;
        internal C1.Win.C1Input.C1TextBox txt_cliente;
        internal System.Windows.Forms.Label label10;
        internal C1.Win.C1Input.C1TextBox txt_referencia;
        internal System.Windows.Forms.Label label11;
    }
}
