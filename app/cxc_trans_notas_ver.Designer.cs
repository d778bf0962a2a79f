namespace sam3_api
{
    partial class cxc_trans_notas_ver
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label label_numero;
        internal System.Windows.Forms.TextBox txt_numero;
        internal System.Windows.Forms.Label label_fecha;
        internal System.Windows.Forms.TextBox txt_fecha;
        internal System.Windows.Forms.Label label_cliente;
        internal System.Windows.Forms.TextBox txt_cliente;
        internal System.Windows.Forms.Label label_caja;
        internal System.Windows.Forms.TextBox txt_caja;
        internal System.Windows.Forms.Label label_concepto;
        internal System.Windows.Forms.TextBox txt_concepto;
        internal System.Windows.Forms.Label label_estado;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;
        internal System.Windows.Forms.Label label_total;
        internal System.Windows.Forms.TextBox txt_total;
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
            this.label_numero = new System.Windows.Forms.Label();
            this.txt_numero = new System.Windows.Forms.TextBox();
            this.label_fecha = new System.Windows.Forms.Label();
            this.txt_fecha = new System.Windows.Forms.TextBox();
            this.label_cliente = new System.Windows.Forms.Label();
            this.txt_cliente = new System.Windows.Forms.TextBox();
            this.label_caja = new System.Windows.Forms.Label();
            this.txt_caja = new System.Windows.Forms.TextBox();
            this.label_concepto = new System.Windows.Forms.Label();
            this.txt_concepto = new System.Windows.Forms.TextBox();
            this.label_estado = new System.Windows.Forms.Label();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label_total = new System.Windows.Forms.Label();
            this.txt_total = new System.Windows.Forms.TextBox();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).BeginInit();
            this.SuspendLayout();
            // 
            // label_numero
            // 
            this.label_numero.Location = new System.Drawing.Point(8, 10);
            this.label_numero.Name = "label_numero";
            this.label_numero.Size = new System.Drawing.Size(80, 20);
            this.label_numero.Text = "Número:";
            // 
            // txt_numero
            // 
            this.txt_numero.Location = new System.Drawing.Point(90, 8);
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.ReadOnly = true;
            this.txt_numero.Size = new System.Drawing.Size(150, 20);
            this.txt_numero.TabStop = false;
            // 
            // label_fecha
            // 
            this.label_fecha.Location = new System.Drawing.Point(260, 10);
            this.label_fecha.Name = "label_fecha";
            this.label_fecha.Size = new System.Drawing.Size(60, 20);
            this.label_fecha.Text = "Fecha:";
            // 
            // txt_fecha
            // 
            this.txt_fecha.Location = new System.Drawing.Point(320, 8);
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.ReadOnly = true;
            this.txt_fecha.Size = new System.Drawing.Size(130, 20);
            this.txt_fecha.TabStop = false;
            // 
            // label_estado
            // 
            this.label_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label_estado.ForeColor = System.Drawing.Color.Red;
            this.label_estado.Location = new System.Drawing.Point(470, 6);
            this.label_estado.Name = "label_estado";
            this.label_estado.Size = new System.Drawing.Size(150, 24);
            // 
            // label_cliente
            // 
            this.label_cliente.Location = new System.Drawing.Point(8, 36);
            this.label_cliente.Name = "label_cliente";
            this.label_cliente.Size = new System.Drawing.Size(80, 20);
            this.label_cliente.Text = "Cliente:";
            // 
            // txt_cliente
            // 
            this.txt_cliente.Location = new System.Drawing.Point(90, 34);
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.ReadOnly = true;
            this.txt_cliente.Size = new System.Drawing.Size(420, 20);
            this.txt_cliente.TabStop = false;
            // 
            // label_caja
            // 
            this.label_caja.Location = new System.Drawing.Point(530, 36);
            this.label_caja.Name = "label_caja";
            this.label_caja.Size = new System.Drawing.Size(45, 20);
            this.label_caja.Text = "Caja:";
            // 
            // txt_caja
            // 
            this.txt_caja.Location = new System.Drawing.Point(575, 34);
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.ReadOnly = true;
            this.txt_caja.Size = new System.Drawing.Size(125, 20);
            this.txt_caja.TabStop = false;
            // 
            // label_concepto
            // 
            this.label_concepto.Location = new System.Drawing.Point(8, 62);
            this.label_concepto.Name = "label_concepto";
            this.label_concepto.Size = new System.Drawing.Size(80, 20);
            this.label_concepto.Text = "Concepto:";
            // 
            // txt_concepto
            // 
            this.txt_concepto.Location = new System.Drawing.Point(90, 60);
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.ReadOnly = true;
            this.txt_concepto.Size = new System.Drawing.Size(610, 20);
            this.txt_concepto.TabStop = false;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowEditing = false;
            this.grid_detalle.Location = new System.Drawing.Point(8, 90);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Size = new System.Drawing.Size(692, 170);
            this.grid_detalle.TabIndex = 0;
            // 
            // grid_pagos
            // 
            this.grid_pagos.AllowEditing = false;
            this.grid_pagos.Location = new System.Drawing.Point(8, 268);
            this.grid_pagos.Name = "grid_pagos";
            this.grid_pagos.Rows.Count = 1;
            this.grid_pagos.Size = new System.Drawing.Size(692, 140);
            this.grid_pagos.TabIndex = 1;
            // 
            // label_total
            // 
            this.label_total.Location = new System.Drawing.Point(480, 418);
            this.label_total.Name = "label_total";
            this.label_total.Size = new System.Drawing.Size(90, 20);
            this.label_total.Text = "Total pagos:";
            // 
            // txt_total
            // 
            this.txt_total.Location = new System.Drawing.Point(575, 416);
            this.txt_total.Name = "txt_total";
            this.txt_total.ReadOnly = true;
            this.txt_total.Size = new System.Drawing.Size(125, 20);
            this.txt_total.TabStop = false;
            this.txt_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_cerrar.Location = new System.Drawing.Point(8, 412);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 2;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // cxc_trans_notas_ver
            // 
            this.CancelButton = this.cmd_cerrar;
            this.ClientSize = new System.Drawing.Size(710, 452);
            this.Controls.Add(this.label_numero);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.label_fecha);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.label_estado);
            this.Controls.Add(this.label_cliente);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.label_caja);
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(this.label_concepto);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.grid_pagos);
            this.Controls.Add(this.label_total);
            this.Controls.Add(this.txt_total);
            this.Controls.Add(this.cmd_cerrar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "cxc_trans_notas_ver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de comprobante";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_notas_ver_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_notas_ver_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
