namespace sam3_api
{
    partial class fact_exp_trans_cotizacion_cif
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal tormerix.sam_button cmd_cerrar;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_exp_trans_cotizacion_cif));
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            this.SuspendLayout();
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
            this.grid_detalle.BackColor = System.Drawing.Color.White;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(4, 5);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.grid_detalle.Size = new System.Drawing.Size(643, 429);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 0;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(4, 439);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 328;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // fact_exp_trans_cotizacion_cif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 476);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_exp_trans_cotizacion_cif";
            this.ShowInTaskbar = false;
            this.Text = "Cálculo CIF";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresos_series_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_exp_cotizacion_costos_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresos_series_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresos_series_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
