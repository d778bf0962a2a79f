namespace sam3_api
{
    partial class cxc_trans_cuposauth_data
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label label_sucursal;
        internal System.Windows.Forms.TextBox txt_sucursal;
        internal System.Windows.Forms.Label label_numero;
        internal System.Windows.Forms.TextBox txt_numero;
        internal System.Windows.Forms.Label label_dtp_fecha;
        internal System.Windows.Forms.DateTimePicker dtp_fecha;
        internal System.Windows.Forms.Label label_dtp_vence;
        internal System.Windows.Forms.DateTimePicker dtp_vence;
        internal System.Windows.Forms.Label label_cliente;
        internal System.Windows.Forms.TextBox txt_cliente;
        internal System.Windows.Forms.TextBox txt_cliente_nombre;
        internal System.Windows.Forms.Label label_num_valor;
        internal System.Windows.Forms.NumericUpDown num_valor;
        internal System.Windows.Forms.Label label_concepto;
        internal System.Windows.Forms.TextBox txt_concepto;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;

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
            this.label_sucursal = new System.Windows.Forms.Label();
            this.txt_sucursal = new System.Windows.Forms.TextBox();
            this.label_numero = new System.Windows.Forms.Label();
            this.txt_numero = new System.Windows.Forms.TextBox();
            this.label_dtp_fecha = new System.Windows.Forms.Label();
            this.dtp_fecha = new System.Windows.Forms.DateTimePicker();
            this.label_dtp_vence = new System.Windows.Forms.Label();
            this.dtp_vence = new System.Windows.Forms.DateTimePicker();
            this.label_cliente = new System.Windows.Forms.Label();
            this.txt_cliente = new System.Windows.Forms.TextBox();
            this.txt_cliente_nombre = new System.Windows.Forms.TextBox();
            this.label_num_valor = new System.Windows.Forms.Label();
            this.num_valor = new System.Windows.Forms.NumericUpDown();
            this.label_concepto = new System.Windows.Forms.Label();
            this.txt_concepto = new System.Windows.Forms.TextBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.SuspendLayout();
            this.label_sucursal.Location = new System.Drawing.Point(8, 11);
            this.label_sucursal.Name = "label_sucursal";
            this.label_sucursal.Size = new System.Drawing.Size(91, 17);
            this.label_sucursal.Text = "Sucursal:";
            this.txt_sucursal.Location = new System.Drawing.Point(103, 8);
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.Size = new System.Drawing.Size(180, 20);
            this.txt_sucursal.ReadOnly = true;
            this.label_numero.Location = new System.Drawing.Point(300, 11);
            this.label_numero.Name = "label_numero";
            this.label_numero.Size = new System.Drawing.Size(91, 17);
            this.label_numero.Text = "Número:";
            this.txt_numero.Location = new System.Drawing.Point(395, 8);
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.Size = new System.Drawing.Size(90, 20);
            this.txt_numero.ReadOnly = true;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.label_dtp_fecha.Location = new System.Drawing.Point(8, 37);
            this.label_dtp_fecha.Name = "label_dtp_fecha";
            this.label_dtp_fecha.Size = new System.Drawing.Size(91, 17);
            this.label_dtp_fecha.Text = "Fecha:";
            this.dtp_fecha.Location = new System.Drawing.Point(103, 34);
            this.dtp_fecha.Name = "dtp_fecha";
            this.dtp_fecha.Size = new System.Drawing.Size(100, 20);
            this.dtp_fecha.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fecha.CustomFormat = "dd/MM/yyyy";
            this.label_dtp_vence.Location = new System.Drawing.Point(300, 37);
            this.label_dtp_vence.Name = "label_dtp_vence";
            this.label_dtp_vence.Size = new System.Drawing.Size(91, 17);
            this.label_dtp_vence.Text = "Vence:";
            this.dtp_vence.Location = new System.Drawing.Point(395, 34);
            this.dtp_vence.Name = "dtp_vence";
            this.dtp_vence.Size = new System.Drawing.Size(100, 20);
            this.dtp_vence.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_vence.CustomFormat = "dd/MM/yyyy";
            this.label_cliente.Location = new System.Drawing.Point(8, 63);
            this.label_cliente.Name = "label_cliente";
            this.label_cliente.Size = new System.Drawing.Size(91, 17);
            this.label_cliente.Text = "Cliente (F5):";
            this.txt_cliente.Location = new System.Drawing.Point(103, 60);
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.Size = new System.Drawing.Size(70, 20);
            this.txt_cliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Validated += new System.EventHandler(this.txt_cliente_Validated);
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente_nombre.Location = new System.Drawing.Point(178, 60);
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.Size = new System.Drawing.Size(317, 20);
            this.txt_cliente_nombre.ReadOnly = true;
            this.label_num_valor.Location = new System.Drawing.Point(8, 89);
            this.label_num_valor.Name = "label_num_valor";
            this.label_num_valor.Size = new System.Drawing.Size(91, 17);
            this.label_num_valor.Text = "Valor:";
            this.num_valor.Location = new System.Drawing.Point(103, 86);
            this.num_valor.Name = "num_valor";
            this.num_valor.Size = new System.Drawing.Size(110, 20);
            this.num_valor.DecimalPlaces = 2;
            this.num_valor.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.label_concepto.Location = new System.Drawing.Point(8, 115);
            this.label_concepto.Name = "label_concepto";
            this.label_concepto.Size = new System.Drawing.Size(91, 17);
            this.label_concepto.Text = "Concepto:";
            this.txt_concepto.Location = new System.Drawing.Point(103, 112);
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.Size = new System.Drawing.Size(392, 20);
            this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_concepto.MaxLength = 160;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(304, 146);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(400, 146);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            this.txt_sucursal.TabIndex = 0;
            this.txt_numero.TabIndex = 1;
            this.dtp_fecha.TabIndex = 2;
            this.dtp_vence.TabIndex = 3;
            this.txt_cliente.TabIndex = 4;
            this.txt_cliente_nombre.TabIndex = 5;
            this.num_valor.TabIndex = 6;
            this.txt_concepto.TabIndex = 7;
            this.cmd_grabar.TabIndex = 8;
            this.cmd_cancelar.TabIndex = 9;
            // 
            // cxc_trans_cuposauth_data
            // 
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(500, 186);
            this.Controls.Add(this.label_sucursal);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label_numero);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.label_dtp_fecha);
            this.Controls.Add(this.dtp_fecha);
            this.Controls.Add(this.label_dtp_vence);
            this.Controls.Add(this.dtp_vence);
            this.Controls.Add(this.label_cliente);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.label_num_valor);
            this.Controls.Add(this.num_valor);
            this.Controls.Add(this.label_concepto);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_trans_cuposauth_data";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Autorización de cupo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cuposauth_data_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cuposauth_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cuposauth_data_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
