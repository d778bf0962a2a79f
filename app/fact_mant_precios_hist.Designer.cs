namespace sam3_api
{
    partial class fact_mant_precios_hist
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_precios_hist));
            this.components = new System.ComponentModel.Container();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_cerrar = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Articulo:", Location = new System.Drawing.Point(10, 51), Size = new System.Drawing.Size(90, 17) });
            this.txt_articulo.Name = "txt_articulo";
            this.txt_articulo.Location = new System.Drawing.Point(105, 48);
            this.txt_articulo.Size = new System.Drawing.Size(120, 20);
            this.txt_articulo.TabIndex = 0;
            this.Controls.Add(this.txt_articulo);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Location = new System.Drawing.Point(760, 8);
            this.loadcircle.Size = new System.Drawing.Size(32, 32);
            this.Controls.Add(this.loadcircle);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Location = new System.Drawing.Point(10, 8);
            this.cmd_cerrar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.TabIndex = 1;
            this.cmd_cerrar.Click += this.cmd_cerrar_Click;
            this.Controls.Add(this.cmd_cerrar);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Location = new System.Drawing.Point(10, 72);
            this.grid_lista.Size = new System.Drawing.Size(780, 542);
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.TabIndex = 2;
            this.Controls.Add(this.grid_lista);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 630);
            this.KeyPreview = true;
            this.Name = "fact_mant_precios_hist";
            this.Text = "Historial de precios";
            this.Load += this.fact_mant_precios_hist_Load;
            this.FormClosed += this.fact_mant_precios_hist_FormClosed;
            this.KeyDown += this.fact_mant_precios_hist_KeyDown;
            this.ResumeLayout(false);
        }
    }
}
