namespace sam3_api
{
    partial class fact_trans_puntovta_pagosdp
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.combo_codfinanciero = new C1.Win.C1List.C1Combo();
            this.combo_institucion = new C1.Win.C1List.C1Combo();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_aceptar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Codfinanciero:", Location = new System.Drawing.Point(10, 51), Size = new System.Drawing.Size(90, 17) });
            this.combo_codfinanciero.Name = "combo_codfinanciero";
            this.combo_codfinanciero.Location = new System.Drawing.Point(105, 48);
            this.combo_codfinanciero.Size = new System.Drawing.Size(160, 20);
            this.combo_codfinanciero.TabIndex = 0;
            this.combo_codfinanciero.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.combo_codfinanciero);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Institucion:", Location = new System.Drawing.Point(273, 51), Size = new System.Drawing.Size(90, 17) });
            this.combo_institucion.Name = "combo_institucion";
            this.combo_institucion.Location = new System.Drawing.Point(368, 48);
            this.combo_institucion.Size = new System.Drawing.Size(160, 20);
            this.combo_institucion.TabIndex = 1;
            this.combo_institucion.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.combo_institucion);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Cuenta:", Location = new System.Drawing.Point(10, 75), Size = new System.Drawing.Size(90, 17) });
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.Location = new System.Drawing.Point(105, 72);
            this.txt_cuenta.Size = new System.Drawing.Size(120, 20);
            this.txt_cuenta.TabIndex = 2;
            this.txt_cuenta.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_cuenta);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Valor:", Location = new System.Drawing.Point(233, 75), Size = new System.Drawing.Size(90, 17) });
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.Location = new System.Drawing.Point(328, 72);
            this.txt_valor.Size = new System.Drawing.Size(90, 20);
            this.txt_valor.TabIndex = 3;
            this.txt_valor.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_valor);
            this.cmd_aceptar.Name = "cmd_aceptar";
            this.cmd_aceptar.Location = new System.Drawing.Point(10, 8);
            this.cmd_aceptar.Size = new System.Drawing.Size(100, 32);
            this.cmd_aceptar.Text = "Aceptar";
            this.cmd_aceptar.TabIndex = 4;
            this.cmd_aceptar.Click += this.cmd_aceptar_Click;
            this.Controls.Add(this.cmd_aceptar);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Location = new System.Drawing.Point(114, 8);
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            this.Controls.Add(this.cmd_cancelar);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 106);
            this.Name = "fact_trans_puntovta_pagosdp";
            this.Text = "Pago por depósito";
            this.Load += this.fact_trans_puntovta_pagosdp_Load;
            this.ResumeLayout(false);
        }
    }
}
