namespace sam3_api
{
    partial class cxc_rep_solicitud
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label label_dtp_fecha1;
        internal System.Windows.Forms.DateTimePicker dtp_fecha1;
        internal System.Windows.Forms.Label label_dtp_fecha2;
        internal System.Windows.Forms.DateTimePicker dtp_fecha2;
        internal System.Windows.Forms.Label label_cliente;
        internal System.Windows.Forms.TextBox txt_cliente;
        internal System.Windows.Forms.TextBox txt_cliente_nombre;
        internal System.Windows.Forms.TextBox txt_mensaje;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_procesar;
        internal tormerix.sam_button cmd_salir;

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
            this.label_dtp_fecha1 = new System.Windows.Forms.Label();
            this.dtp_fecha1 = new System.Windows.Forms.DateTimePicker();
            this.label_dtp_fecha2 = new System.Windows.Forms.Label();
            this.dtp_fecha2 = new System.Windows.Forms.DateTimePicker();
            this.label_cliente = new System.Windows.Forms.Label();
            this.txt_cliente = new System.Windows.Forms.TextBox();
            this.txt_cliente_nombre = new System.Windows.Forms.TextBox();
            this.txt_mensaje = new System.Windows.Forms.TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_procesar = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            this.label_dtp_fecha1.Location = new System.Drawing.Point(8, 11);
            this.label_dtp_fecha1.Name = "label_dtp_fecha1";
            this.label_dtp_fecha1.Size = new System.Drawing.Size(91, 17);
            this.label_dtp_fecha1.Text = "Desde:";
            this.dtp_fecha1.Location = new System.Drawing.Point(103, 8);
            this.dtp_fecha1.Name = "dtp_fecha1";
            this.dtp_fecha1.Size = new System.Drawing.Size(100, 20);
            this.dtp_fecha1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fecha1.CustomFormat = "dd/MM/yyyy";
            this.label_dtp_fecha2.Location = new System.Drawing.Point(220, 11);
            this.label_dtp_fecha2.Name = "label_dtp_fecha2";
            this.label_dtp_fecha2.Size = new System.Drawing.Size(91, 17);
            this.label_dtp_fecha2.Text = "Hasta:";
            this.dtp_fecha2.Location = new System.Drawing.Point(315, 8);
            this.dtp_fecha2.Name = "dtp_fecha2";
            this.dtp_fecha2.Size = new System.Drawing.Size(100, 20);
            this.dtp_fecha2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_fecha2.CustomFormat = "dd/MM/yyyy";
            this.label_cliente.Location = new System.Drawing.Point(8, 37);
            this.label_cliente.Name = "label_cliente";
            this.label_cliente.Size = new System.Drawing.Size(91, 17);
            this.label_cliente.Text = "Cliente (F5):";
            this.txt_cliente.Location = new System.Drawing.Point(103, 34);
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.Size = new System.Drawing.Size(70, 20);
            this.txt_cliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Validated += new System.EventHandler(this.txt_cliente_Validated);
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente_nombre.Location = new System.Drawing.Point(178, 34);
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.Size = new System.Drawing.Size(360, 20);
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_mensaje.Location = new System.Drawing.Point(8, 64);
            this.txt_mensaje.Name = "txt_mensaje";
            this.txt_mensaje.Size = new System.Drawing.Size(530, 20);
            this.txt_mensaje.ReadOnly = true;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Location = new System.Drawing.Point(8, 92);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Size = new System.Drawing.Size(630, 260);
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_procesar.Location = new System.Drawing.Point(450, 360);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.ShortCut = "F10";
            this.cmd_procesar.Size = new System.Drawing.Size(92, 32);
            this.cmd_procesar.TabStop = false;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            this.cmd_salir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(546, 360);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(92, 32);
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_salir_Click);
            this.dtp_fecha1.TabIndex = 0;
            this.dtp_fecha2.TabIndex = 1;
            this.txt_cliente.TabIndex = 2;
            this.txt_cliente_nombre.TabIndex = 3;
            this.txt_mensaje.TabIndex = 4;
            this.grid_lista.TabIndex = 5;
            this.cmd_procesar.TabIndex = 6;
            this.cmd_salir.TabIndex = 7;
            // 
            // cxc_rep_solicitud
            // 
            this.CancelButton = this.cmd_salir;
            this.ClientSize = new System.Drawing.Size(646, 400);
            this.Controls.Add(this.label_dtp_fecha1);
            this.Controls.Add(this.dtp_fecha1);
            this.Controls.Add(this.label_dtp_fecha2);
            this.Controls.Add(this.dtp_fecha2);
            this.Controls.Add(this.label_cliente);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_mensaje);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.cmd_salir);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_rep_solicitud";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_rep_solicitud_FormClosed);
            this.Load += new System.EventHandler(this.cxc_rep_solicitud_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_rep_solicitud_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
