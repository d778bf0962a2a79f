namespace sam3_api
{
    partial class fact_mant_precios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_precios));
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.loadcircle = new tormerix.sam_spinner();
            this.label1 = new System.Windows.Forms.Label();
            this.cmd_auditoria = new tormerix.sam_button();
            this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prcprecio1 = new C1.Win.C1Input.C1NumericEdit();
            this.label_prcprecio1 = new System.Windows.Forms.Label();
            this.cmd_prcprecio1 = new System.Windows.Forms.Button();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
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
            this.grid_lista.Location = new System.Drawing.Point(6, 56);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 21;
            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(905, 378);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 1;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.Grid_Lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Grid_Lista_KeyPress);
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(552, 32);
            this.label_registros.Margin = new System.Windows.Forms.Padding(2);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(357, 21);
            this.label_registros.TabIndex = 204;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(102, 441);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 197;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(818, 441);
            this.cmd_close.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 199;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(6, 441);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 196;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(841, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 69);
            this.loadcircle.TabIndex = 366;
            this.loadcircle.TabStop = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(8, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 20);
            this.label1.TabIndex = 376;
            this.label1.Text = "Línea: ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Location = new System.Drawing.Point(722, 441);
            this.cmd_auditoria.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.Size = new System.Drawing.Size(92, 32);
            this.cmd_auditoria.TabIndex = 379;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
            // 
            // txt_linea_desc
            // 
            this.txt_linea_desc.AcceptsEscape = false;
            this.txt_linea_desc.AutoSize = false;
            this.txt_linea_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_linea_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_linea_desc.DateTimeInput = false;
            this.txt_linea_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea_desc.Enabled = false;
            this.txt_linea_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea_desc.Location = new System.Drawing.Point(103, 5);
            this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea_desc.MaxLength = 240;
            this.txt_linea_desc.Name = "txt_linea_desc";
            this.txt_linea_desc.NumericInput = false;
            this.txt_linea_desc.Size = new System.Drawing.Size(182, 20);
            this.txt_linea_desc.TabIndex = 380;
            this.txt_linea_desc.Tag = null;
            this.txt_linea_desc.TextDetached = true;
            this.txt_linea_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea_desc.WordWrap = false;
            // 
            // txt_linea
            // 
            this.txt_linea.AcceptsEscape = false;
            this.txt_linea.AutoSize = false;
            this.txt_linea.BackColor = System.Drawing.Color.White;
            this.txt_linea.CustomFormat = "0";
            this.txt_linea.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_linea.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea.EditFormat.CustomFormat = "#########";
            this.txt_linea.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea.Location = new System.Drawing.Point(61, 5);
            this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea.MaxLength = 9;
            this.txt_linea.Name = "txt_linea";
            this.txt_linea.NullText = "0";
            this.txt_linea.Size = new System.Drawing.Size(38, 20);
            this.txt_linea.TabIndex = 0;
            this.txt_linea.Tag = null;
            this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea_KeyDown);
            this.txt_linea.Validated += new System.EventHandler(this.txt_linea_Validated);
            // 
            // txt_prcprecio1
            // 
            this.txt_prcprecio1.AcceptsEscape = false;
            this.txt_prcprecio1.AutoSize = false;
            this.txt_prcprecio1.BackColor = System.Drawing.Color.White;
            this.txt_prcprecio1.CustomFormat = "0";
            this.txt_prcprecio1.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_prcprecio1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_prcprecio1.EditFormat.CustomFormat = "###,##0.00";
            this.txt_prcprecio1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_prcprecio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prcprecio1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prcprecio1.Location = new System.Drawing.Point(689, 5);
            this.txt_prcprecio1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prcprecio1.MaxLength = 9;
            this.txt_prcprecio1.Name = "txt_prcprecio1";
            this.txt_prcprecio1.NullText = "0";
            this.txt_prcprecio1.ReadOnly = true;
            this.txt_prcprecio1.Size = new System.Drawing.Size(60, 20);
            this.txt_prcprecio1.TabIndex = 381;
            this.txt_prcprecio1.TabStop = false;
            this.txt_prcprecio1.Tag = null;
            this.txt_prcprecio1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prcprecio1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_prcprecio1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_prcprecio1.Visible = false;
            this.txt_prcprecio1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label_prcprecio1
            // 
            this.label_prcprecio1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_prcprecio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_prcprecio1.Location = new System.Drawing.Point(558, 5);
            this.label_prcprecio1.Margin = new System.Windows.Forms.Padding(2);
            this.label_prcprecio1.Name = "label_prcprecio1";
            this.label_prcprecio1.Size = new System.Drawing.Size(127, 20);
            this.label_prcprecio1.TabIndex = 382;
            this.label_prcprecio1.Text = "% cálculo de precio #1:";
            this.label_prcprecio1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_prcprecio1.Visible = false;
            // 
            // cmd_prcprecio1
            // 
            this.cmd_prcprecio1.Location = new System.Drawing.Point(754, 4);
            this.cmd_prcprecio1.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_prcprecio1.Name = "cmd_prcprecio1";
            this.cmd_prcprecio1.Size = new System.Drawing.Size(155, 22);
            this.cmd_prcprecio1.TabIndex = 383;
            this.cmd_prcprecio1.TabStop = false;
            this.cmd_prcprecio1.Text = "[F7] Modificar % de precio #1";
            this.cmd_prcprecio1.UseVisualStyleBackColor = true;
            this.cmd_prcprecio1.Visible = false;
            this.cmd_prcprecio1.Click += new System.EventHandler(this.cmd_prcprecio1_Click);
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
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(8, 28);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(383, 24);
            this.txt_buscar.TabIndex = 384;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // fact_mant_precios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 481);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_prcprecio1);
            this.Controls.Add(this.txt_prcprecio1);
            this.Controls.Add(this.label_prcprecio1);
            this.Controls.Add(this.txt_linea_desc);
            this.Controls.Add(this.txt_linea);
            this.Controls.Add(this.cmd_auditoria);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_consultar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_mant_precios";
            this.ShowInTaskbar = false;
            this.Text = "Mantenimiento de precios";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fact_mant_precios_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_articulos_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_articulos_Load);
            this.Shown += new System.EventHandler(this.inv_mant_articulos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_articulos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            this.ResumeLayout(false);

        }

        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1Label label_registros;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label label1;
        internal tormerix.sam_button cmd_auditoria;
        internal C1.Win.C1Input.C1TextBox txt_linea_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_linea;
        internal C1.Win.C1Input.C1NumericEdit txt_prcprecio1;
        internal System.Windows.Forms.Label label_prcprecio1;
        private System.Windows.Forms.Button cmd_prcprecio1;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
    }
}
