namespace sam3_api
{
    partial class cxc_mant_catalogo
    {
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Label label_codigo;
        internal System.Windows.Forms.TextBox txt_codigo;
        internal System.Windows.Forms.Label label_descripcion;
        internal System.Windows.Forms.TextBox txt_descripcion;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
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
            this.label_codigo = new System.Windows.Forms.Label();
            this.txt_codigo = new System.Windows.Forms.TextBox();
            this.label_descripcion = new System.Windows.Forms.Label();
            this.txt_descripcion = new System.Windows.Forms.TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            this.label_codigo.Location = new System.Drawing.Point(8, 321);
            this.label_codigo.Name = "label_codigo";
            this.label_codigo.Size = new System.Drawing.Size(91, 17);
            this.label_codigo.Text = "Código:";
            this.txt_codigo.Location = new System.Drawing.Point(103, 318);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(70, 20);
            this.txt_codigo.ReadOnly = true;
            this.txt_codigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.label_descripcion.Location = new System.Drawing.Point(190, 321);
            this.label_descripcion.Name = "label_descripcion";
            this.label_descripcion.Size = new System.Drawing.Size(91, 17);
            this.label_descripcion.Text = "Descripción:";
            this.txt_descripcion.Location = new System.Drawing.Point(285, 318);
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(300, 20);
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.MaxLength = 100;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Location = new System.Drawing.Point(8, 8);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Size = new System.Drawing.Size(580, 300);
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(8, 350);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F2";
            this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(104, 350);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F3";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.minus;
            this.cmd_eliminar.Location = new System.Drawing.Point(200, 350);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "Supr";
            this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(304, 350);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(400, 350);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(496, 350);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(92, 32);
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_salir_Click);
            this.txt_codigo.TabIndex = 0;
            this.txt_descripcion.TabIndex = 1;
            this.grid_lista.TabIndex = 2;
            this.cmd_nuevo.TabIndex = 3;
            this.cmd_modificar.TabIndex = 4;
            this.cmd_eliminar.TabIndex = 5;
            this.cmd_grabar.TabIndex = 6;
            this.cmd_cancelar.TabIndex = 7;
            this.cmd_salir.TabIndex = 8;
            // 
            // cxc_mant_catalogo
            // 
            this.ClientSize = new System.Drawing.Size(596, 390);
            this.Controls.Add(this.label_codigo);
            this.Controls.Add(this.txt_codigo);
            this.Controls.Add(this.label_descripcion);
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_salir);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_mant_catalogo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_mant_catalogo_FormClosed);
            this.Load += new System.EventHandler(this.cxc_mant_catalogo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_mant_catalogo_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
