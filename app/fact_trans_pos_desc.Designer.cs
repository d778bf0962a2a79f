namespace sam3_api
{
    partial class fact_trans_pos_desc
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.txt_precio = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prc_desc = new C1.Win.C1Input.C1NumericEdit();
            this.txt_precio_final = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_aceptar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Articulo:", Location = new System.Drawing.Point(10, 51), Size = new System.Drawing.Size(90, 17) });
            this.txt_articulo.Name = "txt_articulo";
            this.txt_articulo.Location = new System.Drawing.Point(105, 48);
            this.txt_articulo.Size = new System.Drawing.Size(120, 20);
            this.txt_articulo.TabIndex = 0;
            this.txt_articulo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_articulo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Descripcion:", Location = new System.Drawing.Point(233, 51), Size = new System.Drawing.Size(90, 17) });
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Location = new System.Drawing.Point(328, 48);
            this.txt_descripcion.Size = new System.Drawing.Size(250, 20);
            this.txt_descripcion.TabIndex = 1;
            this.txt_descripcion.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Precio:", Location = new System.Drawing.Point(10, 75), Size = new System.Drawing.Size(90, 17) });
            this.txt_precio.Name = "txt_precio";
            this.txt_precio.Location = new System.Drawing.Point(105, 72);
            this.txt_precio.Size = new System.Drawing.Size(90, 20);
            this.txt_precio.TabIndex = 2;
            this.txt_precio.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_precio);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Prc desc:", Location = new System.Drawing.Point(203, 75), Size = new System.Drawing.Size(90, 17) });
            this.txt_prc_desc.Name = "txt_prc_desc";
            this.txt_prc_desc.Location = new System.Drawing.Point(298, 72);
            this.txt_prc_desc.Size = new System.Drawing.Size(90, 20);
            this.txt_prc_desc.TabIndex = 3;
            this.txt_prc_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_prc_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Precio final:", Location = new System.Drawing.Point(396, 75), Size = new System.Drawing.Size(90, 17) });
            this.txt_precio_final.Name = "txt_precio_final";
            this.txt_precio_final.Location = new System.Drawing.Point(491, 72);
            this.txt_precio_final.Size = new System.Drawing.Size(90, 20);
            this.txt_precio_final.TabIndex = 4;
            this.txt_precio_final.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_precio_final);
            this.cmd_aceptar.Name = "cmd_aceptar";
            this.cmd_aceptar.Location = new System.Drawing.Point(10, 8);
            this.cmd_aceptar.Size = new System.Drawing.Size(100, 32);
            this.cmd_aceptar.Text = "Aceptar";
            this.cmd_aceptar.TabIndex = 5;
            this.cmd_aceptar.Click += this.cmd_aceptar_Click;
            this.Controls.Add(this.cmd_aceptar);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Location = new System.Drawing.Point(114, 8);
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.TabIndex = 6;
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            this.Controls.Add(this.cmd_cancelar);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 106);
            this.Name = "fact_trans_pos_desc";
            this.Text = "Descuento de la línea";
            this.ResumeLayout(false);
        }
    }
}
