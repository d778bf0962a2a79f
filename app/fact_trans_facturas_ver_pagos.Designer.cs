namespace sam3_api
{
    partial class fact_trans_facturas_ver_pagos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_cliente_id;
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label12;
        internal C1.Win.C1Input.C1NumericEdit txt_totalabonos;
        internal C1.Win.C1Input.C1NumericEdit txt_totalsaldoanticipo;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;
        internal C1.Win.C1Input.C1Label C1Label13;
        private tormerix.sam_button cmd_cerrar;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_facturas_ver_pagos));
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_cliente_id = new C1.Win.C1Input.C1TextBox();
            this.label_saldo = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.txt_totalabonos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_totalsaldoanticipo = new C1.Win.C1Input.C1NumericEdit();
            this.grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalabonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalsaldoanticipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(813, 4);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 52);
            this.loadcircle.TabIndex = 420;
            this.loadcircle.TabStop = false;
            // 
            // txt_cliente_id
            // 
            this.txt_cliente_id.AcceptsEscape = false;
            this.txt_cliente_id.AutoSize = false;
            this.txt_cliente_id.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_id.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_id.DateTimeInput = false;
            this.txt_cliente_id.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_id.Enabled = false;
            this.txt_cliente_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_id.Location = new System.Drawing.Point(523, 225);
            this.txt_cliente_id.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cliente_id.MaxLength = 49;
            this.txt_cliente_id.Name = "txt_cliente_id";
            this.txt_cliente_id.NumericInput = false;
            this.txt_cliente_id.Size = new System.Drawing.Size(101, 20);
            this.txt_cliente_id.TabIndex = 428;
            this.txt_cliente_id.Tag = null;
            this.txt_cliente_id.TextDetached = true;
            this.txt_cliente_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_id.Visible = false;
            this.txt_cliente_id.WordWrap = false;
            // 
            // label_saldo
            // 
            this.label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_saldo.Location = new System.Drawing.Point(638, 224);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new System.Drawing.Size(89, 20);
            this.label_saldo.TabIndex = 415;
            this.label_saldo.Text = "Saldo:";
            this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new System.Drawing.Point(638, 200);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(89, 20);
            this.Label12.TabIndex = 414;
            this.Label12.Text = "Total abonos:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_totalabonos
            // 
            this.txt_totalabonos.AcceptsEscape = false;
            this.txt_totalabonos.AutoSize = false;
            this.txt_totalabonos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_totalabonos.CustomFormat = "0.00";
            this.txt_totalabonos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalabonos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalabonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.NumericCustom;
            this.txt_totalabonos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalabonos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalabonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.NumericCustom;
            this.txt_totalabonos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalabonos.Enabled = false;
            this.txt_totalabonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totalabonos.FormatType = C1.Win.C1Input.FormatTypeEnum.NumericCustom;
            this.txt_totalabonos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalabonos.Location = new System.Drawing.Point(732, 200);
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
            this.txt_totalabonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_totalabonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_totalsaldoanticipo
            // 
            this.txt_totalsaldoanticipo.AcceptsEscape = false;
            this.txt_totalsaldoanticipo.AutoSize = false;
            this.txt_totalsaldoanticipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_totalsaldoanticipo.CustomFormat = "0.00";
            this.txt_totalsaldoanticipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalsaldoanticipo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalsaldoanticipo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.NumericCustom;
            this.txt_totalsaldoanticipo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalsaldoanticipo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalsaldoanticipo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.NumericCustom;
            this.txt_totalsaldoanticipo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalsaldoanticipo.Enabled = false;
            this.txt_totalsaldoanticipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totalsaldoanticipo.FormatType = C1.Win.C1Input.FormatTypeEnum.NumericCustom;
            this.txt_totalsaldoanticipo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalsaldoanticipo.Location = new System.Drawing.Point(732, 224);
            this.txt_totalsaldoanticipo.Name = "txt_totalsaldoanticipo";
            this.txt_totalsaldoanticipo.NullText = "0";
            this.txt_totalsaldoanticipo.ReadOnly = true;
            this.txt_totalsaldoanticipo.Size = new System.Drawing.Size(111, 20);
            this.txt_totalsaldoanticipo.TabIndex = 406;
            this.txt_totalsaldoanticipo.TabStop = false;
            this.txt_totalsaldoanticipo.Tag = null;
            this.txt_totalsaldoanticipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalsaldoanticipo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_totalsaldoanticipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_totalsaldoanticipo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // grid_pagos
            // 
            this.grid_pagos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_pagos.AllowEditing = false;
            this.grid_pagos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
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
            this.grid_pagos.Size = new System.Drawing.Size(863, 165);
            this.grid_pagos.StyleInfo = resources.GetString("grid_pagos.StyleInfo");
            this.grid_pagos.TabIndex = 22;
            this.grid_pagos.Click += new System.EventHandler(this.grid_pagos_Click);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(664, 5);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(206, 23);
            this.C1Label13.TabIndex = 409;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Formas de pago :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            // fact_trans_facturas_ver_pagos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 250);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_cliente_id);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.txt_totalabonos);
            this.Controls.Add(this.txt_totalsaldoanticipo);
            this.Controls.Add(this.grid_pagos);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_facturas_ver_pagos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Formas de pago";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_trans_cobros_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_data_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_data_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalabonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalsaldoanticipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
