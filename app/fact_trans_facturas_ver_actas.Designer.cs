namespace sam3_api
{
    partial class fact_trans_facturas_ver_actas
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_facturas_ver_actas));
            this.components = new System.ComponentModel.Container();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cerrar = new tormerix.sam_button();
            this.SuspendLayout();
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Location = new System.Drawing.Point(10, 72);
            this.grid_lista.Size = new System.Drawing.Size(600, 542);
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.TabIndex = 0;
            this.Controls.Add(this.grid_lista);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Location = new System.Drawing.Point(10, 8);
            this.cmd_cerrar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.TabIndex = 1;
            this.cmd_cerrar.Click += this.cmd_cerrar_Click;
            this.Controls.Add(this.cmd_cerrar);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 630);
            this.Name = "fact_trans_facturas_ver_actas";
            this.Text = "Actas de la factura";
            this.ResumeLayout(false);
        }
    }
}
