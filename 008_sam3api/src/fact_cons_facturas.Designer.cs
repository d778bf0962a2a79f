namespace sam3_api
{
    partial class fact_cons_facturas
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_cons_facturas));
            this.components = new System.ComponentModel.Container();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fecha1:", Location = new System.Drawing.Point(466, 51), Size = new System.Drawing.Size(90, 17) });
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Location = new System.Drawing.Point(561, 48);
            this.txt_fecha1.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha1.TabIndex = 0;
            this.txt_fecha1.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fecha2:", Location = new System.Drawing.Point(664, 51), Size = new System.Drawing.Size(90, 17) });
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Location = new System.Drawing.Point(759, 48);
            this.txt_fecha2.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha2.TabIndex = 1;
            this.txt_fecha2.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal:", Location = new System.Drawing.Point(10, 51), Size = new System.Drawing.Size(90, 17) });
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.Location = new System.Drawing.Point(105, 48);
            this.combo_sucursal.Size = new System.Drawing.Size(160, 20);
            this.combo_sucursal.TabIndex = 2;
            this.combo_sucursal.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Cliente:", Location = new System.Drawing.Point(273, 51), Size = new System.Drawing.Size(90, 17) });
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.Location = new System.Drawing.Point(368, 48);
            this.txt_cliente.Size = new System.Drawing.Size(90, 20);
            this.txt_cliente.TabIndex = 3;
            this.txt_cliente.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_cliente);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Location = new System.Drawing.Point(10, 72);
            this.grid_lista.Size = new System.Drawing.Size(980, 542);
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.TabIndex = 4;
            this.Controls.Add(this.grid_lista);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Location = new System.Drawing.Point(960, 8);
            this.loadcircle.Size = new System.Drawing.Size(32, 32);
            this.Controls.Add(this.loadcircle);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Location = new System.Drawing.Point(10, 8);
            this.cmd_actualizar.Size = new System.Drawing.Size(100, 32);
            this.cmd_actualizar.Text = "Actualizar";
            this.cmd_actualizar.TabIndex = 5;
            this.cmd_actualizar.Click += this.cmd_actualizar_Click;
            this.Controls.Add(this.cmd_actualizar);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Location = new System.Drawing.Point(114, 8);
            this.cmd_consultar.Size = new System.Drawing.Size(100, 32);
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.TabIndex = 6;
            this.cmd_consultar.Click += this.cmd_consultar_Click;
            this.Controls.Add(this.cmd_consultar);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Location = new System.Drawing.Point(218, 8);
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.TabIndex = 7;
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            this.Controls.Add(this.cmd_cancelar);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 630);
            this.KeyPreview = true;
            this.Name = "fact_cons_facturas";
            this.Text = "Consulta de facturas";
            this.Load += this.fact_cons_facturas_Load;
            this.FormClosed += this.fact_cons_facturas_FormClosed;
            this.KeyDown += this.fact_cons_facturas_KeyDown;
            this.Shown += this.fact_cons_facturas_Shown;
            this.ResumeLayout(false);
        }
    }
}
