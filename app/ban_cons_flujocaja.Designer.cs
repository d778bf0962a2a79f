namespace sam3_api
{
    partial class ban_cons_flujocaja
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_cons_flujocaja));
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_periodo = new C1.Win.C1List.C1Combo();
            this.cmd_exportar = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_procesar = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            this.timer_percent = new System.Windows.Forms.Timer(this.components);
            this.cmd_consultar = new tormerix.sam_button();
            this.txt_anio = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_anterior = new tormerix.sam_button();
            this.cmd_siguiente = new tormerix.sam_button();
            this.grid_lista = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.combo_modulo = new C1.Win.C1List.C1Combo();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_modulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(874, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(58, 51);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 327;
            this.loadcircle.Visible = true;
            // 
            // combo_periodo
            // 
            this.combo_periodo.AllowColMove = false;
            this.combo_periodo.AllowSort = false;
            this.combo_periodo.AutoCompletion = true;
            this.combo_periodo.AutoDropDown = true;
            this.combo_periodo.AutoSize = false;
            this.combo_periodo.Caption = "";
            this.combo_periodo.CaptionHeight = 17;
            this.combo_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_periodo.ColumnCaptionHeight = 17;
            this.combo_periodo.ColumnFooterHeight = 17;
            this.combo_periodo.ColumnHeaders = false;
            this.combo_periodo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_periodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_periodo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_periodo.ExtendRightColumn = true;
            this.combo_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_periodo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo.Images"))));
            this.combo_periodo.LimitToList = true;
            this.combo_periodo.Location = new System.Drawing.Point(95, 5);
            this.combo_periodo.MatchEntryTimeout = ((long)(2000));
            this.combo_periodo.MaxDropDownItems = ((short)(10));
            this.combo_periodo.MaxLength = 32767;
            this.combo_periodo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_periodo.Name = "combo_periodo";
            this.combo_periodo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_periodo.Size = new System.Drawing.Size(102, 21);
            this.combo_periodo.SuperBack = true;
            this.combo_periodo.TabIndex = 2;
            this.combo_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_periodo.PropBag = resources.GetString("combo_periodo.PropBag");
            // 
            // cmd_exportar
            // 
            this.cmd_exportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_exportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_exportar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_exportar.FlatAppearance.BorderSize = 0;
            this.cmd_exportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_exportar.Image = null;
            this.cmd_exportar.ImageIcon = tormerix.SamIcon.excel;
            this.cmd_exportar.Location = new System.Drawing.Point(757, 473);
            this.cmd_exportar.Name = "cmd_exportar";
            this.cmd_exportar.ShortCut = "Ctrl+E";
            this.cmd_exportar.Size = new System.Drawing.Size(84, 32);
            this.cmd_exportar.TabIndex = 455;
            this.cmd_exportar.TabStop = false;
            this.cmd_exportar.Text = "Exportar";
            this.cmd_exportar.Click += new System.EventHandler(this.cmd_exportar_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_eliminar.FlatAppearance.BorderSize = 0;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(100, 473);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(90, 32);
            this.cmd_eliminar.TabIndex = 454;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(6, 473);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(90, 32);
            this.cmd_nuevo.TabIndex = 452;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_procesar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_procesar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_procesar.FlatAppearance.BorderSize = 0;
            this.cmd_procesar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_procesar.Image = null;
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.procesar;
            this.cmd_procesar.Location = new System.Drawing.Point(288, 473);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.Size = new System.Drawing.Size(96, 32);
            this.cmd_procesar.TabIndex = 451;
            this.cmd_procesar.TabStop = false;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(845, 473);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(80, 32);
            this.cmd_salir.TabIndex = 456;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatAppearance.BorderSize = 0;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(751, 5);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(116, 21);
            this.cmd_actualizar.TabIndex = 5;
            this.cmd_actualizar.Text = "[F10] Actualizar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // timer_percent
            // 
            this.timer_percent.Interval = 2000;
            this.timer_percent.Tick += new System.EventHandler(this.timer_percent_Tick);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_consultar.Location = new System.Drawing.Point(194, 473);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(90, 32);
            this.cmd_consultar.TabIndex = 461;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // txt_anio
            // 
            this.txt_anio.AcceptsEscape = false;
            this.txt_anio.AutoSize = false;
            this.txt_anio.BackColor = System.Drawing.Color.White;
            this.txt_anio.CustomFormat = "0";
            this.txt_anio.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_anio.DisplayFormat.CustomFormat = "###0";
            this.txt_anio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_anio.EditFormat.CustomFormat = "###0";
            this.txt_anio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_anio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anio.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.txt_anio.Location = new System.Drawing.Point(54, 5);
            this.txt_anio.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anio.MaxLength = 100;
            this.txt_anio.Name = "txt_anio";
            this.txt_anio.NullText = "0";
            this.txt_anio.Size = new System.Drawing.Size(37, 21);
            this.txt_anio.TabIndex = 1;
            this.txt_anio.Tag = null;
            this.txt_anio.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_anio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_anterior
            // 
            this.cmd_anterior.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_anterior.FlatAppearance.BorderSize = 0;
            this.cmd_anterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_anterior.Image = null;
            this.cmd_anterior.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_anterior.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_anterior.Location = new System.Drawing.Point(6, 5);
            this.cmd_anterior.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_anterior.Name = "cmd_anterior";
            this.cmd_anterior.Size = new System.Drawing.Size(44, 21);
            this.cmd_anterior.TabIndex = 463;
            this.cmd_anterior.TabStop = false;
            this.cmd_anterior.Text = "F8";
            this.cmd_anterior.Click += new System.EventHandler(this.cmd_anterior_Click);
            // 
            // cmd_siguiente
            // 
            this.cmd_siguiente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_siguiente.FlatAppearance.BorderSize = 0;
            this.cmd_siguiente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_siguiente.Image = null;
            this.cmd_siguiente.ImageAlign = tormerix.SamAlignment.Right;
            this.cmd_siguiente.ImageIcon = tormerix.SamIcon.arrowright;
            this.cmd_siguiente.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_siguiente.Location = new System.Drawing.Point(201, 5);
            this.cmd_siguiente.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_siguiente.Name = "cmd_siguiente";
            this.cmd_siguiente.Size = new System.Drawing.Size(44, 21);
            this.cmd_siguiente.TabIndex = 464;
            this.cmd_siguiente.TabStop = false;
            this.cmd_siguiente.Text = "F9";
            this.cmd_siguiente.Click += new System.EventHandler(this.cmd_siguiente_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AccessibleName = "Table";
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowGrouping = false;
            this.grid_lista.AllowStandardTab = true;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.Location = new System.Drawing.Point(5, 31);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.RowHeaderWidth = 22D;
            this.grid_lista.RowHeight = 21;
            this.grid_lista.Size = new System.Drawing.Size(921, 434);
            this.grid_lista.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.grid_lista.Style.CellStyle.Font.Size = 8F;
            this.grid_lista.Style.CurrentCellStyle.BorderThickness = Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin;
            this.grid_lista.Style.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.grid_lista.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.grid_lista.Style.RowHeaderStyle.Font.Size = 8F;
            this.grid_lista.Style.SelectionStyle.BackColor = System.Drawing.Color.Transparent;
            this.grid_lista.TabIndex = 0;
            this.grid_lista.QueryCellStyle += new Syncfusion.WinForms.DataGrid.Events.QueryCellStyleEventHandler(this.grid_lista_QueryCellStyle);
            this.grid_lista.QueryRowStyle += new Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventHandler(this.grid_lista_QueryRowStyle);
            this.grid_lista.CurrentCellKeyDown += new Syncfusion.WinForms.DataGrid.Events.CurrentCellKeyEventHandler(this.grid_lista_CurrentCellKeyDown);
            this.grid_lista.Enter += new System.EventHandler(this.grid_lista_Enter);
            this.grid_lista.Leave += new System.EventHandler(this.grid_lista_Leave);
            // 
            // combo_modulo
            // 
            this.combo_modulo.AllowColMove = false;
            this.combo_modulo.AllowSort = false;
            this.combo_modulo.AutoCompletion = true;
            this.combo_modulo.AutoDropDown = true;
            this.combo_modulo.AutoSize = false;
            this.combo_modulo.Caption = "";
            this.combo_modulo.CaptionHeight = 17;
            this.combo_modulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_modulo.ColumnCaptionHeight = 17;
            this.combo_modulo.ColumnFooterHeight = 17;
            this.combo_modulo.ColumnHeaders = false;
            this.combo_modulo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_modulo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_modulo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_modulo.EditorBackColor = System.Drawing.SystemColors.Control;
            this.combo_modulo.ExtendRightColumn = true;
            this.combo_modulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_modulo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_modulo.Images"))));
            this.combo_modulo.LimitToList = true;
            this.combo_modulo.Location = new System.Drawing.Point(269, 5);
            this.combo_modulo.MatchEntryTimeout = ((long)(2000));
            this.combo_modulo.MaxDropDownItems = ((short)(10));
            this.combo_modulo.MaxLength = 32767;
            this.combo_modulo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_modulo.Name = "combo_modulo";
            this.combo_modulo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_modulo.Size = new System.Drawing.Size(105, 21);
            this.combo_modulo.SuperBack = true;
            this.combo_modulo.TabIndex = 3;
            this.combo_modulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_modulo.PropBag = resources.GetString("combo_modulo.PropBag");
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion.Enabled = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(519, 5);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 240;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.ReadOnly = true;
            this.txt_descripcion.Size = new System.Drawing.Size(227, 21);
            this.txt_descripcion.TabIndex = 467;
            this.txt_descripcion.TabStop = false;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = System.Drawing.Color.White;
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.DateTimeInput = false;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new System.Drawing.Point(379, 5);
            this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta.MaxLength = 17;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.Size = new System.Drawing.Size(136, 21);
            this.txt_cuenta.TabIndex = 4;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            // 
            // ban_cons_flujocaja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 512);
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(this.txt_cuenta);
            this.Controls.Add(this.combo_modulo);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.cmd_siguiente);
            this.Controls.Add(this.cmd_anterior);
            this.Controls.Add(this.txt_anio);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.cmd_exportar);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.combo_periodo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ban_cons_flujocaja";
            this.ShowInTaskbar = false;
            this.Text = "Flujo de caja";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_cons_estad_analisisrot_FormClosed);
            this.Load += new System.EventHandler(this.comp_cons_estad_analisisrot_Load);
            this.Shown += new System.EventHandler(this.comp_cons_estad_analisisrot_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_cons_estad_analisisrot_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_modulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
            this.ResumeLayout(false);

        }

        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_periodo;
        private tormerix.sam_button cmd_procesar;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_exportar;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_actualizar;
        internal System.Windows.Forms.Timer timer_percent;
        private tormerix.sam_button cmd_consultar;
        internal C1.Win.C1Input.C1NumericEdit txt_anio;
        private tormerix.sam_button cmd_anterior;
        private tormerix.sam_button cmd_siguiente;
        private Syncfusion.WinForms.DataGrid.SfDataGrid grid_lista;
        internal C1.Win.C1List.C1Combo combo_modulo;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
    }
}
