namespace sam3_api
{
	partial class inv_mant_articulos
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

		private void InitializeComponent()
		{
			this.loadcircle = new tormerix.sam_spinner();
			this.txt_buscar = new C1.Win.C1Input.C1TextBox();
			this.label_registros = new System.Windows.Forms.Label();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.panel_comandos = new System.Windows.Forms.Panel();
			this.cmd_nuevo = new tormerix.sam_button();
			this.cmd_modificar = new tormerix.sam_button();
			this.cmd_consultar = new tormerix.sam_button();
			this.cmd_duplicar = new tormerix.sam_button();
			this.cmd_estado = new tormerix.sam_button();
			this.cmd_importar = new tormerix.sam_button();
			this.cmd_close = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			this.panel_comandos.SuspendLayout();
			this.SuspendLayout();
			// loadcircle
			this.loadcircle.Location = new System.Drawing.Point(400, 2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(30, 28);
			this.loadcircle.TabStop = false;
			// txt_buscar
			this.txt_buscar.AutoSize = false;
			this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_buscar.Enabled = false;
			this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.txt_buscar.Location = new System.Drawing.Point(4, 4);
			this.txt_buscar.MaxLength = 40;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.Size = new System.Drawing.Size(380, 24);
			this.txt_buscar.TabIndex = 5;
			// label_registros
			this.label_registros.Location = new System.Drawing.Point(600, 6);
			this.label_registros.Name = "label_registros";
			this.label_registros.Size = new System.Drawing.Size(180, 20);
			this.label_registros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// grid_lista
			this.grid_lista.AllowEditing = false;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.ColumnInfo = "7,0,1,1,0,95,Columns:0{Name:\"art_codigo\";Caption:\"Código\";DataType:System.String;Width:110;}\t1{Name:\"art_descripcion\";Caption:\"Descripción\";DataType:System.String;Width:300;}\t2{Name:\"art_unidad\";Caption:\"Unidad\";DataType:System.String;Width:55;}\t3{Name:\"linea_nombre\";Caption:\"Línea\";DataType:System.String;Width:120;}\t4{Name:\"marca_desc\";Caption:\"Marca\";DataType:System.String;Width:100;}\t5{Name:\"art_precio1\";Caption:\"Precio 1\";DataType:System.Decimal;Format:\"N2\";Width:70;}\t6{Name:\"art_inactivo\";Caption:\"Inactivo\";DataType:System.Int32;Width:50;}";
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grid_lista.Location = new System.Drawing.Point(4, 32);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Size = new System.Drawing.Size(776, 380);
			this.grid_lista.TabIndex = 0;
			this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
			this.grid_lista.DoubleClick += new System.EventHandler(this.cmd_modificar_Click);
			// panel_comandos
			this.panel_comandos.Controls.Add(this.cmd_nuevo);
			this.panel_comandos.Controls.Add(this.cmd_modificar);
			this.panel_comandos.Controls.Add(this.cmd_consultar);
			this.panel_comandos.Controls.Add(this.cmd_duplicar);
			this.panel_comandos.Controls.Add(this.cmd_estado);
			this.panel_comandos.Controls.Add(this.cmd_importar);
			this.panel_comandos.Controls.Add(this.cmd_close);
			this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_comandos.Name = "panel_comandos";
			this.panel_comandos.Size = new System.Drawing.Size(784, 44);
			// buttons
			Boton(this.cmd_nuevo, "cmd_nuevo", "Nuevo", "F4", tormerix.SamIcon.add, 3, this.cmd_nuevo_Click);
			Boton(this.cmd_modificar, "cmd_modificar", "Modificar", "F6", tormerix.SamIcon.pencil, 100, this.cmd_modificar_Click);
			Boton(this.cmd_consultar, "cmd_consultar", "Consultar", "F5", tormerix.SamIcon.search, 197, this.cmd_consultar_Click);
			Boton(this.cmd_duplicar, "cmd_duplicar", "Duplicar", "F7", tormerix.SamIcon.files, 294, this.cmd_duplicar_Click);
			Boton(this.cmd_estado, "cmd_estado", "Activar/Inac.", "F8", tormerix.SamIcon.block, 391, this.cmd_estado_Click);
			Boton(this.cmd_importar, "cmd_importar", "Importar", "F9", tormerix.SamIcon.excel, 488, this.cmd_importar_Click);
			Boton(this.cmd_close, "cmd_close", "Cerrar", "Esc", tormerix.SamIcon.salir, 687, this.cmd_close_Click);
			// inv_mant_articulos
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 460);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.txt_buscar);
			this.Controls.Add(this.label_registros);
			this.Controls.Add(this.grid_lista);
			this.Controls.Add(this.panel_comandos);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "inv_mant_articulos";
			this.Text = "Mantenimiento de artículos";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_articulos_FormClosed);
			this.Load += new System.EventHandler(this.inv_mant_articulos_Load);
			this.Shown += new System.EventHandler(this.inv_mant_articulos_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_articulos_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			this.panel_comandos.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void Boton(tormerix.sam_button b, string name, string text, string shortcut, tormerix.SamIcon icon, int left, System.EventHandler click)
		{
			b.Name = name;
			b.Text = text;
			b.ShortCut = shortcut;
			b.ImageIcon = icon;
			b.Location = new System.Drawing.Point(left, 5);
			b.Size = new System.Drawing.Size(94, 34);
			b.TabStop = false;
			b.Click += click;
		}

		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1Input.C1TextBox txt_buscar;
		internal System.Windows.Forms.Label label_registros;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		internal System.Windows.Forms.Panel panel_comandos;
		internal tormerix.sam_button cmd_nuevo;
		internal tormerix.sam_button cmd_modificar;
		internal tormerix.sam_button cmd_consultar;
		internal tormerix.sam_button cmd_duplicar;
		internal tormerix.sam_button cmd_estado;
		internal tormerix.sam_button cmd_importar;
		internal tormerix.sam_button cmd_close;
	}
}
