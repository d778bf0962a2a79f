namespace sam3_api
{
    partial class sist_lista_usuarios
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
            this.label_buscar = new System.Windows.Forms.Label();
            this.txt_buscar = new System.Windows.Forms.TextBox();
            this.grid_lista = new System.Windows.Forms.DataGridView();
            this.col_username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label_registros = new System.Windows.Forms.Label();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // label_buscar
            // 
            this.label_buscar.AutoSize = true;
            this.label_buscar.Location = new System.Drawing.Point(6, 10);
            this.label_buscar.Name = "label_buscar";
            this.label_buscar.Size = new System.Drawing.Size(43, 13);
            this.label_buscar.TabIndex = 3;
            this.label_buscar.Text = "Buscar:";
            // 
            // txt_buscar
            // 
            this.txt_buscar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.Location = new System.Drawing.Point(55, 7);
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.Size = new System.Drawing.Size(335, 20);
            this.txt_buscar.TabIndex = 0;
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
            this.col_username,
            this.col_nombre});
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.Location = new System.Drawing.Point(6, 33);
            this.grid_lista.MultiSelect = false;
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.ReadOnly = true;
            this.grid_lista.RowHeadersVisible = false;
            this.grid_lista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_lista.Size = new System.Drawing.Size(384, 260);
            this.grid_lista.TabIndex = 1;
            this.grid_lista.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_lista_CellDoubleClick);
            // 
            // col_username
            // 
            this.col_username.HeaderText = "Usuario";
            this.col_username.Name = "col_username";
            this.col_username.Width = 110;
            // 
            // col_nombre
            // 
            this.col_nombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_nombre.HeaderText = "Nombre";
            this.col_nombre.Name = "col_nombre";
            // 
            // label_registros
            // 
            this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_registros.Location = new System.Drawing.Point(6, 306);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(150, 18);
            this.label_registros.TabIndex = 4;
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.check;
            this.cmd_ok.Location = new System.Drawing.Point(200, 299);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.ShortCut = "Enter";
            this.cmd_ok.Size = new System.Drawing.Size(92, 34);
            this.cmd_ok.TabIndex = 2;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(298, 299);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 34);
            this.cmd_cancelar.TabIndex = 3;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // sist_lista_usuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 339);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.label_buscar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sist_lista_usuarios";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Usuarios";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_lista_usuarios_FormClosed);
            this.Load += new System.EventHandler(this.sist_lista_usuarios_Load);
            this.Shown += new System.EventHandler(this.sist_lista_usuarios_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_buscar;
        internal System.Windows.Forms.TextBox txt_buscar;
        internal System.Windows.Forms.DataGridView grid_lista;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_username;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nombre;
        private System.Windows.Forms.Label label_registros;
        internal tormerix.sam_button cmd_ok;
        internal tormerix.sam_button cmd_cancelar;
    }
}
