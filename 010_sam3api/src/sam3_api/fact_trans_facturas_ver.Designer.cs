namespace sam3_api
{
    partial class fact_trans_facturas_ver
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_guia = new C1.Win.C1Input.C1TextBox();
            this.txt_iva_paga = new C1.Win.C1Input.C1TextBox();
            this.txt_descuento = new C1.Win.C1Input.C1NumericEdit();
            this.txt_subtotal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_iva = new C1.Win.C1Input.C1NumericEdit();
            this.txt_total_factura = new C1.Win.C1Input.C1NumericEdit();
            this.txt_contacto = new C1.Win.C1Input.C1TextBox();
            this.label_vtainfadi2 = new System.Windows.Forms.Label();
            this.txt_basepin = new C1.Win.C1Input.C1TextBox();
            this.label_vtainfadi1 = new System.Windows.Forms.Label();
            this.txt_prof_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prof_tipo = new C1.Win.C1Input.C1TextBox();
            this.panel_credito = new System.Windows.Forms.Panel();
            this.txt_fpagofinan2 = new C1.Win.C1Input.C1TextBox();
            this.txt_fpagofinan1 = new C1.Win.C1Input.C1TextBox();
            this.txt_fpfinan_valor2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fpfinan_valor1 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_vence = new C1.Win.C1Input.C1DateEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_cliente_doc = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente_tdoc = new C1.Win.C1Input.C1TextBox();
            this.panel_pagos = new System.Windows.Forms.Panel();
            this.txt_saldo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_pagos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_local = new C1.Win.C1Input.C1NumericEdit();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.txt_doc_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_autorizacion = new C1.Win.C1Input.C1TextBox();
            this.txt_doc_tipo = new C1.Win.C1Input.C1TextBox();
            this.label_titulo = new C1.Win.C1Input.C1Label();
            this.txt_fdigitacion = new C1.Win.C1Input.C1DateEdit();
            this.txt_hdigitacion = new C1.Win.C1Input.C1DateEdit();
            this.txt_usuario = new C1.Win.C1Input.C1TextBox();
            this.txt_versiones = new C1.Win.C1Input.C1NumericEdit();
            this.txt_egreso_num = new C1.Win.C1Input.C1NumericEdit();
            this.txt_egreso_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_egreso_bod = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_caja = new C1.Win.C1Input.C1TextBox();
            this.txt_grupo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_formapago_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_formapago = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_egresosactas = new System.Windows.Forms.Button();
            this.txt_fpfinan2_code = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fpfinan1_code = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prof_suc = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_datosenvio = new System.Windows.Forms.Button();
            this.label_guia = new System.Windows.Forms.Label();
            this.txt_guia_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_guia_ptoemi = new C1.Win.C1Input.C1NumericEdit();
            this.txt_guia_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.txt_guia_auth = new C1.Win.C1Input.C1TextBox();
            this.cmd_cerrar = new tormerix.sam_button();
            this.cmd_pagos = new tormerix.sam_button();
            this.grid_lista = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Guia:", Location = new System.Drawing.Point(10, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_guia
            // 
            this.txt_guia.Name = "txt_guia";
            this.txt_guia.Location = new System.Drawing.Point(105, 48);
            this.txt_guia.Size = new System.Drawing.Size(120, 20);
            this.txt_guia.TabIndex = 0;
            this.txt_guia.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_guia);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Iva paga:", Location = new System.Drawing.Point(233, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_iva_paga
            // 
            this.txt_iva_paga.Name = "txt_iva_paga";
            this.txt_iva_paga.Location = new System.Drawing.Point(328, 48);
            this.txt_iva_paga.Size = new System.Drawing.Size(120, 20);
            this.txt_iva_paga.TabIndex = 1;
            this.txt_iva_paga.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_iva_paga);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Descuento:", Location = new System.Drawing.Point(456, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_descuento
            // 
            this.txt_descuento.Name = "txt_descuento";
            this.txt_descuento.Location = new System.Drawing.Point(551, 48);
            this.txt_descuento.Size = new System.Drawing.Size(90, 20);
            this.txt_descuento.TabIndex = 2;
            this.txt_descuento.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_descuento);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Subtotal:", Location = new System.Drawing.Point(649, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_subtotal
            // 
            this.txt_subtotal.Name = "txt_subtotal";
            this.txt_subtotal.Location = new System.Drawing.Point(744, 48);
            this.txt_subtotal.Size = new System.Drawing.Size(90, 20);
            this.txt_subtotal.TabIndex = 3;
            this.txt_subtotal.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_subtotal);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Iva:", Location = new System.Drawing.Point(10, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_iva
            // 
            this.txt_iva.Name = "txt_iva";
            this.txt_iva.Location = new System.Drawing.Point(105, 72);
            this.txt_iva.Size = new System.Drawing.Size(90, 20);
            this.txt_iva.TabIndex = 4;
            this.txt_iva.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_iva);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Total factura:", Location = new System.Drawing.Point(203, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_total_factura
            // 
            this.txt_total_factura.Name = "txt_total_factura";
            this.txt_total_factura.Location = new System.Drawing.Point(298, 72);
            this.txt_total_factura.Size = new System.Drawing.Size(90, 20);
            this.txt_total_factura.TabIndex = 5;
            this.txt_total_factura.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_total_factura);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Contacto:", Location = new System.Drawing.Point(396, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_contacto
            // 
            this.txt_contacto.Name = "txt_contacto";
            this.txt_contacto.Location = new System.Drawing.Point(491, 72);
            this.txt_contacto.Size = new System.Drawing.Size(250, 20);
            this.txt_contacto.TabIndex = 6;
            this.txt_contacto.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_contacto);
            // 
            // label_vtainfadi2
            // 
            this.label_vtainfadi2.Name = "label_vtainfadi2";
            this.label_vtainfadi2.Location = new System.Drawing.Point(749, 72);
            this.label_vtainfadi2.Size = new System.Drawing.Size(150, 20);
            this.label_vtainfadi2.Text = "Vtainfadi2";
            this.Controls.Add(this.label_vtainfadi2);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Basepin:", Location = new System.Drawing.Point(10, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_basepin
            // 
            this.txt_basepin.Name = "txt_basepin";
            this.txt_basepin.Location = new System.Drawing.Point(105, 96);
            this.txt_basepin.Size = new System.Drawing.Size(120, 20);
            this.txt_basepin.TabIndex = 7;
            this.txt_basepin.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_basepin);
            // 
            // label_vtainfadi1
            // 
            this.label_vtainfadi1.Name = "label_vtainfadi1";
            this.label_vtainfadi1.Location = new System.Drawing.Point(233, 96);
            this.label_vtainfadi1.Size = new System.Drawing.Size(150, 20);
            this.label_vtainfadi1.Text = "Vtainfadi1";
            this.Controls.Add(this.label_vtainfadi1);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Prof numero:", Location = new System.Drawing.Point(391, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_prof_numero
            // 
            this.txt_prof_numero.Name = "txt_prof_numero";
            this.txt_prof_numero.Location = new System.Drawing.Point(486, 96);
            this.txt_prof_numero.Size = new System.Drawing.Size(90, 20);
            this.txt_prof_numero.TabIndex = 8;
            this.txt_prof_numero.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_prof_numero);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Prof tipo:", Location = new System.Drawing.Point(584, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_prof_tipo
            // 
            this.txt_prof_tipo.Name = "txt_prof_tipo";
            this.txt_prof_tipo.Location = new System.Drawing.Point(679, 96);
            this.txt_prof_tipo.Size = new System.Drawing.Size(120, 20);
            this.txt_prof_tipo.TabIndex = 9;
            this.txt_prof_tipo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_prof_tipo);
            // 
            // panel_credito
            // 
            this.panel_credito.Name = "panel_credito";
            this.panel_credito.Location = new System.Drawing.Point(10, 384);
            this.panel_credito.Size = new System.Drawing.Size(980, 56);
            this.Controls.Add(this.panel_credito);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Fpagofinan2:", Location = new System.Drawing.Point(4, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fpagofinan2
            // 
            this.txt_fpagofinan2.Name = "txt_fpagofinan2";
            this.txt_fpagofinan2.Location = new System.Drawing.Point(99, 4);
            this.txt_fpagofinan2.Size = new System.Drawing.Size(120, 20);
            this.txt_fpagofinan2.TabIndex = 10;
            this.txt_fpagofinan2.KeyDown += this.EventoSimple_KeyDown;
            this.panel_credito.Controls.Add(this.txt_fpagofinan2);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Fpagofinan1:", Location = new System.Drawing.Point(227, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fpagofinan1
            // 
            this.txt_fpagofinan1.Name = "txt_fpagofinan1";
            this.txt_fpagofinan1.Location = new System.Drawing.Point(322, 4);
            this.txt_fpagofinan1.Size = new System.Drawing.Size(120, 20);
            this.txt_fpagofinan1.TabIndex = 11;
            this.txt_fpagofinan1.KeyDown += this.EventoSimple_KeyDown;
            this.panel_credito.Controls.Add(this.txt_fpagofinan1);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Fpfinan valor2:", Location = new System.Drawing.Point(450, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fpfinan_valor2
            // 
            this.txt_fpfinan_valor2.Name = "txt_fpfinan_valor2";
            this.txt_fpfinan_valor2.Location = new System.Drawing.Point(545, 4);
            this.txt_fpfinan_valor2.Size = new System.Drawing.Size(90, 20);
            this.txt_fpfinan_valor2.TabIndex = 12;
            this.txt_fpfinan_valor2.KeyDown += this.EventoSimple_KeyDown;
            this.panel_credito.Controls.Add(this.txt_fpfinan_valor2);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Fpfinan valor1:", Location = new System.Drawing.Point(643, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fpfinan_valor1
            // 
            this.txt_fpfinan_valor1.Name = "txt_fpfinan_valor1";
            this.txt_fpfinan_valor1.Location = new System.Drawing.Point(738, 4);
            this.txt_fpfinan_valor1.Size = new System.Drawing.Size(90, 20);
            this.txt_fpfinan_valor1.TabIndex = 13;
            this.txt_fpfinan_valor1.KeyDown += this.EventoSimple_KeyDown;
            this.panel_credito.Controls.Add(this.txt_fpfinan_valor1);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Vence:", Location = new System.Drawing.Point(807, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_vence
            // 
            this.txt_vence.Name = "txt_vence";
            this.txt_vence.Location = new System.Drawing.Point(902, 96);
            this.txt_vence.Size = new System.Drawing.Size(95, 20);
            this.txt_vence.TabIndex = 14;
            this.txt_vence.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_vence);
            // 
            // loadcircle
            // 
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Location = new System.Drawing.Point(960, 8);
            this.loadcircle.Size = new System.Drawing.Size(32, 32);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Cliente doc:", Location = new System.Drawing.Point(10, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_cliente_doc
            // 
            this.txt_cliente_doc.Name = "txt_cliente_doc";
            this.txt_cliente_doc.Location = new System.Drawing.Point(105, 120);
            this.txt_cliente_doc.Size = new System.Drawing.Size(120, 20);
            this.txt_cliente_doc.TabIndex = 15;
            this.txt_cliente_doc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_cliente_doc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Cliente tdoc:", Location = new System.Drawing.Point(233, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_cliente_tdoc
            // 
            this.txt_cliente_tdoc.Name = "txt_cliente_tdoc";
            this.txt_cliente_tdoc.Location = new System.Drawing.Point(328, 120);
            this.txt_cliente_tdoc.Size = new System.Drawing.Size(120, 20);
            this.txt_cliente_tdoc.TabIndex = 16;
            this.txt_cliente_tdoc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_cliente_tdoc);
            // 
            // panel_pagos
            // 
            this.panel_pagos.Name = "panel_pagos";
            this.panel_pagos.Location = new System.Drawing.Point(10, 444);
            this.panel_pagos.Size = new System.Drawing.Size(980, 32);
            this.Controls.Add(this.panel_pagos);
            this.panel_pagos.Controls.Add(new System.Windows.Forms.Label() { Text = "Saldo:", Location = new System.Drawing.Point(4, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_saldo
            // 
            this.txt_saldo.Name = "txt_saldo";
            this.txt_saldo.Location = new System.Drawing.Point(99, 4);
            this.txt_saldo.Size = new System.Drawing.Size(90, 20);
            this.txt_saldo.TabIndex = 17;
            this.txt_saldo.KeyDown += this.EventoSimple_KeyDown;
            this.panel_pagos.Controls.Add(this.txt_saldo);
            this.panel_pagos.Controls.Add(new System.Windows.Forms.Label() { Text = "Pagos:", Location = new System.Drawing.Point(197, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_pagos
            // 
            this.txt_pagos.Name = "txt_pagos";
            this.txt_pagos.Location = new System.Drawing.Point(292, 4);
            this.txt_pagos.Size = new System.Drawing.Size(90, 20);
            this.txt_pagos.TabIndex = 18;
            this.txt_pagos.KeyDown += this.EventoSimple_KeyDown;
            this.panel_pagos.Controls.Add(this.txt_pagos);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Vendedor nombre:", Location = new System.Drawing.Point(456, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(551, 120);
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
            this.txt_cliente.KeyDown += this.EventoSimple_KeyDown;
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
            this.txt_vendedor.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Doc local:", Location = new System.Drawing.Point(10, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_doc_local
            // 
            this.txt_doc_local.Name = "txt_doc_local";
            this.txt_doc_local.Location = new System.Drawing.Point(105, 168);
            this.txt_doc_local.Size = new System.Drawing.Size(90, 20);
            this.txt_doc_local.TabIndex = 24;
            this.txt_doc_local.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_doc_local);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Hora:", Location = new System.Drawing.Point(203, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_hora
            // 
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Location = new System.Drawing.Point(298, 168);
            this.txt_hora.Size = new System.Drawing.Size(95, 20);
            this.txt_hora.TabIndex = 25;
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
            this.txt_autorizacion.KeyDown += this.EventoSimple_KeyDown;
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
            // 
            // label_titulo
            // 
            this.label_titulo.Name = "label_titulo";
            this.label_titulo.Location = new System.Drawing.Point(586, 192);
            this.label_titulo.Size = new System.Drawing.Size(250, 20);
            this.label_titulo.Text = "Titulo";
            this.Controls.Add(this.label_titulo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fdigitacion:", Location = new System.Drawing.Point(10, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fdigitacion
            // 
            this.txt_fdigitacion.Name = "txt_fdigitacion";
            this.txt_fdigitacion.Location = new System.Drawing.Point(105, 216);
            this.txt_fdigitacion.Size = new System.Drawing.Size(95, 20);
            this.txt_fdigitacion.TabIndex = 30;
            this.txt_fdigitacion.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fdigitacion);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Hdigitacion:", Location = new System.Drawing.Point(208, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_hdigitacion
            // 
            this.txt_hdigitacion.Name = "txt_hdigitacion";
            this.txt_hdigitacion.Location = new System.Drawing.Point(303, 216);
            this.txt_hdigitacion.Size = new System.Drawing.Size(95, 20);
            this.txt_hdigitacion.TabIndex = 31;
            this.txt_hdigitacion.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_hdigitacion);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Usuario:", Location = new System.Drawing.Point(406, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_usuario
            // 
            this.txt_usuario.Name = "txt_usuario";
            this.txt_usuario.Location = new System.Drawing.Point(501, 216);
            this.txt_usuario.Size = new System.Drawing.Size(120, 20);
            this.txt_usuario.TabIndex = 32;
            this.txt_usuario.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_usuario);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Versiones:", Location = new System.Drawing.Point(629, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_versiones
            // 
            this.txt_versiones.Name = "txt_versiones";
            this.txt_versiones.Location = new System.Drawing.Point(724, 216);
            this.txt_versiones.Size = new System.Drawing.Size(90, 20);
            this.txt_versiones.TabIndex = 33;
            this.txt_versiones.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_versiones);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Egreso num:", Location = new System.Drawing.Point(10, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_egreso_num
            // 
            this.txt_egreso_num.Name = "txt_egreso_num";
            this.txt_egreso_num.Location = new System.Drawing.Point(105, 240);
            this.txt_egreso_num.Size = new System.Drawing.Size(90, 20);
            this.txt_egreso_num.TabIndex = 34;
            this.txt_egreso_num.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_egreso_num);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Egreso tipo:", Location = new System.Drawing.Point(203, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_egreso_tipo
            // 
            this.txt_egreso_tipo.Name = "txt_egreso_tipo";
            this.txt_egreso_tipo.Location = new System.Drawing.Point(298, 240);
            this.txt_egreso_tipo.Size = new System.Drawing.Size(120, 20);
            this.txt_egreso_tipo.TabIndex = 35;
            this.txt_egreso_tipo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_egreso_tipo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Egreso bod:", Location = new System.Drawing.Point(426, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_egreso_bod
            // 
            this.txt_egreso_bod.Name = "txt_egreso_bod";
            this.txt_egreso_bod.Location = new System.Drawing.Point(521, 240);
            this.txt_egreso_bod.Size = new System.Drawing.Size(120, 20);
            this.txt_egreso_bod.TabIndex = 36;
            this.txt_egreso_bod.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_egreso_bod);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Bodega desc:", Location = new System.Drawing.Point(649, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_bodega_desc
            // 
            this.txt_bodega_desc.Name = "txt_bodega_desc";
            this.txt_bodega_desc.Location = new System.Drawing.Point(744, 240);
            this.txt_bodega_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_bodega_desc.TabIndex = 37;
            this.txt_bodega_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_bodega_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Bodega:", Location = new System.Drawing.Point(10, 267), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_bodega
            // 
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.Location = new System.Drawing.Point(105, 264);
            this.txt_bodega.Size = new System.Drawing.Size(90, 20);
            this.txt_bodega.TabIndex = 38;
            this.txt_bodega.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal desc:", Location = new System.Drawing.Point(203, 267), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.Location = new System.Drawing.Point(298, 264);
            this.txt_sucursal_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_sucursal_desc.TabIndex = 39;
            this.txt_sucursal_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal2:", Location = new System.Drawing.Point(556, 267), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_sucursal2
            // 
            this.txt_sucursal2.Name = "txt_sucursal2";
            this.txt_sucursal2.Location = new System.Drawing.Point(651, 264);
            this.txt_sucursal2.Size = new System.Drawing.Size(90, 20);
            this.txt_sucursal2.TabIndex = 40;
            this.txt_sucursal2.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_sucursal2);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Caja desc:", Location = new System.Drawing.Point(10, 291), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_caja_desc
            // 
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.Location = new System.Drawing.Point(105, 288);
            this.txt_caja_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_caja_desc.TabIndex = 41;
            this.txt_caja_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_caja_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Caja:", Location = new System.Drawing.Point(363, 291), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_caja
            // 
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.Location = new System.Drawing.Point(458, 288);
            this.txt_caja.Size = new System.Drawing.Size(120, 20);
            this.txt_caja.TabIndex = 42;
            this.txt_caja.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Grupo desc:", Location = new System.Drawing.Point(586, 291), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_grupo_desc
            // 
            this.txt_grupo_desc.Name = "txt_grupo_desc";
            this.txt_grupo_desc.Location = new System.Drawing.Point(681, 288);
            this.txt_grupo_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_grupo_desc.TabIndex = 43;
            this.txt_grupo_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_grupo_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Grupo:", Location = new System.Drawing.Point(10, 315), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_grupo
            // 
            this.txt_grupo.Name = "txt_grupo";
            this.txt_grupo.Location = new System.Drawing.Point(105, 312);
            this.txt_grupo.Size = new System.Drawing.Size(90, 20);
            this.txt_grupo.TabIndex = 44;
            this.txt_grupo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_grupo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal:", Location = new System.Drawing.Point(203, 315), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.Location = new System.Drawing.Point(298, 312);
            this.txt_sucursal.Size = new System.Drawing.Size(90, 20);
            this.txt_sucursal.TabIndex = 45;
            this.txt_sucursal.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Numero:", Location = new System.Drawing.Point(396, 315), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_numero
            // 
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.Location = new System.Drawing.Point(491, 312);
            this.txt_numero.Size = new System.Drawing.Size(90, 20);
            this.txt_numero.TabIndex = 46;
            this.txt_numero.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Tipo:", Location = new System.Drawing.Point(589, 315), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_tipo
            // 
            this.txt_tipo.Name = "txt_tipo";
            this.txt_tipo.Location = new System.Drawing.Point(684, 312);
            this.txt_tipo.Size = new System.Drawing.Size(120, 20);
            this.txt_tipo.TabIndex = 47;
            this.txt_tipo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_tipo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Formapago desc:", Location = new System.Drawing.Point(10, 339), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_formapago_desc
            // 
            this.txt_formapago_desc.Name = "txt_formapago_desc";
            this.txt_formapago_desc.Location = new System.Drawing.Point(105, 336);
            this.txt_formapago_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_formapago_desc.TabIndex = 48;
            this.txt_formapago_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_formapago_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Formapago:", Location = new System.Drawing.Point(363, 339), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_formapago
            // 
            this.txt_formapago.Name = "txt_formapago";
            this.txt_formapago.Location = new System.Drawing.Point(458, 336);
            this.txt_formapago.Size = new System.Drawing.Size(90, 20);
            this.txt_formapago.TabIndex = 49;
            this.txt_formapago.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_formapago);
            // 
            // cmd_egresosactas
            // 
            this.cmd_egresosactas.Name = "cmd_egresosactas";
            this.cmd_egresosactas.Location = new System.Drawing.Point(10, 8);
            this.cmd_egresosactas.Size = new System.Drawing.Size(110, 24);
            this.cmd_egresosactas.Text = "Egresosactas";
            this.cmd_egresosactas.TabIndex = 50;
            this.cmd_egresosactas.Click += this.cmd_egresosactas_Click;
            this.Controls.Add(this.cmd_egresosactas);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Fpfinan2 code:", Location = new System.Drawing.Point(4, 31), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fpfinan2_code
            // 
            this.txt_fpfinan2_code.Name = "txt_fpfinan2_code";
            this.txt_fpfinan2_code.Location = new System.Drawing.Point(99, 28);
            this.txt_fpfinan2_code.Size = new System.Drawing.Size(90, 20);
            this.txt_fpfinan2_code.TabIndex = 51;
            this.txt_fpfinan2_code.KeyDown += this.EventoSimple_KeyDown;
            this.panel_credito.Controls.Add(this.txt_fpfinan2_code);
            this.panel_credito.Controls.Add(new System.Windows.Forms.Label() { Text = "Fpfinan1 code:", Location = new System.Drawing.Point(197, 31), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fpfinan1_code
            // 
            this.txt_fpfinan1_code.Name = "txt_fpfinan1_code";
            this.txt_fpfinan1_code.Location = new System.Drawing.Point(292, 28);
            this.txt_fpfinan1_code.Size = new System.Drawing.Size(90, 20);
            this.txt_fpfinan1_code.TabIndex = 52;
            this.txt_fpfinan1_code.KeyDown += this.EventoSimple_KeyDown;
            this.panel_credito.Controls.Add(this.txt_fpfinan1_code);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Prof suc:", Location = new System.Drawing.Point(556, 339), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_prof_suc
            // 
            this.txt_prof_suc.Name = "txt_prof_suc";
            this.txt_prof_suc.Location = new System.Drawing.Point(651, 336);
            this.txt_prof_suc.Size = new System.Drawing.Size(90, 20);
            this.txt_prof_suc.TabIndex = 53;
            this.txt_prof_suc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_prof_suc);
            // 
            // cmd_datosenvio
            // 
            this.cmd_datosenvio.Name = "cmd_datosenvio";
            this.cmd_datosenvio.Location = new System.Drawing.Point(124, 8);
            this.cmd_datosenvio.Size = new System.Drawing.Size(110, 24);
            this.cmd_datosenvio.Text = "Datosenvio";
            this.cmd_datosenvio.TabIndex = 54;
            this.cmd_datosenvio.Click += this.cmd_datosenvio_Click;
            this.Controls.Add(this.cmd_datosenvio);
            // 
            // label_guia
            // 
            this.label_guia.Name = "label_guia";
            this.label_guia.Location = new System.Drawing.Point(749, 336);
            this.label_guia.Size = new System.Drawing.Size(150, 20);
            this.label_guia.Text = "Guia";
            this.Controls.Add(this.label_guia);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Guia estab:", Location = new System.Drawing.Point(10, 363), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_guia_estab
            // 
            this.txt_guia_estab.Name = "txt_guia_estab";
            this.txt_guia_estab.Location = new System.Drawing.Point(105, 360);
            this.txt_guia_estab.Size = new System.Drawing.Size(90, 20);
            this.txt_guia_estab.TabIndex = 55;
            this.txt_guia_estab.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_guia_estab);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Guia ptoemi:", Location = new System.Drawing.Point(203, 363), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_guia_ptoemi
            // 
            this.txt_guia_ptoemi.Name = "txt_guia_ptoemi";
            this.txt_guia_ptoemi.Location = new System.Drawing.Point(298, 360);
            this.txt_guia_ptoemi.Size = new System.Drawing.Size(90, 20);
            this.txt_guia_ptoemi.TabIndex = 56;
            this.txt_guia_ptoemi.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_guia_ptoemi);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Guia secuencial:", Location = new System.Drawing.Point(396, 363), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_guia_secuencial
            // 
            this.txt_guia_secuencial.Name = "txt_guia_secuencial";
            this.txt_guia_secuencial.Location = new System.Drawing.Point(491, 360);
            this.txt_guia_secuencial.Size = new System.Drawing.Size(90, 20);
            this.txt_guia_secuencial.TabIndex = 57;
            this.txt_guia_secuencial.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_guia_secuencial);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Guia auth:", Location = new System.Drawing.Point(589, 363), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_guia_auth
            // 
            this.txt_guia_auth.Name = "txt_guia_auth";
            this.txt_guia_auth.Location = new System.Drawing.Point(684, 360);
            this.txt_guia_auth.Size = new System.Drawing.Size(250, 20);
            this.txt_guia_auth.TabIndex = 58;
            this.txt_guia_auth.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_guia_auth);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Location = new System.Drawing.Point(238, 8);
            this.cmd_cerrar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.TabIndex = 59;
            this.cmd_cerrar.Click += this.cmd_cancelar_Click;
            this.Controls.Add(this.cmd_cerrar);
            // 
            // cmd_pagos
            // 
            this.cmd_pagos.Name = "cmd_pagos";
            this.cmd_pagos.Location = new System.Drawing.Point(342, 8);
            this.cmd_pagos.Size = new System.Drawing.Size(100, 32);
            this.cmd_pagos.Text = "Pagos";
            this.cmd_pagos.TabIndex = 60;
            this.cmd_pagos.Click += this.cmd_pagos_Click;
            this.panel_pagos.Controls.Add(this.cmd_pagos);
            // 
            // grid_lista
            // 
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Location = new System.Drawing.Point(10, 480);
            this.grid_lista.Size = new System.Drawing.Size(980, 194);
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.TabIndex = 61;
            this.Controls.Add(this.grid_lista);
            // 
            // fact_trans_facturas_ver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 690);
            this.KeyPreview = true;
            this.Name = "fact_trans_facturas_ver";
            this.Text = "Consulta de factura";
            this.Load += this.fact_trans_facturas_ver_Load;
            this.Shown += this.fact_trans_facturas_ver_Shown;
            this.FormClosed += this.fact_trans_facturas_ver_FormClosed;
            this.KeyDown += this.fact_trans_facturas_ver_KeyDown;
            this.ResumeLayout(false);
        }
    }
}
