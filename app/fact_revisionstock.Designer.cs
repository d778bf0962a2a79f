namespace sam3_api
{
    partial class fact_revisionstock
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_revisionstock));
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_marca_5 = new System.Windows.Forms.Button();
            this.cmd_marca_4 = new System.Windows.Forms.Button();
            this.cmd_marca_3 = new System.Windows.Forms.Button();
            this.cmd_marca_2 = new System.Windows.Forms.Button();
            this.cmd_marca_1 = new System.Windows.Forms.Button();
            this.cmd_marcas_todas = new System.Windows.Forms.Button();
            this.Label10 = new System.Windows.Forms.Label();
            this.txt_total = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_fecha_mas = new System.Windows.Forms.Button();
            this.cmd_fecha_menos = new System.Windows.Forms.Button();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(917, 5);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(73, 62);
            this.loadcircle.TabIndex = 207;
            this.loadcircle.TabStop = false;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackColor = System.Drawing.Color.White;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.grid_detalle.ForeColor = System.Drawing.Color.Black;
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(5, 51);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 28;
            this.grid_detalle.Rows.MaxSize = 28;
            this.grid_detalle.Rows.MinSize = 28;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.Size = new System.Drawing.Size(985, 396);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 0;
            this.grid_detalle.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_detalle.Click += new System.EventHandler(this.GridLista_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Resize += new System.EventHandler(this.GridLista_Resize);
            // 
            // cmd_marca_5
            // 
            this.cmd_marca_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_marca_5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmd_marca_5.Location = new System.Drawing.Point(533, 5);
            this.cmd_marca_5.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_marca_5.Name = "cmd_marca_5";
            this.cmd_marca_5.Size = new System.Drawing.Size(107, 41);
            this.cmd_marca_5.TabIndex = 463;
            this.cmd_marca_5.TabStop = false;
            this.cmd_marca_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_marca_5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_marca_5.UseVisualStyleBackColor = true;
            this.cmd_marca_5.Click += new System.EventHandler(this.cmd_marca_Click);
            // 
            // cmd_marca_4
            // 
            this.cmd_marca_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_marca_4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmd_marca_4.Location = new System.Drawing.Point(425, 5);
            this.cmd_marca_4.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_marca_4.Name = "cmd_marca_4";
            this.cmd_marca_4.Size = new System.Drawing.Size(107, 41);
            this.cmd_marca_4.TabIndex = 462;
            this.cmd_marca_4.TabStop = false;
            this.cmd_marca_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_marca_4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_marca_4.UseVisualStyleBackColor = true;
            this.cmd_marca_4.Click += new System.EventHandler(this.cmd_marca_Click);
            // 
            // cmd_marca_3
            // 
            this.cmd_marca_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_marca_3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmd_marca_3.Location = new System.Drawing.Point(317, 5);
            this.cmd_marca_3.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_marca_3.Name = "cmd_marca_3";
            this.cmd_marca_3.Size = new System.Drawing.Size(107, 41);
            this.cmd_marca_3.TabIndex = 461;
            this.cmd_marca_3.TabStop = false;
            this.cmd_marca_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_marca_3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_marca_3.UseVisualStyleBackColor = true;
            this.cmd_marca_3.Click += new System.EventHandler(this.cmd_marca_Click);
            // 
            // cmd_marca_2
            // 
            this.cmd_marca_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_marca_2.Location = new System.Drawing.Point(209, 5);
            this.cmd_marca_2.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_marca_2.Name = "cmd_marca_2";
            this.cmd_marca_2.Size = new System.Drawing.Size(107, 41);
            this.cmd_marca_2.TabIndex = 460;
            this.cmd_marca_2.TabStop = false;
            this.cmd_marca_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_marca_2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_marca_2.UseVisualStyleBackColor = true;
            this.cmd_marca_2.Click += new System.EventHandler(this.cmd_marca_Click);
            // 
            // cmd_marca_1
            // 
            this.cmd_marca_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_marca_1.Location = new System.Drawing.Point(101, 5);
            this.cmd_marca_1.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_marca_1.Name = "cmd_marca_1";
            this.cmd_marca_1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmd_marca_1.Size = new System.Drawing.Size(107, 41);
            this.cmd_marca_1.TabIndex = 459;
            this.cmd_marca_1.TabStop = false;
            this.cmd_marca_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_marca_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_marca_1.UseVisualStyleBackColor = true;
            this.cmd_marca_1.Click += new System.EventHandler(this.cmd_marca_Click);
            // 
            // cmd_marcas_todas
            // 
            this.cmd_marcas_todas.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_marcas_todas.Location = new System.Drawing.Point(5, 5);
            this.cmd_marcas_todas.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_marcas_todas.Name = "cmd_marcas_todas";
            this.cmd_marcas_todas.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmd_marcas_todas.Size = new System.Drawing.Size(95, 41);
            this.cmd_marcas_todas.TabIndex = 464;
            this.cmd_marcas_todas.TabStop = false;
            this.cmd_marcas_todas.Text = "TODOS LOS PRODUCTOS";
            this.cmd_marcas_todas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_marcas_todas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_marcas_todas.UseVisualStyleBackColor = true;
            this.cmd_marcas_todas.Click += new System.EventHandler(this.cmd_marca_Click);
            // 
            // Label10
            // 
            this.Label10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.Location = new System.Drawing.Point(721, 463);
            this.Label10.Margin = new System.Windows.Forms.Padding(2);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(60, 23);
            this.Label10.TabIndex = 467;
            this.Label10.Text = "Total:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label10.Visible = false;
            // 
            // txt_total
            // 
            this.txt_total.AcceptsEscape = false;
            this.txt_total.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.txt_total.AutoSize = false;
            this.txt_total.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_total.CustomFormat = "0.00";
            this.txt_total.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_total.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_total.Enabled = false;
            this.txt_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total.Location = new System.Drawing.Point(784, 463);
            this.txt_total.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total.Name = "txt_total";
            this.txt_total.NullText = "0";
            this.txt_total.ReadOnly = true;
            this.txt_total.Size = new System.Drawing.Size(91, 23);
            this.txt_total.TabIndex = 466;
            this.txt_total.TabStop = false;
            this.txt_total.Tag = null;
            this.txt_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_total.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total.Visible = false;
            this.txt_total.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_fecha_mas
            // 
            this.cmd_fecha_mas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_fecha_mas.Image = telbetra.Properties.Resources.arrow_right32;
            this.cmd_fecha_mas.Location = new System.Drawing.Point(826, 6);
            this.cmd_fecha_mas.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_fecha_mas.Name = "cmd_fecha_mas";
            this.cmd_fecha_mas.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmd_fecha_mas.Size = new System.Drawing.Size(50, 38);
            this.cmd_fecha_mas.TabIndex = 469;
            this.cmd_fecha_mas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmd_fecha_mas.UseVisualStyleBackColor = true;
            this.cmd_fecha_mas.Click += new System.EventHandler(this.cmd_fecha_mas_Click);
            // 
            // cmd_fecha_menos
            // 
            this.cmd_fecha_menos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_fecha_menos.Image = telbetra.Properties.Resources.arrow_left32;
            this.cmd_fecha_menos.Location = new System.Drawing.Point(662, 6);
            this.cmd_fecha_menos.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_fecha_menos.Name = "cmd_fecha_menos";
            this.cmd_fecha_menos.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmd_fecha_menos.Size = new System.Drawing.Size(50, 38);
            this.cmd_fecha_menos.TabIndex = 468;
            this.cmd_fecha_menos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmd_fecha_menos.UseVisualStyleBackColor = true;
            this.cmd_fecha_menos.Click += new System.EventHandler(this.cmd_fecha_menos_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.Location = new System.Drawing.Point(108, 452);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.ShortCut = "F9";
            this.cmd_actualizar.Size = new System.Drawing.Size(115, 42);
            this.cmd_actualizar.TabIndex = 465;
            this.cmd_actualizar.TabStop = false;
            this.cmd_actualizar.Text = "Actualizar";
            this.cmd_actualizar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_actualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(5, 452);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(99, 42);
            this.cmd_grabar.TabIndex = 427;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_grabar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(894, 452);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmd_salir.ShortCut = "ESC";
            this.cmd_salir.Size = new System.Drawing.Size(92, 42);
            this.cmd_salir.TabIndex = 426;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_salir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_salir.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.White;
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(716, 9);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.ReadOnly = true;
            this.txt_fecha.Size = new System.Drawing.Size(105, 33);
            this.txt_fecha.TabIndex = 470;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // fact_revisionstock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(995, 501);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.cmd_fecha_mas);
            this.Controls.Add(this.cmd_fecha_menos);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txt_total);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_marcas_todas);
            this.Controls.Add(this.cmd_marca_5);
            this.Controls.Add(this.cmd_marca_4);
            this.Controls.Add(this.cmd_marca_3);
            this.Controls.Add(this.cmd_marca_2);
            this.Controls.Add(this.cmd_marca_1);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_detalle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_revisionstock";
            this.Text = "Revisión de productos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fact_cons_preciosexist_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_cons_preciosexist_FormClosed);
            this.Load += new System.EventHandler(this.fact_cons_preciosexist_Load);
            this.Shown += new System.EventHandler(this.fact_cons_preciosexist_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_cons_preciosexist_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_actualizar;
        private System.Windows.Forms.Button cmd_marca_5;
        private System.Windows.Forms.Button cmd_marca_4;
        private System.Windows.Forms.Button cmd_marca_3;
        private System.Windows.Forms.Button cmd_marca_2;
        private System.Windows.Forms.Button cmd_marca_1;
        private System.Windows.Forms.Button cmd_marcas_todas;
        internal System.Windows.Forms.Label Label10;
        internal C1.Win.C1Input.C1NumericEdit txt_total;
        private System.Windows.Forms.Button cmd_fecha_mas;
        private System.Windows.Forms.Button cmd_fecha_menos;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
    }
}
