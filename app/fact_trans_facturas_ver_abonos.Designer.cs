namespace sam3_api
{
    partial class fact_trans_facturas_ver_abonos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_facturas_ver_abonos));
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_abonos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cerrar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.Label19 = new System.Windows.Forms.Label();
            this.txt_pagos = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_saldo = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_abonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldo)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(637, 3);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(85, 78);
            this.loadcircle.TabIndex = 336;
            this.loadcircle.TabStop = false;
            // 
            // grid_abonos
            // 
            this.grid_abonos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_abonos.AllowEditing = false;
            this.grid_abonos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_abonos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_abonos.AutoClipboard = true;
            this.grid_abonos.AutoGenerateColumns = false;
            this.grid_abonos.BackColor = System.Drawing.Color.White;
            this.grid_abonos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_abonos.ColumnInfo = resources.GetString("grid_abonos.ColumnInfo");
            this.grid_abonos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_abonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_abonos.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
            this.grid_abonos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_abonos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_abonos.Location = new System.Drawing.Point(6, 6);
            this.grid_abonos.Name = "grid_abonos";
            this.grid_abonos.Rows.Count = 1;
            this.grid_abonos.Rows.DefaultSize = 19;
            this.grid_abonos.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.grid_abonos.Size = new System.Drawing.Size(713, 230);
            this.grid_abonos.StyleInfo = resources.GetString("grid_abonos.StyleInfo");
            this.grid_abonos.TabIndex = 334;
            this.grid_abonos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_ordenes_KeyDown);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "ESC";
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_cerrar.Location = new System.Drawing.Point(101, 242);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 335;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_consultar.Location = new System.Drawing.Point(6, 242);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 362;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // Label19
            // 
            this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.Location = new System.Drawing.Point(252, 248);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(96, 21);
            this.Label19.TabIndex = 364;
            this.Label19.Text = "Total de abonos:";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_pagos
            // 
            this.txt_pagos.AcceptsEscape = false;
            this.txt_pagos.AutoSize = false;
            this.txt_pagos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_pagos.CustomFormat = "0.00";
            this.txt_pagos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pagos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_pagos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_pagos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_pagos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_pagos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_pagos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_pagos.Enabled = false;
            this.txt_pagos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pagos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_pagos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_pagos.Location = new System.Drawing.Point(354, 248);
            this.txt_pagos.Name = "txt_pagos";
            this.txt_pagos.NullText = "0";
            this.txt_pagos.ReadOnly = true;
            this.txt_pagos.Size = new System.Drawing.Size(100, 21);
            this.txt_pagos.TabIndex = 363;
            this.txt_pagos.TabStop = false;
            this.txt_pagos.Tag = null;
            this.txt_pagos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_pagos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_pagos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_pagos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(473, 248);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 21);
            this.label1.TabIndex = 366;
            this.label1.Text = "Saldo del documento:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldo
            // 
            this.txt_saldo.AcceptsEscape = false;
            this.txt_saldo.AutoSize = false;
            this.txt_saldo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_saldo.CustomFormat = "0.00";
            this.txt_saldo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldo.Enabled = false;
            this.txt_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldo.Location = new System.Drawing.Point(600, 248);
            this.txt_saldo.Name = "txt_saldo";
            this.txt_saldo.NullText = "0";
            this.txt_saldo.ReadOnly = true;
            this.txt_saldo.Size = new System.Drawing.Size(100, 21);
            this.txt_saldo.TabIndex = 365;
            this.txt_saldo.TabStop = false;
            this.txt_saldo.Tag = null;
            this.txt_saldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_saldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // fact_trans_facturas_ver_abonos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 281);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_saldo);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.txt_pagos);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_abonos);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_facturas_ver_abonos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "N/D # : Abonos realizados";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_cruces_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_cruces_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_cruces_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_cruces_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_cruces_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_abonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldo)).EndInit();
            this.ResumeLayout(false);

        }

        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_abonos;
        private tormerix.sam_button cmd_cerrar;
        private tormerix.sam_button cmd_consultar;
        internal System.Windows.Forms.Label Label19;
        internal C1.Win.C1Input.C1NumericEdit txt_pagos;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1NumericEdit txt_saldo;
    }
}
