namespace sam3_api
{
    partial class fact_mant_promociones
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_promociones));
            this.components = new System.ComponentModel.Container();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.SuspendLayout();
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Location = new System.Drawing.Point(10, 72);
            this.grid_lista.Size = new System.Drawing.Size(980, 542);
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.TabIndex = 0;
            this.Controls.Add(this.grid_lista);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Location = new System.Drawing.Point(960, 8);
            this.loadcircle.Size = new System.Drawing.Size(32, 32);
            this.Controls.Add(this.loadcircle);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Location = new System.Drawing.Point(10, 8);
            this.cmd_nuevo.Size = new System.Drawing.Size(100, 32);
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.TabIndex = 1;
            this.cmd_nuevo.Click += this.cmd_nuevo_Click;
            this.Controls.Add(this.cmd_nuevo);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Location = new System.Drawing.Point(114, 8);
            this.cmd_modificar.Size = new System.Drawing.Size(100, 32);
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.TabIndex = 2;
            this.cmd_modificar.Click += this.cmd_modificar_Click;
            this.Controls.Add(this.cmd_modificar);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Location = new System.Drawing.Point(218, 8);
            this.cmd_eliminar.Size = new System.Drawing.Size(100, 32);
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.TabIndex = 3;
            this.cmd_eliminar.Click += this.cmd_eliminar_Click;
            this.Controls.Add(this.cmd_eliminar);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Location = new System.Drawing.Point(322, 8);
            this.cmd_actualizar.Size = new System.Drawing.Size(100, 32);
            this.cmd_actualizar.Text = "Actualizar";
            this.cmd_actualizar.TabIndex = 4;
            this.cmd_actualizar.Click += this.cmd_actualizar_Click;
            this.Controls.Add(this.cmd_actualizar);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.Location = new System.Drawing.Point(426, 8);
            this.cmd_salir.Size = new System.Drawing.Size(100, 32);
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.TabIndex = 5;
            this.cmd_salir.Click += this.cmd_salir_Click;
            this.Controls.Add(this.cmd_salir);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 630);
            this.KeyPreview = true;
            this.Name = "fact_mant_promociones";
            this.Text = "Promociones";
            this.Load += this.fact_mant_promociones_Load;
            this.Shown += this.fact_mant_promociones_Shown;
            this.FormClosed += this.fact_mant_promociones_FormClosed;
            this.KeyDown += this.fact_mant_promociones_KeyDown;
            this.ResumeLayout(false);
        }
    }
}
