namespace sam3_api
{
    partial class rol_lista_tiponotasdt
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
            this.grid_lista = new System.Windows.Forms.DataGridView();
            this.col_abreviacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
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
            this.col_abreviacion,
            this.col_descripcion,
            this.col_cta,
            this.col_tipo});
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.Location = new System.Drawing.Point(4, 4);
            this.grid_lista.MultiSelect = false;
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.ReadOnly = true;
            this.grid_lista.RowHeadersVisible = false;
            this.grid_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_lista.Size = new System.Drawing.Size(346, 254);
            this.grid_lista.TabIndex = 0;
            this.grid_lista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_lista_CellDoubleClick);
            // 
            // col_abreviacion
            // 
            this.col_abreviacion.HeaderText = "Abrev.";
            this.col_abreviacion.Name = "col_abreviacion";
            this.col_abreviacion.Width = 60;
            // 
            // col_descripcion
            // 
            this.col_descripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_descripcion.HeaderText = "Descripción";
            this.col_descripcion.Name = "col_descripcion";
            // 
            // col_cta
            // 
            this.col_cta.HeaderText = "Cuenta";
            this.col_cta.Name = "col_cta";
            this.col_cta.Width = 90;
            // 
            // col_tipo
            // 
            this.col_tipo.HeaderText = "Tipo";
            this.col_tipo.Name = "col_tipo";
            this.col_tipo.Visible = false;
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.check;
            this.cmd_ok.Location = new System.Drawing.Point(160, 264);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.ShortCut = "Enter";
            this.cmd_ok.Size = new System.Drawing.Size(92, 34);
            this.cmd_ok.TabIndex = 1;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(258, 264);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 34);
            this.cmd_cancelar.TabIndex = 2;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // rol_lista_tiponotasdt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 304);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rol_lista_tiponotasdt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tipos de nota";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.rol_lista_tiponotasdt_FormClosed);
            this.Load += new System.EventHandler(this.rol_lista_tiponotasdt_Load);
            this.Shown += new System.EventHandler(this.rol_lista_tiponotasdt_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.DataGridView grid_lista;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_abreviacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cta;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_tipo;
        internal tormerix.sam_button cmd_ok;
        internal tormerix.sam_button cmd_cancelar;
    }
}
