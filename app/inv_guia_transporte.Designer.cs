using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using tormerix;

namespace sam3_api
{
	partial class inv_guia_transporte
	{
		private T Campo<T>(T c, string name, int x, int y, int w) where T : Control
		{
			c.Name = name;
			c.Location = new Point(x, y);
			c.Size = new Size(w, 21);
			if (!(c is C1.Win.C1List.C1Combo) && !(c is C1.Win.C1FlexGrid.C1FlexGrid)) c.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			Controls.Add(c);
			return c;
		}

		private Label Rotulo(string text, int x, int y)
		{
			Label l = new Label { AutoSize = true, Location = new Point(x, y + 3), Text = text };
			Controls.Add(l);
			return l;
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			SuspendLayout();
			label_titulo = Campo(new C1.Win.C1Input.C1Label { Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold) }, "label_titulo", 6, 4, 500);
			loadcircle = new sam_spinner { Name = "loadcircle", Location = new Point(850, 2), Size = new Size(30, 28) };
			Controls.Add(loadcircle);
			pictureBox1 = new PictureBox { Name = "pictureBox1", Location = new Point(820, 4), Size = new Size(24, 24) };
			Controls.Add(pictureBox1);
			// document
			Label1 = Rotulo("Guía #:", 6, 32);
			txt_trans_suc = Campo(new C1.Win.C1Input.C1NumericEdit { Enabled = false }, "txt_trans_suc", 90, 32, 40);
			txt_trans_num = Campo(new C1.Win.C1Input.C1NumericEdit { Enabled = false }, "txt_trans_num", 134, 32, 80);
			txt_sucursal_desc = Campo(new C1.Win.C1Input.C1TextBox { Enabled = false }, "txt_sucursal_desc", 218, 32, 220);
			Label3 = Rotulo("Fecha:", 560, 32);
			txt_fecha = Campo(new C1.Win.C1Input.C1DateEdit { FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat, CustomFormat = "dd/MM/yyyy", Enabled = false }, "txt_fecha", 640, 32, 100);
			txt_hora = Campo(new C1.Win.C1Input.C1DateEdit { Enabled = false, FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat, CustomFormat = "HH:mm" }, "txt_hora", 744, 32, 80);
			label2 = Rotulo("Origen:", 6, 56);
			combo_origen = Campo(new C1.Win.C1List.C1Combo { Enabled = false }, "combo_origen", 90, 56, 150);
			label6 = Rotulo("Ref.:", 250, 56);
			txt_ref_suc = Campo(new C1.Win.C1Input.C1NumericEdit { Enabled = false }, "txt_ref_suc", 290, 56, 40);
			txt_ref_num = Campo(new C1.Win.C1Input.C1NumericEdit { Enabled = false }, "txt_ref_num", 334, 56, 80);
			cmd_factura = new sam_button { Name = "cmd_factura", Text = "Documento", ShortCut = "F9", ImageIcon = SamIcon.search, Location = new Point(420, 52), Size = new Size(110, 28), TabStop = false };
			Controls.Add(cmd_factura);
			label8 = Rotulo("Motivo:", 560, 56);
			combo_motivotraslado = Campo(new C1.Win.C1List.C1Combo(), "combo_motivotraslado", 640, 56, 240);
			label9 = Rotulo("Guía SRI:", 6, 84);
			txt_guia_estab = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_guia_estab", 90, 84, 40);
			txt_guia_local = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_guia_local", 134, 84, 40);
			txt_guia_secuencial = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_guia_secuencial", 178, 84, 90);
			label10 = Rotulo("Autorización [F5]:", 280, 84);
			txt_guia_autorizacion = Campo(new C1.Win.C1Input.C1TextBox { Enabled = false }, "txt_guia_autorizacion", 390, 84, 300);
			// addressee
			label5 = Rotulo("Destinatario:", 6, 110);
			txt_cliente = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_cliente", 90, 110, 80);
			txt_cliente_nombre = Campo(new C1.Win.C1Input.C1TextBox { CharacterCasing = CharacterCasing.Upper }, "txt_cliente_nombre", 174, 110, 300);
			label11 = Rotulo("Identificación:", 500, 110);
			txt_cliente_tdoc = Campo(new C1.Win.C1Input.C1TextBox(), "txt_cliente_tdoc", 590, 110, 30);
			txt_cliente_doc = Campo(new C1.Win.C1Input.C1TextBox(), "txt_cliente_doc", 624, 110, 150);
			label12 = Rotulo("Factura:", 6, 134);
			txt_fact_estab = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_fact_estab", 90, 134, 40);
			txt_fact_loc = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_fact_loc", 134, 134, 40);
			txt_fact_num = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_fact_num", 178, 134, 90);
			label13 = Rotulo("Fecha:", 280, 134);
			txt_fact_fecha = Campo(new C1.Win.C1Input.C1DateEdit { FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat, CustomFormat = "dd/MM/yyyy" }, "txt_fact_fecha", 330, 134, 100);
			label15 = Rotulo("Autorización:", 440, 134);
			txt_fact_auth = Campo(new C1.Win.C1Input.C1TextBox { MaxLength = 49 }, "txt_fact_auth", 530, 134, 300);
			// transfer
			label16 = Rotulo("Traslado del:", 6, 160);
			txt_fechatraslado_ini = Campo(new C1.Win.C1Input.C1DateEdit { FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat, CustomFormat = "dd/MM/yyyy" }, "txt_fechatraslado_ini", 90, 160, 100);
			label17 = Rotulo("al:", 196, 160);
			txt_fechatraslado_fin = Campo(new C1.Win.C1Input.C1DateEdit { FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat, CustomFormat = "dd/MM/yyyy" }, "txt_fechatraslado_fin", 218, 160, 100);
			label18 = Rotulo("Doc. aduanero:", 330, 160);
			txt_doc_aduanero = Campo(new C1.Win.C1Input.C1TextBox { CharacterCasing = CharacterCasing.Upper }, "txt_doc_aduanero", 420, 160, 200);
			label19 = Rotulo("Partida:", 6, 184);
			txt_partida = Campo(new C1.Win.C1Input.C1TextBox { CharacterCasing = CharacterCasing.Upper }, "txt_partida", 90, 184, 330);
			label20 = Rotulo("Destino:", 430, 184);
			txt_destino = Campo(new C1.Win.C1Input.C1TextBox { CharacterCasing = CharacterCasing.Upper }, "txt_destino", 490, 184, 280);
			label21 = Rotulo("Estab.:", 776, 184);
			txt_destino_estab = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_destino_estab", 824, 184, 50);
			label4 = Rotulo("Ciudad:", 6, 208);
			txt_destino_ciudad = Campo(new C1.Win.C1Input.C1TextBox { CharacterCasing = CharacterCasing.Upper }, "txt_destino_ciudad", 90, 208, 180);
			label22 = Rotulo("Ruta:", 280, 208);
			txt_ruta = Campo(new C1.Win.C1Input.C1TextBox { CharacterCasing = CharacterCasing.Upper }, "txt_ruta", 330, 208, 440);
			// carrier and vehicle
			label23 = Rotulo("Transporte:", 6, 234);
			combo_transporttipo = Campo(new C1.Win.C1List.C1Combo(), "combo_transporttipo", 90, 234, 100);
			combo_transport_tdoc = Campo(new C1.Win.C1List.C1Combo(), "combo_transport_tdoc", 194, 234, 90);
			txt_transport_doc = Campo(new C1.Win.C1Input.C1TextBox(), "txt_transport_doc", 288, 234, 130);
			txt_transport_nombre = Campo(new C1.Win.C1Input.C1TextBox { CharacterCasing = CharacterCasing.Upper }, "txt_transport_nombre", 422, 234, 300);
			label24 = Rotulo("Vehículo [F5]:", 6, 258);
			txt_vehiculo_placa = Campo(new C1.Win.C1Input.C1TextBox { CharacterCasing = CharacterCasing.Upper }, "txt_vehiculo_placa", 90, 258, 90);
			label14 = Rotulo("Tipo:", 190, 258);
			txt_vehiculo_tipo = Campo(new C1.Win.C1Input.C1TextBox { CharacterCasing = CharacterCasing.Upper }, "txt_vehiculo_tipo", 226, 258, 150);
			label31 = Rotulo("Marca:", 386, 258);
			txt_vehiculo_marca = Campo(new C1.Win.C1Input.C1TextBox { CharacterCasing = CharacterCasing.Upper }, "txt_vehiculo_marca", 430, 258, 150);
			// lines
			grid_detalle = new C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)grid_detalle).BeginInit();
			grid_detalle.AutoGenerateColumns = false;
			grid_detalle.ColumnInfo = "9,0,1,1,0,95,Columns:0{Name:\"articulo\";Caption:\"Artículo\";DataType:System.String;Width:110;}\t1{Name:\"descripcion\";Caption:\"Descripción\";DataType:System.String;Width:330;}\t2{Name:\"cantidad\";Caption:\"Cantidad\";DataType:System.Decimal;Format:\"N2\";Width:80;}\t3{Name:\"peso\";Caption:\"Peso\";DataType:System.Decimal;Format:\"N2\";Width:80;}\t4{Name:\"observacion\";Caption:\"Observación\";DataType:System.String;Width:250;}\t5{Name:\"peso_xunidad\";DataType:System.Decimal;Visible:False;}\t6{Name:\"limite\";DataType:System.Decimal;Visible:False;}\t7{Name:\"lineaid\";DataType:System.Int32;Visible:False;}\t8{Name:\"valido\";DataType:System.Int32;Visible:False;}";
			grid_detalle.Enabled = false;
			grid_detalle.Location = new Point(6, 286);
			grid_detalle.Name = "grid_detalle";
			grid_detalle.Rows.Count = 1;
			grid_detalle.Size = new Size(880, 230);
			grid_detalle.TabIndex = 50;
			grid_detalle.Click += new System.EventHandler(grid_detalle_Click);
			grid_detalle.SetupEditor += new RowColEventHandler(grid_detalle_SetupEditor);
			grid_detalle.BeforeSelChange += new RangeEventHandler(grid_detalle_BeforeSelChange);
			grid_detalle.AfterSelChange += new RangeEventHandler(grid_detalle_AfterSelChange);
			grid_detalle.StartEdit += new RowColEventHandler(grid_detalle_StartEdit);
			grid_detalle.AfterEdit += new RowColEventHandler(grid_detalle_AfterEdit);
			grid_detalle.KeyDown += new KeyEventHandler(grid_detalle_KeyDown);
			grid_detalle.Leave += new System.EventHandler(grid_detalle_Leave);
			((System.ComponentModel.ISupportInitialize)grid_detalle).EndInit();
			Controls.Add(grid_detalle);
			// package totals
			label_total_unidades = Rotulo("Bultos:", 6, 524);
			txt_total_bultos = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_total_bultos", 50, 524, 50);
			label29 = Rotulo("Javas:", 110, 524);
			txt_total_javas = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_total_javas", 150, 524, 50);
			label27 = Rotulo("Cajas:", 210, 524);
			txt_total_cajas = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_total_cajas", 250, 524, 50);
			label28 = Rotulo("Piezas:", 310, 524);
			txt_total_piezas = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_total_piezas", 356, 524, 50);
			label26 = Rotulo("Atados:", 416, 524);
			txt_total_atados = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_total_atados", 464, 524, 50);
			label25 = Rotulo("Otros:", 524, 524);
			txt_total_otros = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_total_otros", 566, 524, 50);
			label30 = Rotulo("Peso:", 640, 524);
			txt_total_peso = Campo(new C1.Win.C1Input.C1NumericEdit(), "txt_total_peso", 680, 524, 90);
			Label7 = Rotulo("", 780, 524);
			foreach (Control c in new Control[] { txt_total_javas, txt_total_cajas, txt_total_piezas, txt_total_atados, txt_total_otros })
			{
				c.Validated += new System.EventHandler(txt_total_Validated);
			}
			// commands
			cmd_grabar = new sam_button { Name = "cmd_grabar", Text = "Grabar", ShortCut = "Ctrl+G", ImageIcon = SamIcon.save, Enabled = false, Location = new Point(674, 556), Size = new Size(104, 34), TabStop = false };
			cmd_cancelar = new sam_button { Name = "cmd_cancelar", Text = "Cancelar", ShortCut = "Esc", ImageIcon = SamIcon.cancel, Location = new Point(782, 556), Size = new Size(104, 34), TabStop = false };
			Controls.Add(cmd_grabar);
			Controls.Add(cmd_cancelar);
			cmd_grabar.Click += new System.EventHandler(cmd_grabar_Click);
			cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
			cmd_factura.Click += new System.EventHandler(cmd_factura_Click);
			combo_origen.RowChange += new System.EventHandler(combo_origen_RowChange);
			txt_cliente.ValueChanged += new System.EventHandler(txt_cliente_ValueChanged);
			txt_cliente.KeyDown -= new KeyEventHandler(EventoSimple_KeyDown);
			txt_cliente.KeyDown += new KeyEventHandler(txt_cliente_KeyDown);
			txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(txt_cliente_Validating);
			txt_fecha.Validating += new System.ComponentModel.CancelEventHandler(txt_fecha_Validating);
			txt_guia_autorizacion.KeyDown -= new KeyEventHandler(EventoSimple_KeyDown);
			txt_guia_autorizacion.KeyDown += new KeyEventHandler(txt_autorizacion_KeyDown);
			txt_transport_doc.KeyDown -= new KeyEventHandler(EventoSimple_KeyDown);
			txt_transport_doc.KeyDown += new KeyEventHandler(txt_transportista_KeyDown);
			txt_vehiculo_placa.KeyDown -= new KeyEventHandler(EventoSimple_KeyDown);
			txt_vehiculo_placa.KeyDown += new KeyEventHandler(txt_placa_KeyDown);
			txt_fact_auth.KeyPress += new KeyPressEventHandler(txt_fact_auth_KeyPress);
			// inv_guia_transporte
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(894, 598);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			KeyPreview = true;
			MaximizeBox = false;
			Name = "inv_guia_transporte";
			Text = "Guía de remisión";
			FormClosing += new FormClosingEventHandler(inv_trans_egresosventas_data_FormClosing);
			FormClosed += new FormClosedEventHandler(inv_trans_egresosventas_data_FormClosed);
			Load += new System.EventHandler(inv_trans_egresosventas_data_Load);
			KeyDown += new KeyEventHandler(inv_trans_egresosventas_data_KeyDown);
			ResumeLayout(false);
		}
	}
}
