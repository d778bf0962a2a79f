namespace sam3_api
{
    partial class fact_trans_ncs_ver_pagos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_ncs_ver_pagos));
            this.label_saldo = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.txt_totalabonos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_totalsaldo = new C1.Win.C1Input.C1NumericEdit();
            this.grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalabonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalsaldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            this.SuspendLayout();
            // 
            // label_saldo
            // 
            this.label_saldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_saldo.Location = new System.Drawing.Point(311, 224);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new System.Drawing.Size(138, 20);
            this.label_saldo.TabIndex = 415;
            this.label_saldo.Text = "Saldo de N/C:";
            this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new System.Drawing.Point(311, 200);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(138, 20);
            this.Label12.TabIndex = 414;
            this.Label12.Text = "Total valores devolución:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_totalabonos
            // 
            this.txt_totalabonos.AcceptsEscape = false;
            this.txt_totalabonos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_totalabonos.AutoSize = false;
            this.txt_totalabonos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_totalabonos.CustomFormat = "0.00";
            this.txt_totalabonos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalabonos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalabonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
            this.txt_totalabonos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalabonos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalabonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
            this.txt_totalabonos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalabonos.Enabled = false;
            this.txt_totalabonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totalabonos.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
            this.txt_totalabonos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalabonos.Location = new System.Drawing.Point(454, 200);
            this.txt_totalabonos.Name = "txt_totalabonos";
            this.txt_totalabonos.NullText = "0";
            this.txt_totalabonos.ReadOnly = true;
            this.txt_totalabonos.Size = new System.Drawing.Size(111, 20);
            this.txt_totalabonos.TabIndex = 405;
            this.txt_totalabonos.TabStop = false;
            this.txt_totalabonos.Tag = null;
            this.txt_totalabonos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalabonos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_totalabonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totalabonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_totalsaldo
            // 
            this.txt_totalsaldo.AcceptsEscape = false;
            this.txt_totalsaldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_totalsaldo.AutoSize = false;
            this.txt_totalsaldo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_totalsaldo.CustomFormat = "0.00";
            this.txt_totalsaldo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalsaldo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalsaldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
            this.txt_totalsaldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalsaldo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalsaldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
            this.txt_totalsaldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalsaldo.Enabled = false;
            this.txt_totalsaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totalsaldo.FormatType = C1.Win.C1Input.FormatTypeEnum.FixedPoint;
            this.txt_totalsaldo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalsaldo.Location = new System.Drawing.Point(454, 224);
            this.txt_totalsaldo.Name = "txt_totalsaldo";
            this.txt_totalsaldo.NullText = "0";
            this.txt_totalsaldo.ReadOnly = true;
            this.txt_totalsaldo.Size = new System.Drawing.Size(111, 20);
            this.txt_totalsaldo.TabIndex = 406;
            this.txt_totalsaldo.TabStop = false;
            this.txt_totalsaldo.Tag = null;
            this.txt_totalsaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalsaldo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_totalsaldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totalsaldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // grid_pagos
            // 
            this.grid_pagos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_pagos.AllowEditing = false;
            this.grid_pagos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_pagos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_pagos.AutoClipboard = true;
            this.grid_pagos.AutoGenerateColumns = false;
            this.grid_pagos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.grid_pagos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_pagos.ColumnInfo = resources.GetString("grid_pagos.ColumnInfo");
            this.grid_pagos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_pagos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_pagos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_pagos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_pagos.Location = new System.Drawing.Point(6, 32);
            this.grid_pagos.Name = "grid_pagos";
            this.grid_pagos.Rows.Count = 1;
            this.grid_pagos.Rows.DefaultSize = 19;
            this.grid_pagos.Rows.MaxSize = 19;
            this.grid_pagos.Rows.MinSize = 19;
            this.grid_pagos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_pagos.Size = new System.Drawing.Size(585, 165);
            this.grid_pagos.StyleInfo = resources.GetString("grid_pagos.StyleInfo");
            this.grid_pagos.TabIndex = 22;
            this.grid_pagos.Click += new System.EventHandler(this.grid_pagos_Click);
            // 
            // C1Label13
            // 
            this.C1Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(311, 5);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(281, 23);
            this.C1Label13.TabIndex = 409;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Formas de devolución :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "ESC";
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_cerrar.Location = new System.Drawing.Point(6, 212);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 429;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // fact_trans_ncs_ver_pagos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 250);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.txt_totalabonos);
            this.Controls.Add(this.txt_totalsaldo);
            this.Controls.Add(this.grid_pagos);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_ncs_ver_pagos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Formas de devolución";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_trans_cobros_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_data_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_data_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalabonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalsaldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label12;
        internal C1.Win.C1Input.C1NumericEdit txt_totalabonos;
        internal C1.Win.C1Input.C1NumericEdit txt_totalsaldo;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;
        internal C1.Win.C1Input.C1Label C1Label13;
        private tormerix.sam_button cmd_cerrar;
    }
}
