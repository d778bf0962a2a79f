namespace sam3_api {
    partial class inv_cons_seriesxexpirar {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_cons_seriesxexpirar));
            this.panel_lista = new System.Windows.Forms.Panel();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_procesar = new tormerix.sam_button();
            this.c1Label2 = new C1.Win.C1Input.C1Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_series = new System.Windows.Forms.Panel();
            this.cmd_series_regresar = new tormerix.sam_button();
            this.cmd_cons_seriesmov = new tormerix.sam_button();
            this.label_series = new C1.Win.C1Input.C1Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.grid_series_movs = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.loadcircle_series = new tormerix.sam_spinner();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion_serie = new C1.Win.C1Input.C1TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.panel_series.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label_series)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_series_movs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion_serie)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.cmd_consultar);
            this.panel_lista.Controls.Add(this.cmd_imprimir);
            this.panel_lista.Controls.Add(this.cmd_salir);
            this.panel_lista.Controls.Add(this.cmd_procesar);
            this.panel_lista.Controls.Add(this.c1Label2);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.label_registros);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(927, 149);
            this.panel_lista.TabIndex = 319;
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(6, 110);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(94, 32);
            this.cmd_consultar.TabIndex = 380;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(104, 110);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(94, 32);
            this.cmd_imprimir.TabIndex = 379;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(830, 110);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(90, 32);
            this.cmd_salir.TabIndex = 378;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_procesar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_procesar.FlatAppearance.BorderSize = 0;
            this.cmd_procesar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_procesar.Image = null;
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.procesar;
            this.cmd_procesar.Location = new System.Drawing.Point(732, 110);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.ShortCut = "F9";
            this.cmd_procesar.Size = new System.Drawing.Size(94, 32);
            this.cmd_procesar.TabIndex = 377;
            this.cmd_procesar.TabStop = false;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // c1Label2
            // 
            this.c1Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.c1Label2.BackColor = System.Drawing.SystemColors.Control;
            this.c1Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.c1Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1Label2.Location = new System.Drawing.Point(391, 119);
            this.c1Label2.Margin = new System.Windows.Forms.Padding(1);
            this.c1Label2.Name = "c1Label2";
            this.c1Label2.Size = new System.Drawing.Size(331, 15);
            this.c1Label2.TabIndex = 339;
            this.c1Label2.Tag = null;
            this.c1Label2.Text = "-";
            this.c1Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1Label2.TextDetached = true;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(5, 4);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(362, 22);
            this.txt_buscar.TabIndex = 338;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // loadcircle
            // 
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(863, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(64, 60);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 322;
            this.loadcircle.Visible = true;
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
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 31);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(919, 73);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 2;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_Lista_KeyDown);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // panel_series
            // 
            this.panel_series.Controls.Add(this.cmd_series_regresar);
            this.panel_series.Controls.Add(this.cmd_cons_seriesmov);
            this.panel_series.Controls.Add(this.label_series);
            this.panel_series.Controls.Add(this.txt_concepto);
            this.panel_series.Controls.Add(this.grid_series_movs);
            this.panel_series.Controls.Add(this.loadcircle_series);
            this.panel_series.Controls.Add(this.txt_articulo);
            this.panel_series.Controls.Add(this.txt_descripcion_serie);
            this.panel_series.Controls.Add(this.Label13);
            this.panel_series.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_series.Location = new System.Drawing.Point(0, 149);
            this.panel_series.Name = "panel_series";
            this.panel_series.Size = new System.Drawing.Size(927, 376);
            this.panel_series.TabIndex = 321;
            this.panel_series.Visible = false;
            this.panel_series.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_series_Paint);
            // 
            // cmd_series_regresar
            // 
            this.cmd_series_regresar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_series_regresar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_series_regresar.FlatAppearance.BorderSize = 0;
            this.cmd_series_regresar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_series_regresar.Image = null;
            this.cmd_series_regresar.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_series_regresar.Location = new System.Drawing.Point(103, 334);
            this.cmd_series_regresar.Name = "cmd_series_regresar";
            this.cmd_series_regresar.ShortCut = "Esc";
            this.cmd_series_regresar.Size = new System.Drawing.Size(99, 34);
            this.cmd_series_regresar.TabIndex = 382;
            this.cmd_series_regresar.TabStop = false;
            this.cmd_series_regresar.Text = "Regresar";
            this.cmd_series_regresar.Click += new System.EventHandler(this.cmd_series_regresar_Click);
            // 
            // cmd_cons_seriesmov
            // 
            this.cmd_cons_seriesmov.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cons_seriesmov.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cons_seriesmov.FlatAppearance.BorderSize = 0;
            this.cmd_cons_seriesmov.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cons_seriesmov.Image = null;
            this.cmd_cons_seriesmov.ImageIcon = tormerix.SamIcon.search;
            this.cmd_cons_seriesmov.Location = new System.Drawing.Point(5, 334);
            this.cmd_cons_seriesmov.Name = "cmd_cons_seriesmov";
            this.cmd_cons_seriesmov.ShortCut = "F5";
            this.cmd_cons_seriesmov.Size = new System.Drawing.Size(94, 34);
            this.cmd_cons_seriesmov.TabIndex = 381;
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
            this.label_series.Text = "** Movimiento de serie/lote **";
            this.label_series.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_series.TextDetached = true;
            // 
            // txt_concepto
            // 
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = System.Drawing.Color.White;
            this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_concepto.Location = new System.Drawing.Point(410, 342);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(1);
            this.txt_concepto.MaxLength = 240;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.ReadOnly = true;
            this.txt_concepto.Size = new System.Drawing.Size(513, 20);
            this.txt_concepto.TabIndex = 353;
            this.txt_concepto.TabStop = false;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // grid_series_movs
            // 
            this.grid_series_movs.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_series_movs.AllowEditing = false;
            this.grid_series_movs.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_series_movs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_series_movs.AutoGenerateColumns = false;
            this.grid_series_movs.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_series_movs.BackColor = System.Drawing.Color.White;
            this.grid_series_movs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_series_movs.ColumnInfo = resources.GetString("grid_series_movs.ColumnInfo");
            this.grid_series_movs.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_series_movs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_series_movs.ForeColor = System.Drawing.Color.Black;
            this.grid_series_movs.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_series_movs.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_series_movs.Location = new System.Drawing.Point(4, 32);
            this.grid_series_movs.Name = "grid_series_movs";
            this.grid_series_movs.Rows.Count = 1;
            this.grid_series_movs.Rows.DefaultSize = 19;
            this.grid_series_movs.Rows.MaxSize = 19;
            this.grid_series_movs.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_series_movs.Size = new System.Drawing.Size(919, 297);
            this.grid_series_movs.StyleInfo = resources.GetString("grid_series_movs.StyleInfo");
            this.grid_series_movs.TabIndex = 352;
            this.grid_series_movs.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_series_movs_AfterScroll);
            this.grid_series_movs.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_series_movs_AfterRowColChange);
            this.grid_series_movs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_series_movs_KeyDown);
            // 
            // loadcircle_series
            // 
            this.loadcircle_series.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadcircle_series.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle_series.Location = new System.Drawing.Point(204, 324);
            this.loadcircle_series.Name = "loadcircle_series";
            this.loadcircle_series.Size = new System.Drawing.Size(52, 49);
            this.loadcircle_series.SpinStarPadding = 4;
            this.loadcircle_series.TabIndex = 348;
            this.loadcircle_series.Visible = true;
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
            // inv_cons_seriesxexpirar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 547);
            this.Controls.Add(this.panel_series);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_cons_seriesxexpirar";
            this.Text = "Stock: Consulta de expiración de series/lotes";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_cons_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_cons_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_cons_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_cons_kardexstock_KeyDown);
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.panel_series.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.label_series)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_series_movs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion_serie)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Panel panel_lista;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal System.Windows.Forms.Panel panel_series;
        internal C1.Win.C1Input.C1Label label_series;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_series_movs;
        internal tormerix.sam_spinner loadcircle_series;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal C1.Win.C1Input.C1TextBox txt_descripcion_serie;
        internal System.Windows.Forms.Label Label13;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1Input.C1Label c1Label2;
        private tormerix.sam_button cmd_procesar;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_cons_seriesmov;
        private tormerix.sam_button cmd_series_regresar;
    }
}
