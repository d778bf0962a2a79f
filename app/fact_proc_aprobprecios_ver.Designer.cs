namespace sam3_api
{
    partial class fact_proc_aprobprecios_ver
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_proc_aprobprecios_ver));
            this.components = new System.ComponentModel.Container();
            this.txt_id = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_usrsolicit = new C1.Win.C1Input.C1TextBox();
            this.txt_total = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_cerrar = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Id:", Location = new System.Drawing.Point(363, 51), Size = new System.Drawing.Size(90, 17) });
            this.txt_id.Name = "txt_id";
            this.txt_id.Location = new System.Drawing.Point(458, 48);
            this.txt_id.Size = new System.Drawing.Size(90, 20);
            this.txt_id.TabIndex = 0;
            this.Controls.Add(this.txt_id);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Cliente nombre:", Location = new System.Drawing.Point(10, 51), Size = new System.Drawing.Size(90, 17) });
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.Location = new System.Drawing.Point(105, 48);
            this.txt_cliente_nombre.Size = new System.Drawing.Size(250, 20);
            this.txt_cliente_nombre.TabIndex = 1;
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Usrsolicit:", Location = new System.Drawing.Point(556, 51), Size = new System.Drawing.Size(90, 17) });
            this.txt_usrsolicit.Name = "txt_usrsolicit";
            this.txt_usrsolicit.Location = new System.Drawing.Point(651, 48);
            this.txt_usrsolicit.Size = new System.Drawing.Size(120, 20);
            this.txt_usrsolicit.TabIndex = 2;
            this.Controls.Add(this.txt_usrsolicit);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Total:", Location = new System.Drawing.Point(10, 75), Size = new System.Drawing.Size(90, 17) });
            this.txt_total.Name = "txt_total";
            this.txt_total.Location = new System.Drawing.Point(105, 72);
            this.txt_total.Size = new System.Drawing.Size(90, 20);
            this.txt_total.TabIndex = 3;
            this.Controls.Add(this.txt_total);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Location = new System.Drawing.Point(760, 8);
            this.loadcircle.Size = new System.Drawing.Size(32, 32);
            this.Controls.Add(this.loadcircle);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Location = new System.Drawing.Point(10, 8);
            this.cmd_cerrar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.TabIndex = 4;
            this.cmd_cerrar.Click += this.cmd_cerrar_Click;
            this.Controls.Add(this.cmd_cerrar);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Location = new System.Drawing.Point(10, 96);
            this.grid_lista.Size = new System.Drawing.Size(780, 518);
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.TabIndex = 5;
            this.Controls.Add(this.grid_lista);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 630);
            this.KeyPreview = true;
            this.Name = "fact_proc_aprobprecios_ver";
            this.Text = "Solicitud de aprobación de precios";
            this.Load += this.fact_proc_aprobprecios_ver_Load;
            this.FormClosed += this.fact_proc_aprobprecios_ver_FormClosed;
            this.KeyDown += this.fact_proc_aprobprecios_ver_KeyDown;
            this.ResumeLayout(false);
        }
    }
}
