namespace sam3_api
{
	partial class inv_trans_egresos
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
			this.combo_bodega = new C1.Win.C1List.C1Combo();
			this.combo_tipo = new C1.Win.C1List.C1Combo();
			this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
			this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			this.txt_buscar = new C1.Win.C1Input.C1TextBox();
			this.label_registros = new System.Windows.Forms.Label();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.panel_comandos = new System.Windows.Forms.FlowLayoutPanel();
			this.cmd_nuevo = new tormerix.sam_button();
			this.cmd_modificar = new tormerix.sam_button();
			this.cmd_consultar = new tormerix.sam_button();
			this.cmd_anular = new tormerix.sam_button();
			this.cmd_imprimir = new tormerix.sam_button();
			this.cmd_actualizar = new tormerix.sam_button();
			this.cmd_auditoria = new tormerix.sam_button();
			this.cmd_close = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			this.SuspendLayout();
			// filters: warehouse, type, dates, search text
			Etiqueta("Bodega:", 6, 8);
			this.combo_bodega.Location = new System.Drawing.Point(60, 6);
			this.combo_bodega.Name = "combo_bodega";
			this.combo_bodega.Size = new System.Drawing.Size(180, 21);
			this.combo_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			Etiqueta("Tipo:", 250, 8);
			this.combo_tipo.Location = new System.Drawing.Point(290, 6);
			this.combo_tipo.Name = "combo_tipo";
			this.combo_tipo.Size = new System.Drawing.Size(200, 21);
			this.combo_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			Etiqueta("Del:", 500, 8);
			this.txt_fecha1.Location = new System.Drawing.Point(530, 6);
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_fecha1.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha1.Size = new System.Drawing.Size(90, 21);
			this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			Etiqueta("Al:", 626, 8);
			this.txt_fecha2.Location = new System.Drawing.Point(650, 6);
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_fecha2.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha2.Size = new System.Drawing.Size(90, 21);
			this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			Etiqueta("Buscar:", 6, 36);
			this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_buscar.Location = new System.Drawing.Point(60, 34);
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.Size = new System.Drawing.Size(430, 21);
			this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.label_registros.Location = new System.Drawing.Point(750, 36);
			this.label_registros.Name = "label_registros";
			this.label_registros.Size = new System.Drawing.Size(170, 18);
			this.label_registros.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// grid_lista
			this.grid_lista.AllowEditing = false;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.ColumnInfo = "11,0,1,1,0,95,Columns:0{Name:\"htrn_fecha\";Caption:\"Fecha\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";Width:75;}\t1{Name:\"htrn_ie\";Caption:\"I/E\";DataType:System.String;Width:30;}\t2{Name:\"htrn_bodega\";Caption:\"Bod.\";DataType:System.Int32;Width:40;}\t3{Name:\"htrn_num\";Caption:\"Número\";DataType:System.Int64;Width:70;}\t4{Name:\"htrn_tipo_ie\";Caption:\"Tipo\";DataType:System.Int32;Width:40;}\t5{Name:\"ie_desc\";Caption:\"Descripción tipo\";DataType:System.String;Width:140;}\t6{Name:\"htrn_clprv_nombre\";Caption:\"Cliente/Proveedor\";DataType:System.String;Width:170;}\t7{Name:\"htrn_concepto\";Caption:\"Concepto\";DataType:System.String;Width:220;}\t8{Name:\"htrn_tcantidad\";Caption:\"Unidades\";DataType:System.Decimal;Format:\"N2\";Width:70;}\t9{Name:\"htrn_anulado\";Caption:\"Anul.\";DataType:System.Int32;Width:35;}\t10{Name:\"htrn_ref_tipo\";Caption:\"Ref.\";DataType:System.String;Width:40;}";
			this.grid_lista.Location = new System.Drawing.Point(6, 60);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Size = new System.Drawing.Size(914, 390);
			this.grid_lista.TabIndex = 0;
			this.grid_lista.DoubleClick += new System.EventHandler(this.cmd_consultar_Click);
			// panel_comandos
			this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_comandos.Name = "panel_comandos";
			this.panel_comandos.Size = new System.Drawing.Size(926, 44);
			Boton(this.cmd_nuevo, "cmd_nuevo", "Nuevo", "F4", tormerix.SamIcon.add, this.cmd_nuevo_Click);
			Boton(this.cmd_modificar, "cmd_modificar", "Modificar", "F6", tormerix.SamIcon.pencil, this.cmd_modificar_Click);
			Boton(this.cmd_consultar, "cmd_consultar", "Consultar", "F5", tormerix.SamIcon.search, this.cmd_consultar_Click);
			Boton(this.cmd_anular, "cmd_anular", "Anular", "F3", tormerix.SamIcon.block, this.cmd_anular_Click);
			Boton(this.cmd_imprimir, "cmd_imprimir", "Imprimir", "Ctrl+P", tormerix.SamIcon.printer, this.cmd_imprimir_Click);
			Boton(this.cmd_actualizar, "cmd_actualizar", "Actualizar", "F11", tormerix.SamIcon.refresh, this.cmd_actualizar_Click);
			Boton(this.cmd_auditoria, "cmd_auditoria", "Auditoría", "F10", tormerix.SamIcon.clipboard, this.cmd_auditoria_Click);
			Boton(this.cmd_close, "cmd_close", "Cerrar", "Esc", tormerix.SamIcon.salir, this.cmd_close_Click);
			this.loadcircle.Location = new System.Drawing.Point(880, 2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(30, 28);
			// inv_trans_egresos
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(926, 500);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.combo_bodega);
			this.Controls.Add(this.combo_tipo);
			this.Controls.Add(this.txt_fecha1);
			this.Controls.Add(this.txt_fecha2);
			this.Controls.Add(this.txt_buscar);
			this.Controls.Add(this.label_registros);
			this.Controls.Add(this.grid_lista);
			this.Controls.Add(this.panel_comandos);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "inv_trans_egresos";
			this.Text = "Egresos de mercadería";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresos_FormClosed);
			this.Load += new System.EventHandler(this.inv_trans_egresos_Load);
			this.Shown += new System.EventHandler(this.inv_trans_egresos_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresos_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			this.ResumeLayout(false);
		}

		private void Etiqueta(string text, int left, int top)
		{
			System.Windows.Forms.Label l = new System.Windows.Forms.Label();
			l.AutoSize = true;
			l.Location = new System.Drawing.Point(left, top);
			l.Text = text;
			this.Controls.Add(l);
		}

		private void Boton(tormerix.sam_button b, string name, string text, string shortcut, tormerix.SamIcon icon, System.EventHandler click)
		{
			b.Name = name;
			b.Text = text;
			b.ShortCut = shortcut;
			b.ImageIcon = icon;
			b.Size = new System.Drawing.Size(104, 34);
			b.TabStop = false;
			b.Click += click;
			this.panel_comandos.Controls.Add(b);
		}

		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1List.C1Combo combo_bodega;
		internal C1.Win.C1List.C1Combo combo_tipo;
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		internal C1.Win.C1Input.C1TextBox txt_buscar;
		internal System.Windows.Forms.Label label_registros;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		internal System.Windows.Forms.FlowLayoutPanel panel_comandos;
		internal tormerix.sam_button cmd_nuevo;
		internal tormerix.sam_button cmd_modificar;
		internal tormerix.sam_button cmd_consultar;
		internal tormerix.sam_button cmd_anular;
		internal tormerix.sam_button cmd_imprimir;
		internal tormerix.sam_button cmd_actualizar;
		internal tormerix.sam_button cmd_auditoria;
		internal tormerix.sam_button cmd_close;
	}
}
