namespace sam3_api
{
    partial class fact_trans_facturas_data
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_facturas_data));
            this.components = new System.ComponentModel.Container();
            this.panel_credito = new System.Windows.Forms.Panel();
            this.txt_fpfinan2_valor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fpfinan1_valor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_descuento = new C1.Win.C1Input.C1NumericEdit();
            this.txt_vence = new C1.Win.C1Input.C1DateEdit();
            this.txt_subtotal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_iva = new C1.Win.C1Input.C1NumericEdit();
            this.txt_total_factura = new C1.Win.C1Input.C1NumericEdit();
            this.combo_iva_paga = new C1.Win.C1List.C1Combo();
            this.label_vence = new System.Windows.Forms.Label();
            this.cmd_egresosactas = new System.Windows.Forms.Button();
            this.combo_guia = new C1.Win.C1List.C1Combo();
            this.label_guia = new System.Windows.Forms.Label();
            this.txt_contacto = new C1.Win.C1Input.C1TextBox();
            this.label_vtainfadi2 = new System.Windows.Forms.Label();
            this.txt_basepin = new C1.Win.C1Input.C1TextBox();
            this.label_vtainfadi1 = new System.Windows.Forms.Label();
            this.txt_prof_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prof_tipo = new C1.Win.C1Input.C1TextBox();
            this.cmd_proforma = new System.Windows.Forms.Button();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_pagos = new System.Windows.Forms.Panel();
            this.txt_pagos_total = new C1.Win.C1Input.C1NumericEdit();
            this.label_saldo = new System.Windows.Forms.Label();
            this.label_pago_efectivo = new System.Windows.Forms.Label();
            this.txt_saldo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_pagos_efectivo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_ptoemi = new C1.Win.C1Input.C1NumericEdit();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.txt_doc_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_autorizacion = new C1.Win.C1Input.C1TextBox();
            this.txt_doc_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.combo_egreso = new C1.Win.C1List.C1Combo();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            this.txt_caja = new C1.Win.C1Input.C1TextBox();
            this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_grupo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prof_suc = new C1.Win.C1Input.C1NumericEdit();
            this.txt_formapago_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_formapago = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fpfinan1_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_fpfinan1_code = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fpfinan2_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_fpfinan2_code = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_datoscliente = new System.Windows.Forms.Button();
            this.txt_guia_auth = new C1.Win.C1Input.C1TextBox();
            this.txt_guia_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_guia_ptoemi = new C1.Win.C1Input.C1NumericEdit();
            this.txt_guia_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.pic_fechahora = new System.Windows.Forms.PictureBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_cupocredito = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cupodisponible = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cupovencidas = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cargarxml = new tormerix.sam_button();
            this.cmd_pagos = new tormerix.sam_button();
            this.SuspendLayout();
            // 
            // panel_credito
            // 
            this.panel_credito.Name = "panel_credito";
            this.panel_credito.Location = new System.Drawing.Point(10, 336);
            this.panel_credito.Size = new System.Drawing.Size(980, 80);
            this.Controls.Add(this.panel_credito);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Fpfinan2 valor:", Location = new System.Drawing.Point(4, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fpfinan2_valor
            // 
            this.txt_fpfinan2_valor.Name = "txt_fpfinan2_valor";
            this.txt_fpfinan2_valor.Location = new System.Drawing.Point(99, 4);
            this.txt_fpfinan2_valor.Size = new System.Drawing.Size(90, 20);
            this.txt_fpfinan2_valor.TabIndex = 0;
            this.txt_fpfinan2_valor.KeyDown += this.EventoSimple_KeyDown;
            this.panel_credito.Controls.Add(this.txt_fpfinan2_valor);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Fpfinan1 valor:", Location = new System.Drawing.Point(197, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fpfinan1_valor
            // 
            this.txt_fpfinan1_valor.Name = "txt_fpfinan1_valor";
            this.txt_fpfinan1_valor.Location = new System.Drawing.Point(292, 4);
            this.txt_fpfinan1_valor.Size = new System.Drawing.Size(90, 20);
            this.txt_fpfinan1_valor.TabIndex = 1;
            this.txt_fpfinan1_valor.Validating += this.txt_fpfinan_valor1_Validating;
            this.txt_fpfinan1_valor.KeyDown += this.EventoSimple_KeyDown;
            this.panel_credito.Controls.Add(this.txt_fpfinan1_valor);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Descuento:", Location = new System.Drawing.Point(10, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_descuento
            // 
            this.txt_descuento.Name = "txt_descuento";
            this.txt_descuento.Location = new System.Drawing.Point(105, 48);
            this.txt_descuento.Size = new System.Drawing.Size(90, 20);
            this.txt_descuento.TabIndex = 2;
            this.txt_descuento.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_descuento);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Vence:", Location = new System.Drawing.Point(203, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_vence
            // 
            this.txt_vence.Name = "txt_vence";
            this.txt_vence.Location = new System.Drawing.Point(298, 48);
            this.txt_vence.Size = new System.Drawing.Size(95, 20);
            this.txt_vence.TabIndex = 3;
            this.txt_vence.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_vence);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Subtotal:", Location = new System.Drawing.Point(401, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_subtotal
            // 
            this.txt_subtotal.Name = "txt_subtotal";
            this.txt_subtotal.Location = new System.Drawing.Point(496, 48);
            this.txt_subtotal.Size = new System.Drawing.Size(90, 20);
            this.txt_subtotal.TabIndex = 4;
            this.txt_subtotal.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_subtotal);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Iva:", Location = new System.Drawing.Point(594, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_iva
            // 
            this.txt_iva.Name = "txt_iva";
            this.txt_iva.Location = new System.Drawing.Point(689, 48);
            this.txt_iva.Size = new System.Drawing.Size(90, 20);
            this.txt_iva.TabIndex = 5;
            this.txt_iva.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_iva);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Total factura:", Location = new System.Drawing.Point(787, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_total_factura
            // 
            this.txt_total_factura.Name = "txt_total_factura";
            this.txt_total_factura.Location = new System.Drawing.Point(882, 48);
            this.txt_total_factura.Size = new System.Drawing.Size(90, 20);
            this.txt_total_factura.TabIndex = 6;
            this.txt_total_factura.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_total_factura);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Iva paga:", Location = new System.Drawing.Point(10, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // combo_iva_paga
            // 
            this.combo_iva_paga.Name = "combo_iva_paga";
            this.combo_iva_paga.Location = new System.Drawing.Point(105, 72);
            this.combo_iva_paga.Size = new System.Drawing.Size(160, 20);
            this.combo_iva_paga.TabIndex = 7;
            this.combo_iva_paga.RowChange += this.combo_iva_paga_RowChange;
            this.combo_iva_paga.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.combo_iva_paga);
            // 
            // label_vence
            // 
            this.label_vence.Name = "label_vence";
            this.label_vence.Location = new System.Drawing.Point(273, 72);
            this.label_vence.Size = new System.Drawing.Size(150, 20);
            this.label_vence.Text = "Vence";
            this.Controls.Add(this.label_vence);
            // 
            // cmd_egresosactas
            // 
            this.cmd_egresosactas.Name = "cmd_egresosactas";
            this.cmd_egresosactas.Location = new System.Drawing.Point(10, 8);
            this.cmd_egresosactas.Size = new System.Drawing.Size(110, 24);
            this.cmd_egresosactas.Text = "Egresosactas";
            this.cmd_egresosactas.TabIndex = 8;
            this.cmd_egresosactas.Click += this.cmd_egresosactas_Click;
            this.Controls.Add(this.cmd_egresosactas);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Guia:", Location = new System.Drawing.Point(431, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // combo_guia
            // 
            this.combo_guia.Name = "combo_guia";
            this.combo_guia.Location = new System.Drawing.Point(526, 72);
            this.combo_guia.Size = new System.Drawing.Size(160, 20);
            this.combo_guia.TabIndex = 9;
            this.combo_guia.RowChange += this.combo_guia_RowChange;
            this.combo_guia.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.combo_guia);
            // 
            // label_guia
            // 
            this.label_guia.Name = "label_guia";
            this.label_guia.Location = new System.Drawing.Point(694, 72);
            this.label_guia.Size = new System.Drawing.Size(150, 20);
            this.label_guia.Text = "Guia";
            this.Controls.Add(this.label_guia);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Contacto:", Location = new System.Drawing.Point(10, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_contacto
            // 
            this.txt_contacto.Name = "txt_contacto";
            this.txt_contacto.Location = new System.Drawing.Point(105, 96);
            this.txt_contacto.Size = new System.Drawing.Size(250, 20);
            this.txt_contacto.TabIndex = 10;
            this.txt_contacto.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_contacto);
            // 
            // label_vtainfadi2
            // 
            this.label_vtainfadi2.Name = "label_vtainfadi2";
            this.label_vtainfadi2.Location = new System.Drawing.Point(363, 96);
            this.label_vtainfadi2.Size = new System.Drawing.Size(150, 20);
            this.label_vtainfadi2.Text = "Vtainfadi2";
            this.Controls.Add(this.label_vtainfadi2);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Basepin:", Location = new System.Drawing.Point(521, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_basepin
            // 
            this.txt_basepin.Name = "txt_basepin";
            this.txt_basepin.Location = new System.Drawing.Point(616, 96);
            this.txt_basepin.Size = new System.Drawing.Size(120, 20);
            this.txt_basepin.TabIndex = 11;
            this.txt_basepin.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_basepin);
            // 
            // label_vtainfadi1
            // 
            this.label_vtainfadi1.Name = "label_vtainfadi1";
            this.label_vtainfadi1.Location = new System.Drawing.Point(744, 96);
            this.label_vtainfadi1.Size = new System.Drawing.Size(150, 20);
            this.label_vtainfadi1.Text = "Vtainfadi1";
            this.Controls.Add(this.label_vtainfadi1);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Prof numero:", Location = new System.Drawing.Point(10, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_prof_numero
            // 
            this.txt_prof_numero.Name = "txt_prof_numero";
            this.txt_prof_numero.Location = new System.Drawing.Point(105, 120);
            this.txt_prof_numero.Size = new System.Drawing.Size(90, 20);
            this.txt_prof_numero.TabIndex = 12;
            this.txt_prof_numero.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_prof_numero);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Prof tipo:", Location = new System.Drawing.Point(203, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_prof_tipo
            // 
            this.txt_prof_tipo.Name = "txt_prof_tipo";
            this.txt_prof_tipo.Location = new System.Drawing.Point(298, 120);
            this.txt_prof_tipo.Size = new System.Drawing.Size(120, 20);
            this.txt_prof_tipo.TabIndex = 13;
            this.txt_prof_tipo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_prof_tipo);
            // 
            // cmd_proforma
            // 
            this.cmd_proforma.Name = "cmd_proforma";
            this.cmd_proforma.Location = new System.Drawing.Point(124, 8);
            this.cmd_proforma.Size = new System.Drawing.Size(110, 24);
            this.cmd_proforma.Text = "Proforma";
            this.cmd_proforma.TabIndex = 14;
            this.cmd_proforma.Click += this.cmd_proforma_Click;
            this.Controls.Add(this.cmd_proforma);
            // 
            // loadcircle
            // 
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Location = new System.Drawing.Point(960, 8);
            this.loadcircle.Size = new System.Drawing.Size(32, 32);
            this.Controls.Add(this.loadcircle);
            // 
            // grid_detalle
            // 
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Location = new System.Drawing.Point(10, 456);
            this.grid_detalle.Size = new System.Drawing.Size(980, 194);
            this.grid_detalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.TabIndex = 15;
            this.grid_detalle.Click += this.grid_detalle_Click;
            this.grid_detalle.SetupEditor += this.grid_detalle_SetupEditor;
            this.grid_detalle.BeforeSelChange += this.grid_detalle_BeforeSelChange;
            this.grid_detalle.AfterSelChange += this.grid_detalle_AfterSelChange;
            this.grid_detalle.StartEdit += this.grid_detalle_StartEdit;
            this.grid_detalle.KeyDown += this.grid_detalle_KeyDown;
            this.grid_detalle.Leave += this.grid_detalle_Leave;
            this.grid_detalle.AfterEdit += this.grid_detalle_AfterEdit;
            this.grid_detalle.CellChanged += this.grid_detalle_CellChanged;
            this.Controls.Add(this.grid_detalle);
            // 
            // panel_pagos
            // 
            this.panel_pagos.Name = "panel_pagos";
            this.panel_pagos.Location = new System.Drawing.Point(10, 420);
            this.panel_pagos.Size = new System.Drawing.Size(980, 32);
            this.Controls.Add(this.panel_pagos);
            this.panel_pagos.Controls.Add(new System.Windows.Forms.Label() { Text = "Pagos total:", Location = new System.Drawing.Point(4, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_pagos_total
            // 
            this.txt_pagos_total.Name = "txt_pagos_total";
            this.txt_pagos_total.Location = new System.Drawing.Point(99, 4);
            this.txt_pagos_total.Size = new System.Drawing.Size(90, 20);
            this.txt_pagos_total.TabIndex = 16;
            this.txt_pagos_total.KeyDown += this.EventoSimple_KeyDown;
            this.panel_pagos.Controls.Add(this.txt_pagos_total);
            // 
            // label_saldo
            // 
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Location = new System.Drawing.Point(197, 4);
            this.label_saldo.Size = new System.Drawing.Size(150, 20);
            this.label_saldo.Text = "Saldo";
            this.panel_pagos.Controls.Add(this.label_saldo);
            // 
            // label_pago_efectivo
            // 
            this.label_pago_efectivo.Name = "label_pago_efectivo";
            this.label_pago_efectivo.Location = new System.Drawing.Point(355, 4);
            this.label_pago_efectivo.Size = new System.Drawing.Size(150, 20);
            this.label_pago_efectivo.Text = "Pago efectivo";
            this.panel_pagos.Controls.Add(this.label_pago_efectivo);
            this.panel_pagos.Controls.Add(new System.Windows.Forms.Label() { Text = "Saldo:", Location = new System.Drawing.Point(513, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_saldo
            // 
            this.txt_saldo.Name = "txt_saldo";
            this.txt_saldo.Location = new System.Drawing.Point(608, 4);
            this.txt_saldo.Size = new System.Drawing.Size(90, 20);
            this.txt_saldo.TabIndex = 17;
            this.txt_saldo.KeyDown += this.EventoSimple_KeyDown;
            this.panel_pagos.Controls.Add(this.txt_saldo);
            this.panel_pagos.Controls.Add(new System.Windows.Forms.Label() { Text = "Pagos efectivo:", Location = new System.Drawing.Point(706, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_pagos_efectivo
            // 
            this.txt_pagos_efectivo.Name = "txt_pagos_efectivo";
            this.txt_pagos_efectivo.Location = new System.Drawing.Point(801, 4);
            this.txt_pagos_efectivo.Size = new System.Drawing.Size(90, 20);
            this.txt_pagos_efectivo.TabIndex = 18;
            this.txt_pagos_efectivo.Validating += this.txt_pago_efectivo_Validating;
            this.txt_pagos_efectivo.KeyDown += this.EventoSimple_KeyDown;
            this.panel_pagos.Controls.Add(this.txt_pagos_efectivo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Vendedor nombre:", Location = new System.Drawing.Point(426, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(521, 120);
            this.txt_vendedor_nombre.Size = new System.Drawing.Size(250, 20);
            this.txt_vendedor_nombre.TabIndex = 19;
            this.txt_vendedor_nombre.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_vendedor_nombre);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Cliente nombre:", Location = new System.Drawing.Point(10, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.Location = new System.Drawing.Point(105, 144);
            this.txt_cliente_nombre.Size = new System.Drawing.Size(250, 20);
            this.txt_cliente_nombre.TabIndex = 20;
            this.txt_cliente_nombre.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Cliente:", Location = new System.Drawing.Point(363, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_cliente
            // 
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.Location = new System.Drawing.Point(458, 144);
            this.txt_cliente.Size = new System.Drawing.Size(90, 20);
            this.txt_cliente.TabIndex = 21;
            this.txt_cliente.KeyDown += this.txt_cliente_KeyDown;
            this.txt_cliente.Validated += this.txt_cliente_Validated;
            this.txt_cliente.ValueChanged += this.txt_cliente_ValueChanged;
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Doc estab:", Location = new System.Drawing.Point(556, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_doc_estab
            // 
            this.txt_doc_estab.Name = "txt_doc_estab";
            this.txt_doc_estab.Location = new System.Drawing.Point(651, 144);
            this.txt_doc_estab.Size = new System.Drawing.Size(90, 20);
            this.txt_doc_estab.TabIndex = 22;
            this.txt_doc_estab.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_doc_estab);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Vendedor:", Location = new System.Drawing.Point(749, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_vendedor
            // 
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.Location = new System.Drawing.Point(844, 144);
            this.txt_vendedor.Size = new System.Drawing.Size(90, 20);
            this.txt_vendedor.TabIndex = 23;
            this.txt_vendedor.KeyDown += this.txt_vendedor_KeyDown;
            this.txt_vendedor.Validating += this.txt_vendedor_Validating;
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Doc ptoemi:", Location = new System.Drawing.Point(10, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_doc_ptoemi
            // 
            this.txt_doc_ptoemi.Name = "txt_doc_ptoemi";
            this.txt_doc_ptoemi.Location = new System.Drawing.Point(105, 168);
            this.txt_doc_ptoemi.Size = new System.Drawing.Size(90, 20);
            this.txt_doc_ptoemi.TabIndex = 24;
            this.txt_doc_ptoemi.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_doc_ptoemi);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Hora:", Location = new System.Drawing.Point(203, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_hora
            // 
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Location = new System.Drawing.Point(298, 168);
            this.txt_hora.Size = new System.Drawing.Size(95, 20);
            this.txt_hora.TabIndex = 25;
            this.txt_hora.ValueChanged += this.txt_fechahora_ValueChanged;
            this.txt_hora.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Doc secuencial:", Location = new System.Drawing.Point(401, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_doc_secuencial
            // 
            this.txt_doc_secuencial.Name = "txt_doc_secuencial";
            this.txt_doc_secuencial.Location = new System.Drawing.Point(496, 168);
            this.txt_doc_secuencial.Size = new System.Drawing.Size(90, 20);
            this.txt_doc_secuencial.TabIndex = 26;
            this.txt_doc_secuencial.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_doc_secuencial);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fecha:", Location = new System.Drawing.Point(594, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fecha
            // 
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Location = new System.Drawing.Point(689, 168);
            this.txt_fecha.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha.TabIndex = 27;
            this.txt_fecha.ValueChanged += this.txt_fechahora_ValueChanged;
            this.txt_fecha.Validated += this.txt_fecha_Validated;
            this.txt_fecha.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Autorizacion:", Location = new System.Drawing.Point(10, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_autorizacion
            // 
            this.txt_autorizacion.Name = "txt_autorizacion";
            this.txt_autorizacion.Location = new System.Drawing.Point(105, 192);
            this.txt_autorizacion.Size = new System.Drawing.Size(250, 20);
            this.txt_autorizacion.TabIndex = 28;
            this.txt_autorizacion.KeyDown += this.txt_autorizacion_KeyDown;
            this.Controls.Add(this.txt_autorizacion);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Doc tipo:", Location = new System.Drawing.Point(363, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_doc_tipo
            // 
            this.txt_doc_tipo.Name = "txt_doc_tipo";
            this.txt_doc_tipo.Location = new System.Drawing.Point(458, 192);
            this.txt_doc_tipo.Size = new System.Drawing.Size(120, 20);
            this.txt_doc_tipo.TabIndex = 29;
            this.txt_doc_tipo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_doc_tipo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Tipo:", Location = new System.Drawing.Point(586, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_tipo
            // 
            this.txt_tipo.Name = "txt_tipo";
            this.txt_tipo.Location = new System.Drawing.Point(681, 192);
            this.txt_tipo.Size = new System.Drawing.Size(120, 20);
            this.txt_tipo.TabIndex = 30;
            this.txt_tipo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_tipo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Numero:", Location = new System.Drawing.Point(809, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_numero
            // 
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.Location = new System.Drawing.Point(904, 192);
            this.txt_numero.Size = new System.Drawing.Size(90, 20);
            this.txt_numero.TabIndex = 31;
            this.txt_numero.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal:", Location = new System.Drawing.Point(10, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.Location = new System.Drawing.Point(105, 216);
            this.txt_sucursal.Size = new System.Drawing.Size(90, 20);
            this.txt_sucursal.TabIndex = 32;
            this.txt_sucursal.ValueChanged += this.txt_sucursal_ValueChanged;
            this.txt_sucursal.KeyDown += this.txt_sucursal_KeyDown;
            this.txt_sucursal.Validating += this.txt_sucursal_Validating;
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Egreso:", Location = new System.Drawing.Point(203, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // combo_egreso
            // 
            this.combo_egreso.Name = "combo_egreso";
            this.combo_egreso.Location = new System.Drawing.Point(298, 216);
            this.combo_egreso.Size = new System.Drawing.Size(160, 20);
            this.combo_egreso.TabIndex = 33;
            this.combo_egreso.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.combo_egreso);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal desc:", Location = new System.Drawing.Point(466, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.Location = new System.Drawing.Point(561, 216);
            this.txt_sucursal_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_sucursal_desc.TabIndex = 34;
            this.txt_sucursal_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Bodega desc:", Location = new System.Drawing.Point(10, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_bodega_desc
            // 
            this.txt_bodega_desc.Name = "txt_bodega_desc";
            this.txt_bodega_desc.Location = new System.Drawing.Point(105, 240);
            this.txt_bodega_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_bodega_desc.TabIndex = 35;
            this.txt_bodega_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_bodega_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Bodega:", Location = new System.Drawing.Point(363, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_bodega
            // 
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.Location = new System.Drawing.Point(458, 240);
            this.txt_bodega.Size = new System.Drawing.Size(90, 20);
            this.txt_bodega.TabIndex = 36;
            this.txt_bodega.KeyDown += this.txt_bodega_KeyDown;
            this.txt_bodega.Validating += this.txt_bodega_Validating;
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Caja:", Location = new System.Drawing.Point(556, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_caja
            // 
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.Location = new System.Drawing.Point(651, 240);
            this.txt_caja.Size = new System.Drawing.Size(120, 20);
            this.txt_caja.TabIndex = 37;
            this.txt_caja.KeyDown += this.txt_caja_KeyDown;
            this.txt_caja.Validating += this.txt_caja_Validating;
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Caja desc:", Location = new System.Drawing.Point(10, 267), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_caja_desc
            // 
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.Location = new System.Drawing.Point(105, 264);
            this.txt_caja_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_caja_desc.TabIndex = 38;
            this.txt_caja_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_caja_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Grupo desc:", Location = new System.Drawing.Point(363, 267), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_grupo_desc
            // 
            this.txt_grupo_desc.Name = "txt_grupo_desc";
            this.txt_grupo_desc.Location = new System.Drawing.Point(458, 264);
            this.txt_grupo_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_grupo_desc.TabIndex = 39;
            this.txt_grupo_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_grupo_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Grupo:", Location = new System.Drawing.Point(716, 267), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_grupo
            // 
            this.txt_grupo.Name = "txt_grupo";
            this.txt_grupo.Location = new System.Drawing.Point(811, 264);
            this.txt_grupo.Size = new System.Drawing.Size(90, 20);
            this.txt_grupo.TabIndex = 40;
            this.txt_grupo.KeyDown += this.txt_grupo_KeyDown;
            this.txt_grupo.Validating += this.txt_grupo_Validating;
            this.Controls.Add(this.txt_grupo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Prof suc:", Location = new System.Drawing.Point(10, 291), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_prof_suc
            // 
            this.txt_prof_suc.Name = "txt_prof_suc";
            this.txt_prof_suc.Location = new System.Drawing.Point(105, 288);
            this.txt_prof_suc.Size = new System.Drawing.Size(90, 20);
            this.txt_prof_suc.TabIndex = 41;
            this.txt_prof_suc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_prof_suc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Formapago desc:", Location = new System.Drawing.Point(203, 291), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_formapago_desc
            // 
            this.txt_formapago_desc.Name = "txt_formapago_desc";
            this.txt_formapago_desc.Location = new System.Drawing.Point(298, 288);
            this.txt_formapago_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_formapago_desc.TabIndex = 42;
            this.txt_formapago_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_formapago_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Formapago:", Location = new System.Drawing.Point(556, 291), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_formapago
            // 
            this.txt_formapago.Name = "txt_formapago";
            this.txt_formapago.Location = new System.Drawing.Point(651, 288);
            this.txt_formapago.Size = new System.Drawing.Size(90, 20);
            this.txt_formapago.TabIndex = 43;
            this.txt_formapago.KeyDown += this.txt_formapago_KeyDown;
            this.txt_formapago.Validating += this.txt_formapago_Validating;
            this.Controls.Add(this.txt_formapago);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Fpfinan1 desc:", Location = new System.Drawing.Point(390, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fpfinan1_desc
            // 
            this.txt_fpfinan1_desc.Name = "txt_fpfinan1_desc";
            this.txt_fpfinan1_desc.Location = new System.Drawing.Point(485, 4);
            this.txt_fpfinan1_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_fpfinan1_desc.TabIndex = 44;
            this.txt_fpfinan1_desc.KeyDown += this.EventoSimple_KeyDown;
            this.panel_credito.Controls.Add(this.txt_fpfinan1_desc);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Fpfinan1 code:", Location = new System.Drawing.Point(743, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fpfinan1_code
            // 
            this.txt_fpfinan1_code.Name = "txt_fpfinan1_code";
            this.txt_fpfinan1_code.Location = new System.Drawing.Point(838, 4);
            this.txt_fpfinan1_code.Size = new System.Drawing.Size(90, 20);
            this.txt_fpfinan1_code.TabIndex = 45;
            this.txt_fpfinan1_code.KeyDown += this.txt_fpfinan1_KeyDown;
            this.panel_credito.Controls.Add(this.txt_fpfinan1_code);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Fpfinan2 desc:", Location = new System.Drawing.Point(4, 31), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fpfinan2_desc
            // 
            this.txt_fpfinan2_desc.Name = "txt_fpfinan2_desc";
            this.txt_fpfinan2_desc.Location = new System.Drawing.Point(99, 28);
            this.txt_fpfinan2_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_fpfinan2_desc.TabIndex = 46;
            this.txt_fpfinan2_desc.KeyDown += this.EventoSimple_KeyDown;
            this.panel_credito.Controls.Add(this.txt_fpfinan2_desc);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Fpfinan2 code:", Location = new System.Drawing.Point(357, 31), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fpfinan2_code
            // 
            this.txt_fpfinan2_code.Name = "txt_fpfinan2_code";
            this.txt_fpfinan2_code.Location = new System.Drawing.Point(452, 28);
            this.txt_fpfinan2_code.Size = new System.Drawing.Size(90, 20);
            this.txt_fpfinan2_code.TabIndex = 47;
            this.txt_fpfinan2_code.KeyDown += this.txt_fpfinan2_KeyDown;
            this.txt_fpfinan2_code.Validated += this.txt_fpfinan2_code_Validated;
            this.panel_credito.Controls.Add(this.txt_fpfinan2_code);
            // 
            // cmd_datoscliente
            // 
            this.cmd_datoscliente.Name = "cmd_datoscliente";
            this.cmd_datoscliente.Location = new System.Drawing.Point(238, 8);
            this.cmd_datoscliente.Size = new System.Drawing.Size(110, 24);
            this.cmd_datoscliente.Text = "Datoscliente";
            this.cmd_datoscliente.TabIndex = 48;
            this.cmd_datoscliente.Click += this.cmd_datoscliente_Click;
            this.Controls.Add(this.cmd_datoscliente);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Guia auth:", Location = new System.Drawing.Point(10, 315), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_guia_auth
            // 
            this.txt_guia_auth.Name = "txt_guia_auth";
            this.txt_guia_auth.Location = new System.Drawing.Point(105, 312);
            this.txt_guia_auth.Size = new System.Drawing.Size(250, 20);
            this.txt_guia_auth.TabIndex = 49;
            this.txt_guia_auth.KeyDown += this.txt_guia_auth_KeyDown;
            this.Controls.Add(this.txt_guia_auth);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Guia estab:", Location = new System.Drawing.Point(363, 315), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_guia_estab
            // 
            this.txt_guia_estab.Name = "txt_guia_estab";
            this.txt_guia_estab.Location = new System.Drawing.Point(458, 312);
            this.txt_guia_estab.Size = new System.Drawing.Size(90, 20);
            this.txt_guia_estab.TabIndex = 50;
            this.txt_guia_estab.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_guia_estab);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Guia ptoemi:", Location = new System.Drawing.Point(556, 315), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_guia_ptoemi
            // 
            this.txt_guia_ptoemi.Name = "txt_guia_ptoemi";
            this.txt_guia_ptoemi.Location = new System.Drawing.Point(651, 312);
            this.txt_guia_ptoemi.Size = new System.Drawing.Size(90, 20);
            this.txt_guia_ptoemi.TabIndex = 51;
            this.txt_guia_ptoemi.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_guia_ptoemi);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Guia secuencial:", Location = new System.Drawing.Point(749, 315), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_guia_secuencial
            // 
            this.txt_guia_secuencial.Name = "txt_guia_secuencial";
            this.txt_guia_secuencial.Location = new System.Drawing.Point(844, 312);
            this.txt_guia_secuencial.Size = new System.Drawing.Size(90, 20);
            this.txt_guia_secuencial.TabIndex = 52;
            this.txt_guia_secuencial.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_guia_secuencial);
            // 
            // pic_fechahora
            // 
            this.pic_fechahora.Name = "pic_fechahora";
            this.pic_fechahora.Location = new System.Drawing.Point(920, 8);
            this.pic_fechahora.Size = new System.Drawing.Size(24, 24);
            this.Controls.Add(this.pic_fechahora);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Location = new System.Drawing.Point(352, 8);
            this.cmd_grabar.Size = new System.Drawing.Size(100, 32);
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.TabIndex = 53;
            this.cmd_grabar.Click += this.cmd_grabar_Click;
            this.Controls.Add(this.cmd_grabar);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Location = new System.Drawing.Point(456, 8);
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.TabIndex = 54;
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            this.Controls.Add(this.cmd_cancelar);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Cupocredito:", Location = new System.Drawing.Point(550, 31), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_cupocredito
            // 
            this.txt_cupocredito.Name = "txt_cupocredito";
            this.txt_cupocredito.Location = new System.Drawing.Point(645, 28);
            this.txt_cupocredito.Size = new System.Drawing.Size(90, 20);
            this.txt_cupocredito.TabIndex = 55;
            this.txt_cupocredito.KeyDown += this.EventoSimple_KeyDown;
            this.panel_credito.Controls.Add(this.txt_cupocredito);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Cupodisponible:", Location = new System.Drawing.Point(743, 31), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_cupodisponible
            // 
            this.txt_cupodisponible.Name = "txt_cupodisponible";
            this.txt_cupodisponible.Location = new System.Drawing.Point(838, 28);
            this.txt_cupodisponible.Size = new System.Drawing.Size(90, 20);
            this.txt_cupodisponible.TabIndex = 56;
            this.txt_cupodisponible.KeyDown += this.EventoSimple_KeyDown;
            this.panel_credito.Controls.Add(this.txt_cupodisponible);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Cupovencidas:", Location = new System.Drawing.Point(4, 55), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_cupovencidas
            // 
            this.txt_cupovencidas.Name = "txt_cupovencidas";
            this.txt_cupovencidas.Location = new System.Drawing.Point(99, 52);
            this.txt_cupovencidas.Size = new System.Drawing.Size(90, 20);
            this.txt_cupovencidas.TabIndex = 57;
            this.txt_cupovencidas.KeyDown += this.EventoSimple_KeyDown;
            this.panel_credito.Controls.Add(this.txt_cupovencidas);
            // 
            // cmd_cargarxml
            // 
            this.cmd_cargarxml.Name = "cmd_cargarxml";
            this.cmd_cargarxml.Location = new System.Drawing.Point(560, 8);
            this.cmd_cargarxml.Size = new System.Drawing.Size(100, 32);
            this.cmd_cargarxml.Text = "Cargarxml";
            this.cmd_cargarxml.TabIndex = 58;
            this.cmd_cargarxml.Click += this.cmd_cargarxml_Click;
            this.Controls.Add(this.cmd_cargarxml);
            // 
            // cmd_pagos
            // 
            this.cmd_pagos.Name = "cmd_pagos";
            this.cmd_pagos.Location = new System.Drawing.Point(664, 8);
            this.cmd_pagos.Size = new System.Drawing.Size(100, 32);
            this.cmd_pagos.Text = "Pagos";
            this.cmd_pagos.TabIndex = 59;
            this.cmd_pagos.Click += this.cmd_pagos_Click;
            this.panel_pagos.Controls.Add(this.cmd_pagos);
            // 
            // fact_trans_facturas_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 666);
            this.KeyPreview = true;
            this.Name = "fact_trans_facturas_data";
            this.Text = "Factura";
            this.Load += this.fact_trans_facturas_data_Load;
            this.FormClosed += this.fact_trans_facturas_data_FormClosed;
            this.FormClosing += this.fact_trans_facturas_data_FormClosing;
            this.KeyDown += this.fact_trans_facturas_data_KeyDown;
            this.Shown += this.fact_trans_facturas_data_Shown;
            this.ResumeLayout(false);
        }
    }
}
