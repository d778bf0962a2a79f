namespace sam3_api
{
    partial class efact_trans_emisores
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(efact_trans_emisores));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.combo_mes = new C1.Win.C1List.C1Combo();
            this.combo_anio = new C1.Win.C1List.C1Combo();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_anio)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(853, -1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(60, 54);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 342;
            this.loadcircle.Visible = true;
            // 
            // C1Label13
            // 
            this.C1Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(610, 1);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(300, 23);
            this.C1Label13.TabIndex = 343;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: eFact: Registro de emisores :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(6, 31);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(71, 20);
            this.Label2.TabIndex = 334;
            this.Label2.Text = "Buscar:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(642, 27);
            this.label_registros.Margin = new System.Windows.Forms.Padding(2);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(262, 21);
            this.label_registros.TabIndex = 332;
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
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(901, 401);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.grid_lista_AfterSort);
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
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
            this.txt_buscar.Location = new System.Drawing.Point(81, 31);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(191, 20);
            this.txt_buscar.TabIndex = 3;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
            this.label3.Text = "Periodo:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_mes
            // 
            this.combo_mes.AllowColMove = false;
            this.combo_mes.AllowSort = false;
            this.combo_mes.AutoCompletion = true;
            this.combo_mes.AutoDropDown = true;
            this.combo_mes.AutoSize = false;
            this.combo_mes.Caption = "";
            this.combo_mes.CaptionHeight = 17;
            this.combo_mes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_mes.ColumnCaptionHeight = 17;
            this.combo_mes.ColumnFooterHeight = 17;
            this.combo_mes.ColumnHeaders = false;
            this.combo_mes.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_mes.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_mes.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_mes.ExtendRightColumn = true;
            this.combo_mes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_mes.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_mes.Images"))));
            this.combo_mes.LimitToList = true;
            this.combo_mes.Location = new System.Drawing.Point(149, 6);
            this.combo_mes.MatchEntryTimeout = ((long)(2000));
            this.combo_mes.MaxDropDownItems = ((short)(10));
            this.combo_mes.MaxLength = 32767;
            this.combo_mes.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_mes.Name = "combo_mes";
            this.combo_mes.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_mes.Size = new System.Drawing.Size(123, 21);
            this.combo_mes.SuperBack = true;
            this.combo_mes.TabIndex = 2;
            this.combo_mes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_mes.PropBag = resources.GetString("combo_mes.PropBag");
            // 
            // combo_anio
            // 
            this.combo_anio.AllowColMove = false;
            this.combo_anio.AllowSort = false;
            this.combo_anio.AutoCompletion = true;
            this.combo_anio.AutoDropDown = true;
            this.combo_anio.AutoSize = false;
            this.combo_anio.Caption = "";
            this.combo_anio.CaptionHeight = 17;
            this.combo_anio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_anio.ColumnCaptionHeight = 17;
            this.combo_anio.ColumnFooterHeight = 17;
            this.combo_anio.ColumnHeaders = false;
            this.combo_anio.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_anio.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_anio.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_anio.ExtendRightColumn = true;
            this.combo_anio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_anio.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_anio.Images"))));
            this.combo_anio.LimitToList = true;
            this.combo_anio.Location = new System.Drawing.Point(82, 6);
            this.combo_anio.MatchEntryTimeout = ((long)(2000));
            this.combo_anio.MaxDropDownItems = ((short)(10));
            this.combo_anio.MaxLength = 32767;
            this.combo_anio.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_anio.Name = "combo_anio";
            this.combo_anio.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_anio.Size = new System.Drawing.Size(61, 21);
            this.combo_anio.SuperBack = true;
            this.combo_anio.TabIndex = 1;
            this.combo_anio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_anio.PropBag = resources.GetString("combo_anio.PropBag");
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatAppearance.BorderSize = 0;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(6, 467);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(87, 32);
            this.cmd_modificar.TabIndex = 384;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(835, 467);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(72, 32);
            this.cmd_salir.TabIndex = 383;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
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
            this.cmd_actualizar.Location = new System.Drawing.Point(277, 31);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(100, 22);
            this.cmd_actualizar.TabIndex = 4;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // efact_trans_emisores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 504);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.combo_mes);
            this.Controls.Add(this.combo_anio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.loadcircle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "efact_trans_emisores";
            this.ShowInTaskbar = false;
            this.Text = "eFact: Registro de emisores";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.efact_trans_docsemitidos_FormClosed);
            this.Load += new System.EventHandler(this.efact_trans_docsemitidos_Load);
            this.Shown += new System.EventHandler(this.efact_trans_docsemitidos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.efact_trans_docsemitidos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_anio)).EndInit();
            this.ResumeLayout(false);

        }

        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1List.C1Combo combo_mes;
        internal C1.Win.C1List.C1Combo combo_anio;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_actualizar;
    }
}
