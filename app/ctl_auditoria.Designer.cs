namespace sam3_api
{
    partial class ctl_auditoria
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_documento = new System.Windows.Forms.Label();
            this.label_registros = new System.Windows.Forms.Label();
            this.grid_lista = new System.Windows.Forms.DataGridView();
            this.col_fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_concepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_detalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_pc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // label_documento
            // 
            this.label_documento.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label_documento.Location = new System.Drawing.Point(9, 9);
            this.label_documento.Name = "label_documento";
            this.label_documento.Size = new System.Drawing.Size(600, 18);
            this.label_documento.TabIndex = 2;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_registros.Font = new System.Drawing.Font("Verdana", 8F);
            this.label_registros.Location = new System.Drawing.Point(9, 371);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(300, 18);
            this.label_registros.TabIndex = 3;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowUserToAddRows = false;
            this.grid_lista.AllowUserToDeleteRows = false;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.BackgroundColor = System.Drawing.Color.White;
            this.grid_lista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_fecha,
            this.col_hora,
            this.col_usuario,
            this.col_concepto,
            this.col_detalle,
            this.col_pc,
            this.col_ip});
            this.grid_lista.Location = new System.Drawing.Point(9, 32);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.ReadOnly = true;
            this.grid_lista.RowHeadersVisible = false;
            this.grid_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_lista.Size = new System.Drawing.Size(766, 330);
            this.grid_lista.TabIndex = 0;
            // 
            // col_fecha
            // 
            this.col_fecha.HeaderText = "Fecha";
            this.col_fecha.Name = "col_fecha";
            this.col_fecha.Width = 75;
            // 
            // col_hora
            // 
            this.col_hora.HeaderText = "Hora";
            this.col_hora.Name = "col_hora";
            this.col_hora.Width = 60;
            // 
            // col_usuario
            // 
            this.col_usuario.HeaderText = "Usuario";
            this.col_usuario.Name = "col_usuario";
            this.col_usuario.Width = 90;
            // 
            // col_concepto
            // 
            this.col_concepto.HeaderText = "Concepto";
            this.col_concepto.Name = "col_concepto";
            this.col_concepto.Width = 150;
            // 
            // col_detalle
            // 
            this.col_detalle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_detalle.HeaderText = "Detalle";
            this.col_detalle.Name = "col_detalle";
            // 
            // col_pc
            // 
            this.col_pc.HeaderText = "Equipo";
            this.col_pc.Name = "col_pc";
            this.col_pc.Width = 90;
            // 
            // col_ip
            // 
            this.col_ip.HeaderText = "IP";
            this.col_ip.Name = "col_ip";
            this.col_ip.Width = 90;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(683, 367);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 36);
            this.cmd_cerrar.TabIndex = 1;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // ctl_auditoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 411);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.label_documento);
            this.CancelButton = this.cmd_cerrar;
            this.MinimizeBox = false;
            this.Name = "ctl_auditoria";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auditoría";
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label label_documento;
        internal System.Windows.Forms.Label label_registros;
        internal System.Windows.Forms.DataGridView grid_lista;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hora;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_usuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_concepto;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_detalle;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_pc;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ip;
        internal tormerix.sam_button cmd_cerrar;
    }
}
