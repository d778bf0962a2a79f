namespace sam3_api {
    partial class fact_mant_precios_audit {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_precios_audit));
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_cerrar = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_programa = new C1.Win.C1Input.C1TextBox();
            this.txt_pc = new C1.Win.C1Input.C1TextBox();
            this.txt_ip = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_programa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ip)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(886, -2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(39, 33);
            this.loadcircle.TabIndex = 194;
            this.loadcircle.TabStop = false;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(831, 276);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 1;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 7);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.Size = new System.Drawing.Size(922, 263);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            // 
            // txt_programa
            // 
            this.txt_programa.AcceptsEscape = false;
            this.txt_programa.AutoSize = false;
            this.txt_programa.BackColor = System.Drawing.Color.White;
            this.txt_programa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_programa.DateTimeInput = false;
            this.txt_programa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_programa.Location = new System.Drawing.Point(6, 282);
            this.txt_programa.Margin = new System.Windows.Forms.Padding(1);
            this.txt_programa.MaxLength = 80;
            this.txt_programa.Name = "txt_programa";
            this.txt_programa.NumericInput = false;
            this.txt_programa.ReadOnly = true;
            this.txt_programa.Size = new System.Drawing.Size(103, 20);
            this.txt_programa.TabIndex = 348;
            this.txt_programa.TabStop = false;
            this.txt_programa.Tag = null;
            this.txt_programa.TextDetached = true;
            this.txt_programa.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_programa.WordWrap = false;
            // 
            // txt_pc
            // 
            this.txt_pc.AcceptsEscape = false;
            this.txt_pc.AutoSize = false;
            this.txt_pc.BackColor = System.Drawing.Color.White;
            this.txt_pc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pc.DateTimeInput = false;
            this.txt_pc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pc.Location = new System.Drawing.Point(114, 282);
            this.txt_pc.Margin = new System.Windows.Forms.Padding(1);
            this.txt_pc.MaxLength = 80;
            this.txt_pc.Name = "txt_pc";
            this.txt_pc.NumericInput = false;
            this.txt_pc.ReadOnly = true;
            this.txt_pc.Size = new System.Drawing.Size(114, 20);
            this.txt_pc.TabIndex = 349;
            this.txt_pc.TabStop = false;
            this.txt_pc.Tag = null;
            this.txt_pc.TextDetached = true;
            this.txt_pc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_pc.WordWrap = false;
            // 
            // txt_ip
            // 
            this.txt_ip.AcceptsEscape = false;
            this.txt_ip.AutoSize = false;
            this.txt_ip.BackColor = System.Drawing.Color.White;
            this.txt_ip.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ip.DateTimeInput = false;
            this.txt_ip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ip.Location = new System.Drawing.Point(232, 282);
            this.txt_ip.Margin = new System.Windows.Forms.Padding(1);
            this.txt_ip.MaxLength = 80;
            this.txt_ip.Name = "txt_ip";
            this.txt_ip.NumericInput = false;
            this.txt_ip.ReadOnly = true;
            this.txt_ip.Size = new System.Drawing.Size(114, 20);
            this.txt_ip.TabIndex = 350;
            this.txt_ip.TabStop = false;
            this.txt_ip.Tag = null;
            this.txt_ip.TextDetached = true;
            this.txt_ip.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ip.WordWrap = false;
            // 
            // fact_mant_precios_audit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cerrar;
            this.ClientSize = new System.Drawing.Size(929, 312);
            this.Controls.Add(this.txt_ip);
            this.Controls.Add(this.txt_pc);
            this.Controls.Add(this.txt_programa);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_mant_precios_audit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auditoría de precios";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresos_ver_series_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresos_ver_series_Load);
            this.Shown += new System.EventHandler(this.inv_trans_egresos_ver_series_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_programa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ip)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1TextBox txt_programa;
        internal C1.Win.C1Input.C1TextBox txt_pc;
        internal C1.Win.C1Input.C1TextBox txt_ip;
    }
}
