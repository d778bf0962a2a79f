namespace sam3_api
{
    partial class cate_mant_platos_data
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cate_mant_platos_data));
            this.Label17 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_total_cal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_codigo = new C1.Win.C1Input.C1TextBox();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.combo_horario = new C1.Win.C1List.C1Combo();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.loadcircle = new tormerix.sam_spinner();
            this.label5 = new System.Windows.Forms.Label();
            this.combo_tipo = new C1.Win.C1List.C1Combo();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_cal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_horario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).BeginInit();
            this.SuspendLayout();
            // 
            // Label17
            // 
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.Location = new System.Drawing.Point(471, 354);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(50, 19);
            this.Label17.TabIndex = 287;
            this.Label17.Text = "Totales:";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.Location = new System.Drawing.Point(235, 5);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(54, 20);
            this.Label10.TabIndex = 281;
            this.Label10.Text = "Horario:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(5, 29);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(74, 20);
            this.Label2.TabIndex = 275;
            this.Label2.Text = "Descripción:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(5, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(74, 20);
            this.Label1.TabIndex = 274;
            this.Label1.Text = "Código:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_total_cal
            // 
            this.txt_total_cal.AcceptsEscape = false;
            this.txt_total_cal.AutoSize = false;
            this.txt_total_cal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_total_cal.CustomFormat = "0.00";
            this.txt_total_cal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_cal.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_total_cal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_cal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_cal.EditFormat.CustomFormat = "0.00";
            this.txt_total_cal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_cal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_cal.Enabled = false;
            this.txt_total_cal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_cal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_cal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_cal.Location = new System.Drawing.Point(526, 354);
            this.txt_total_cal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_cal.Name = "txt_total_cal";
            this.txt_total_cal.NullText = "0";
            this.txt_total_cal.Size = new System.Drawing.Size(87, 19);
            this.txt_total_cal.TabIndex = 19;
            this.txt_total_cal.Tag = null;
            this.txt_total_cal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_cal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_cal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total_cal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_total_cal.ValueChanged += new System.EventHandler(this.EventoSimple_ValueChanged);
            this.txt_total_cal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_codigo
            // 
            this.txt_codigo.AcceptsEscape = false;
            this.txt_codigo.AutoSize = false;
            this.txt_codigo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_codigo.Enabled = false;
            this.txt_codigo.Location = new System.Drawing.Point(82, 5);
            this.txt_codigo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_codigo.MaxLength = 20;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.NumericInput = false;
            this.txt_codigo.Size = new System.Drawing.Size(121, 20);
            this.txt_codigo.TabIndex = 0;
            this.txt_codigo.Tag = null;
            this.txt_codigo.TextDetached = true;
            this.txt_codigo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_codigo.WordWrap = false;
            this.txt_codigo.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(349, 377);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 8;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(178, 377);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 7;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(82, 29);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 80;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new System.Drawing.Size(559, 20);
            this.txt_descripcion.TabIndex = 4;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_horario
            // 
            this.combo_horario.AllowColMove = false;
            this.combo_horario.AllowSort = false;
            this.combo_horario.AutoCompletion = true;
            this.combo_horario.AutoDropDown = true;
            this.combo_horario.AutoSize = false;
            this.combo_horario.Caption = "";
            this.combo_horario.CaptionHeight = 17;
            this.combo_horario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_horario.ColumnCaptionHeight = 17;
            this.combo_horario.ColumnFooterHeight = 17;
            this.combo_horario.ColumnHeaders = false;
            this.combo_horario.ContentHeight = 14;
            this.combo_horario.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_horario.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_horario.ExtendRightColumn = true;
            this.combo_horario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_horario.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_horario.Images"))));
            this.combo_horario.ItemHeight = 15;
            this.combo_horario.LimitToList = true;
            this.combo_horario.Location = new System.Drawing.Point(294, 5);
            this.combo_horario.Margin = new System.Windows.Forms.Padding(2);
            this.combo_horario.MatchEntry = C1.Win.C1List.MatchEntryEnum.Extended;
            this.combo_horario.MatchEntryTimeout = ((long)(2000));
            this.combo_horario.MaxDropDownItems = ((short)(10));
            this.combo_horario.MaxLength = 32767;
            this.combo_horario.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_horario.Name = "combo_horario";
            this.combo_horario.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_horario.Size = new System.Drawing.Size(123, 20);
            this.combo_horario.SuperBack = true;
            this.combo_horario.TabIndex = 1;
            this.combo_horario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_horario.PropBag = resources.GetString("combo_horario.PropBag");
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(5, 55);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_detalle.Size = new System.Drawing.Size(638, 294);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 5;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(586, 367);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(47, 42);
            this.loadcircle.TabIndex = 364;
            this.loadcircle.TabStop = false;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(435, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 20);
            this.label5.TabIndex = 372;
            this.label5.Text = "Tipo de plato:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipo
            // 
            this.combo_tipo.AllowColMove = false;
            this.combo_tipo.AllowSort = false;
            this.combo_tipo.AutoCompletion = true;
            this.combo_tipo.AutoDropDown = true;
            this.combo_tipo.AutoSize = false;
            this.combo_tipo.Caption = "";
            this.combo_tipo.CaptionHeight = 17;
            this.combo_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipo.ColumnCaptionHeight = 17;
            this.combo_tipo.ColumnFooterHeight = 17;
            this.combo_tipo.ColumnHeaders = false;
            this.combo_tipo.ContentHeight = 14;
            this.combo_tipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipo.ExtendRightColumn = true;
            this.combo_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipo.Images"))));
            this.combo_tipo.ItemHeight = 15;
            this.combo_tipo.LimitToList = true;
            this.combo_tipo.Location = new System.Drawing.Point(517, 5);
            this.combo_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipo.MatchEntry = C1.Win.C1List.MatchEntryEnum.Extended;
            this.combo_tipo.MatchEntryTimeout = ((long)(2000));
            this.combo_tipo.MaxDropDownItems = ((short)(10));
            this.combo_tipo.MaxLength = 32767;
            this.combo_tipo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipo.Name = "combo_tipo";
            this.combo_tipo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipo.Size = new System.Drawing.Size(123, 20);
            this.combo_tipo.SuperBack = true;
            this.combo_tipo.TabIndex = 3;
            this.combo_tipo.RowChange += new System.EventHandler(this.combo_categoria_RowChange);
            this.combo_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
            // 
            // cate_mant_platos_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 414);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.combo_tipo);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_total_cal);
            this.Controls.Add(this.txt_codigo);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(this.combo_horario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cate_mant_comidas_data";
            this.ShowInTaskbar = false;
            this.Text = "Catering: Creando platos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cate_mant_recetas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cate_mant_recetas_data_FormClosed);
            this.Load += new System.EventHandler(this.cate_mant_recetas_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cate_mant_recetas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_cal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_horario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1NumericEdit txt_total_cal;
        internal C1.Win.C1Input.C1TextBox txt_codigo;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_grabar;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal C1.Win.C1List.C1Combo combo_horario;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1List.C1Combo combo_tipo;
    }
}
