namespace sam3_api
{
    partial class ban_lista_ctasdisponibles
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_lista_ctasdisponibles));
            this.loadcircle = new tormerix.sam_spinner();
            this.Grid_Lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(500, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(58, 56);
            this.loadcircle.TabIndex = 202;
            this.loadcircle.TabStop = false;
            // 
            // Grid_Lista
            // 
            this.Grid_Lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.Grid_Lista.AllowEditing = false;
            this.Grid_Lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_Lista.AutoGenerateColumns = false;
            this.Grid_Lista.BackColor = System.Drawing.Color.White;
            this.Grid_Lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Grid_Lista.ColumnInfo = resources.GetString("Grid_Lista.ColumnInfo");
            this.Grid_Lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.Grid_Lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Grid_Lista.ForeColor = System.Drawing.Color.Black;
            this.Grid_Lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.Grid_Lista.Location = new System.Drawing.Point(5, 4);
            this.Grid_Lista.Name = "Grid_Lista";
            this.Grid_Lista.Rows.Count = 1;
            this.Grid_Lista.Rows.DefaultSize = 19;
            this.Grid_Lista.Rows.MaxSize = 19;
            this.Grid_Lista.Rows.MinSize = 19;
            this.Grid_Lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid_Lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.Grid_Lista.Size = new System.Drawing.Size(549, 271);
            this.Grid_Lista.StyleInfo = resources.GetString("Grid_Lista.StyleInfo");
            this.Grid_Lista.TabIndex = 0;
            this.Grid_Lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // cmd_ok
            // 
            this.cmd_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_ok.ImageIcon = tormerix.SamIcon.check;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.Location = new System.Drawing.Point(110, 281);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 320;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(333, 281);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 321;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // ban_lista_ctasdisponibles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 318);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.Grid_Lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ban_lista_ctasdisponibles";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bancos: Cuentas disponibles";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_lista_clientes_FormClosed);
            this.Load += new System.EventHandler(this.cxc_lista_clientes_Load);
            this.Shown += new System.EventHandler(this.cxc_lista_clientes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_lista_clientes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid Grid_Lista;
        internal tormerix.sam_button cmd_ok;
        internal tormerix.sam_button cmd_cancelar;
    }
}
