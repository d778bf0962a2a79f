namespace sam3_api
{
    partial class fact_proc_periodo_base
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_procesar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fecha1:", Location = new System.Drawing.Point(273, 51), Size = new System.Drawing.Size(90, 17) });
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Location = new System.Drawing.Point(368, 48);
            this.txt_fecha1.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha1.TabIndex = 0;
            this.txt_fecha1.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fecha2:", Location = new System.Drawing.Point(10, 75), Size = new System.Drawing.Size(90, 17) });
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Location = new System.Drawing.Point(105, 72);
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
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Location = new System.Drawing.Point(580, 8);
            this.loadcircle.Size = new System.Drawing.Size(32, 32);
            this.Controls.Add(this.loadcircle);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.Location = new System.Drawing.Point(10, 8);
            this.cmd_procesar.Size = new System.Drawing.Size(100, 32);
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.TabIndex = 3;
            this.cmd_procesar.Click += this.cmd_procesar_Click;
            this.Controls.Add(this.cmd_procesar);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Location = new System.Drawing.Point(114, 8);
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.TabIndex = 4;
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            this.Controls.Add(this.cmd_cancelar);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 106);
            this.KeyPreview = true;
            this.Load += this.fact_proc_periodo_base_Load;
            this.FormClosed += this.fact_proc_periodo_base_FormClosed;
            this.KeyDown += this.fact_proc_periodo_base_KeyDown;
            this.Shown += this.fact_proc_periodo_base_Shown;
            this.ResumeLayout(false);
        }
    }
}
