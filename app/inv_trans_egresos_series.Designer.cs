namespace sam3_api
{
    partial class inv_trans_egresos_series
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_trans_egresos_series));
            this.label_error = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_stock = new System.Windows.Forms.Button();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.cmd_pegar = new System.Windows.Forms.Button();
            this.txt_articulo_desc = new C1.Win.C1Input.C1TextBox();
            this.cmd_limpiar = new System.Windows.Forms.Button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.txt_cantidad = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cantidad)).BeginInit();
            this.SuspendLayout();
            // 
            // label_error
            // 
            this.label_error.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_error.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_error.Font = new System.Drawing.Font("Microsoft Tai Le", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_error.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_error.Location = new System.Drawing.Point(4, 365);
            this.label_error.Margin = new System.Windows.Forms.Padding(2);
            this.label_error.Name = "label_error";
            this.label_error.Size = new System.Drawing.Size(518, 32);
            this.label_error.TabIndex = 336;
            this.label_error.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(476, 339);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(53, 20);
            this.Label1.TabIndex = 334;
            this.Label1.Text = "T.Cant.:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(5, 7);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(61, 20);
            this.Label2.TabIndex = 333;
            this.Label2.Text = "Artículo:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(509, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(49, 43);
            this.loadcircle.TabIndex = 332;
            this.loadcircle.TabStop = false;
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
            this.grid_detalle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(4, 32);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.grid_detalle.Size = new System.Drawing.Size(617, 301);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 325;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
            // 
            // cmd_stock
            // 
            this.cmd_stock.Enabled = false;
            this.cmd_stock.Location = new System.Drawing.Point(146, 339);
            this.cmd_stock.Name = "cmd_stock";
            this.cmd_stock.Size = new System.Drawing.Size(137, 21);
            this.cmd_stock.TabIndex = 331;
            this.cmd_stock.TabStop = false;
            this.cmd_stock.Text = "F10 - Seleccionar stock";
            this.cmd_stock.UseVisualStyleBackColor = true;
            this.cmd_stock.Click += new System.EventHandler(this.cmd_stock_Click);
            // 
            // txt_articulo
            // 
            this.txt_articulo.AcceptsEscape = false;
            this.txt_articulo.AutoSize = false;
            this.txt_articulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_articulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo.DateTimeInput = false;
            this.txt_articulo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo.Enabled = false;
            this.txt_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo.Location = new System.Drawing.Point(69, 7);
            this.txt_articulo.Margin = new System.Windows.Forms.Padding(1);
            this.txt_articulo.MaxLength = 240;
            this.txt_articulo.Name = "txt_articulo";
            this.txt_articulo.NumericInput = false;
            this.txt_articulo.ReadOnly = true;
            this.txt_articulo.Size = new System.Drawing.Size(152, 20);
            this.txt_articulo.TabIndex = 324;
            this.txt_articulo.TabStop = false;
            this.txt_articulo.Tag = null;
            this.txt_articulo.TextDetached = true;
            this.txt_articulo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo.WordWrap = false;
            // 
            // cmd_pegar
            // 
            this.cmd_pegar.Enabled = false;
            this.cmd_pegar.Location = new System.Drawing.Point(5, 339);
            this.cmd_pegar.Name = "cmd_pegar";
            this.cmd_pegar.Size = new System.Drawing.Size(137, 21);
            this.cmd_pegar.TabIndex = 330;
            this.cmd_pegar.TabStop = false;
            this.cmd_pegar.Text = "F9 - Pegar lista de series";
            this.cmd_pegar.UseVisualStyleBackColor = true;
            this.cmd_pegar.Click += new System.EventHandler(this.cmd_pegar_Click);
            // 
            // txt_articulo_desc
            // 
            this.txt_articulo_desc.AcceptsEscape = false;
            this.txt_articulo_desc.AutoSize = false;
            this.txt_articulo_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_articulo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo_desc.DateTimeInput = false;
            this.txt_articulo_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo_desc.Enabled = false;
            this.txt_articulo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo_desc.Location = new System.Drawing.Point(223, 7);
            this.txt_articulo_desc.Margin = new System.Windows.Forms.Padding(1);
            this.txt_articulo_desc.MaxLength = 80;
            this.txt_articulo_desc.Name = "txt_articulo_desc";
            this.txt_articulo_desc.NumericInput = false;
            this.txt_articulo_desc.ReadOnly = true;
            this.txt_articulo_desc.Size = new System.Drawing.Size(333, 20);
            this.txt_articulo_desc.TabIndex = 323;
            this.txt_articulo_desc.TabStop = false;
            this.txt_articulo_desc.Tag = null;
            this.txt_articulo_desc.TextDetached = true;
            this.txt_articulo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo_desc.WordWrap = false;
            // 
            // cmd_limpiar
            // 
            this.cmd_limpiar.Enabled = false;
            this.cmd_limpiar.Location = new System.Drawing.Point(289, 339);
            this.cmd_limpiar.Name = "cmd_limpiar";
            this.cmd_limpiar.Size = new System.Drawing.Size(137, 21);
            this.cmd_limpiar.TabIndex = 329;
            this.cmd_limpiar.TabStop = false;
            this.cmd_limpiar.Text = "CTRL+F3 - Limpiar series";
            this.cmd_limpiar.UseVisualStyleBackColor = true;
            this.cmd_limpiar.Click += new System.EventHandler(this.cmd_limpiar_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "ESC";
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_cerrar.Location = new System.Drawing.Point(527, 365);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 328;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.AcceptsEscape = false;
            this.txt_cantidad.AutoSize = false;
            this.txt_cantidad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cantidad.CustomFormat = "0.00";
            this.txt_cantidad.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cantidad.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_cantidad.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cantidad.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_cantidad.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cantidad.Enabled = false;
            this.txt_cantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cantidad.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cantidad.Location = new System.Drawing.Point(534, 339);
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.NullText = "0";
            this.txt_cantidad.ReadOnly = true;
            this.txt_cantidad.Size = new System.Drawing.Size(64, 20);
            this.txt_cantidad.TabIndex = 327;
            this.txt_cantidad.TabStop = false;
            this.txt_cantidad.Tag = null;
            this.txt_cantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cantidad.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cantidad.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cantidad.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // inv_trans_egresos_series
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 401);
            this.Controls.Add(this.label_error);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.cmd_stock);
            this.Controls.Add(this.txt_articulo);
            this.Controls.Add(this.cmd_pegar);
            this.Controls.Add(this.txt_articulo_desc);
            this.Controls.Add(this.cmd_limpiar);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.txt_cantidad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_trans_egresos_series";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Egreso de series";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresos_series_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresos_series_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresos_series_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresos_series_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cantidad)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label label_error;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal System.Windows.Forms.Button cmd_stock;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal System.Windows.Forms.Button cmd_pegar;
        internal C1.Win.C1Input.C1TextBox txt_articulo_desc;
        internal System.Windows.Forms.Button cmd_limpiar;
        private tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1Input.C1NumericEdit txt_cantidad;
    }
}
