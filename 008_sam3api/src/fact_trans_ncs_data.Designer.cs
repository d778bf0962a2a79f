namespace sam3_api
{
    partial class fact_trans_ncs_data
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_ncs_data));
            this.components = new System.ComponentModel.Container();
            this.txt_descuento = new C1.Win.C1Input.C1NumericEdit();
            this.txt_subtotal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_iva = new C1.Win.C1Input.C1NumericEdit();
            this.txt_total_nc = new C1.Win.C1Input.C1NumericEdit();
            this.combo_iva_paga = new C1.Win.C1List.C1Combo();
            this.txt_contacto = new C1.Win.C1Input.C1TextBox();
            this.txt_prof_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prof_tipo = new C1.Win.C1Input.C1TextBox();
            this.cmd_cargarfactura = new System.Windows.Forms.Button();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_devolucion_total = new C1.Win.C1Input.C1NumericEdit();
            this.txt_saldo = new C1.Win.C1Input.C1NumericEdit();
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
            this.txt_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            this.txt_caja = new C1.Win.C1Input.C1TextBox();
            this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_grupo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prof_suc = new C1.Win.C1Input.C1NumericEdit();
            this.combo_motivo = new C1.Win.C1List.C1Combo();
            this.txt_fact_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_fact_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fact_ptoemi = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fact_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.panel_devolucion = new System.Windows.Forms.Panel();
            this.cmd_cargarxml = new tormerix.sam_button();
            this.cmd_devolucion = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Descuento:", Location = new System.Drawing.Point(10, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_descuento
            // 
            this.txt_descuento.Name = "txt_descuento";
            this.txt_descuento.Location = new System.Drawing.Point(105, 48);
            this.txt_descuento.Size = new System.Drawing.Size(90, 20);
            this.txt_descuento.TabIndex = 0;
            this.txt_descuento.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_descuento);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Subtotal:", Location = new System.Drawing.Point(203, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_subtotal
            // 
            this.txt_subtotal.Name = "txt_subtotal";
            this.txt_subtotal.Location = new System.Drawing.Point(298, 48);
            this.txt_subtotal.Size = new System.Drawing.Size(90, 20);
            this.txt_subtotal.TabIndex = 1;
            this.txt_subtotal.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_subtotal);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Iva:", Location = new System.Drawing.Point(396, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_iva
            // 
            this.txt_iva.Name = "txt_iva";
            this.txt_iva.Location = new System.Drawing.Point(491, 48);
            this.txt_iva.Size = new System.Drawing.Size(90, 20);
            this.txt_iva.TabIndex = 2;
            this.txt_iva.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_iva);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Total nc:", Location = new System.Drawing.Point(589, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_total_nc
            // 
            this.txt_total_nc.Name = "txt_total_nc";
            this.txt_total_nc.Location = new System.Drawing.Point(684, 48);
            this.txt_total_nc.Size = new System.Drawing.Size(90, 20);
            this.txt_total_nc.TabIndex = 3;
            this.txt_total_nc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_total_nc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Iva paga:", Location = new System.Drawing.Point(10, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // combo_iva_paga
            // 
            this.combo_iva_paga.Name = "combo_iva_paga";
            this.combo_iva_paga.Location = new System.Drawing.Point(105, 72);
            this.combo_iva_paga.Size = new System.Drawing.Size(160, 20);
            this.combo_iva_paga.TabIndex = 4;
            this.combo_iva_paga.RowChange += this.combo_iva_paga_RowChange;
            this.combo_iva_paga.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.combo_iva_paga);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Contacto:", Location = new System.Drawing.Point(273, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_contacto
            // 
            this.txt_contacto.Name = "txt_contacto";
            this.txt_contacto.Location = new System.Drawing.Point(368, 72);
            this.txt_contacto.Size = new System.Drawing.Size(250, 20);
            this.txt_contacto.TabIndex = 5;
            this.txt_contacto.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_contacto);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Prof numero:", Location = new System.Drawing.Point(626, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_prof_numero
            // 
            this.txt_prof_numero.Name = "txt_prof_numero";
            this.txt_prof_numero.Location = new System.Drawing.Point(721, 72);
            this.txt_prof_numero.Size = new System.Drawing.Size(90, 20);
            this.txt_prof_numero.TabIndex = 6;
            this.txt_prof_numero.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_prof_numero);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Prof tipo:", Location = new System.Drawing.Point(10, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_prof_tipo
            // 
            this.txt_prof_tipo.Name = "txt_prof_tipo";
            this.txt_prof_tipo.Location = new System.Drawing.Point(105, 96);
            this.txt_prof_tipo.Size = new System.Drawing.Size(120, 20);
            this.txt_prof_tipo.TabIndex = 7;
            this.txt_prof_tipo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_prof_tipo);
            // 
            // cmd_cargarfactura
            // 
            this.cmd_cargarfactura.Name = "cmd_cargarfactura";
            this.cmd_cargarfactura.Location = new System.Drawing.Point(10, 8);
            this.cmd_cargarfactura.Size = new System.Drawing.Size(110, 24);
            this.cmd_cargarfactura.Text = "Cargarfactura";
            this.cmd_cargarfactura.TabIndex = 8;
            this.cmd_cargarfactura.Click += this.cmd_cargarfactura_Click;
            this.Controls.Add(this.cmd_cargarfactura);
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
            this.grid_detalle.Location = new System.Drawing.Point(10, 324);
            this.grid_detalle.Size = new System.Drawing.Size(980, 290);
            this.grid_detalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.TabIndex = 9;
            this.grid_detalle.AfterEdit += this.grid_detalle_AfterEdit;
            this.grid_detalle.CellChanged += this.grid_detalle_CellChanged;
            this.grid_detalle.KeyDown += this.grid_detalle_KeyDown;
            this.grid_detalle.Leave += this.grid_detalle_Leave;
            this.grid_detalle.Click += this.grid_detalle_Click;
            this.grid_detalle.SetupEditor += this.grid_detalle_SetupEditor;
            this.grid_detalle.BeforeSelChange += this.grid_detalle_BeforeSelChange;
            this.grid_detalle.AfterSelChange += this.grid_detalle_AfterSelChange;
            this.grid_detalle.StartEdit += this.grid_detalle_StartEdit;
            this.Controls.Add(this.grid_detalle);
            this.panel_devolucion.Controls.Add(new System.Windows.Forms.Label() { Text = "Devolucion total:", Location = new System.Drawing.Point(4, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_devolucion_total
            // 
            this.txt_devolucion_total.Name = "txt_devolucion_total";
            this.txt_devolucion_total.Location = new System.Drawing.Point(99, 4);
            this.txt_devolucion_total.Size = new System.Drawing.Size(90, 20);
            this.txt_devolucion_total.TabIndex = 10;
            this.txt_devolucion_total.KeyDown += this.EventoSimple_KeyDown;
            this.panel_devolucion.Controls.Add(this.txt_devolucion_total);
            this.panel_devolucion.Controls.Add(new System.Windows.Forms.Label() { Text = "Saldo:", Location = new System.Drawing.Point(197, 7), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_saldo
            // 
            this.txt_saldo.Name = "txt_saldo";
            this.txt_saldo.Location = new System.Drawing.Point(292, 4);
            this.txt_saldo.Size = new System.Drawing.Size(90, 20);
            this.txt_saldo.TabIndex = 11;
            this.txt_saldo.KeyDown += this.EventoSimple_KeyDown;
            this.panel_devolucion.Controls.Add(this.txt_saldo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Vendedor nombre:", Location = new System.Drawing.Point(233, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(328, 96);
            this.txt_vendedor_nombre.Size = new System.Drawing.Size(250, 20);
            this.txt_vendedor_nombre.TabIndex = 12;
            this.txt_vendedor_nombre.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_vendedor_nombre);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Cliente nombre:", Location = new System.Drawing.Point(586, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.Location = new System.Drawing.Point(681, 96);
            this.txt_cliente_nombre.Size = new System.Drawing.Size(250, 20);
            this.txt_cliente_nombre.TabIndex = 13;
            this.txt_cliente_nombre.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Cliente:", Location = new System.Drawing.Point(10, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_cliente
            // 
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.Location = new System.Drawing.Point(105, 120);
            this.txt_cliente.Size = new System.Drawing.Size(90, 20);
            this.txt_cliente.TabIndex = 14;
            this.txt_cliente.Validating += this.txt_cliente_Validating;
            this.txt_cliente.KeyDown += this.txt_cliente_KeyDown;
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Doc estab:", Location = new System.Drawing.Point(203, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_doc_estab
            // 
            this.txt_doc_estab.Name = "txt_doc_estab";
            this.txt_doc_estab.Location = new System.Drawing.Point(298, 120);
            this.txt_doc_estab.Size = new System.Drawing.Size(90, 20);
            this.txt_doc_estab.TabIndex = 15;
            this.txt_doc_estab.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_doc_estab);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Vendedor:", Location = new System.Drawing.Point(396, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_vendedor
            // 
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.Location = new System.Drawing.Point(491, 120);
            this.txt_vendedor.Size = new System.Drawing.Size(90, 20);
            this.txt_vendedor.TabIndex = 16;
            this.txt_vendedor.KeyDown += this.txt_vendedor_KeyDown;
            this.txt_vendedor.Validating += this.txt_vendedor_Validating;
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Doc ptoemi:", Location = new System.Drawing.Point(589, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_doc_ptoemi
            // 
            this.txt_doc_ptoemi.Name = "txt_doc_ptoemi";
            this.txt_doc_ptoemi.Location = new System.Drawing.Point(684, 120);
            this.txt_doc_ptoemi.Size = new System.Drawing.Size(90, 20);
            this.txt_doc_ptoemi.TabIndex = 17;
            this.txt_doc_ptoemi.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_doc_ptoemi);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Hora:", Location = new System.Drawing.Point(782, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_hora
            // 
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Location = new System.Drawing.Point(877, 120);
            this.txt_hora.Size = new System.Drawing.Size(95, 20);
            this.txt_hora.TabIndex = 18;
            this.txt_hora.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Doc secuencial:", Location = new System.Drawing.Point(10, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_doc_secuencial
            // 
            this.txt_doc_secuencial.Name = "txt_doc_secuencial";
            this.txt_doc_secuencial.Location = new System.Drawing.Point(105, 144);
            this.txt_doc_secuencial.Size = new System.Drawing.Size(90, 20);
            this.txt_doc_secuencial.TabIndex = 19;
            this.txt_doc_secuencial.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_doc_secuencial);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fecha:", Location = new System.Drawing.Point(203, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fecha
            // 
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Location = new System.Drawing.Point(298, 144);
            this.txt_fecha.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha.TabIndex = 20;
            this.txt_fecha.Validated += this.txt_fecha_Validated;
            this.txt_fecha.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Autorizacion:", Location = new System.Drawing.Point(401, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_autorizacion
            // 
            this.txt_autorizacion.Name = "txt_autorizacion";
            this.txt_autorizacion.Location = new System.Drawing.Point(496, 144);
            this.txt_autorizacion.Size = new System.Drawing.Size(250, 20);
            this.txt_autorizacion.TabIndex = 21;
            this.txt_autorizacion.KeyDown += this.txt_autorizacion_KeyDown;
            this.Controls.Add(this.txt_autorizacion);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Tipo:", Location = new System.Drawing.Point(754, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_tipo
            // 
            this.txt_tipo.Name = "txt_tipo";
            this.txt_tipo.Location = new System.Drawing.Point(849, 144);
            this.txt_tipo.Size = new System.Drawing.Size(120, 20);
            this.txt_tipo.TabIndex = 22;
            this.txt_tipo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_tipo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Numero:", Location = new System.Drawing.Point(10, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_numero
            // 
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.Location = new System.Drawing.Point(105, 168);
            this.txt_numero.Size = new System.Drawing.Size(90, 20);
            this.txt_numero.TabIndex = 23;
            this.txt_numero.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal:", Location = new System.Drawing.Point(203, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.Location = new System.Drawing.Point(298, 168);
            this.txt_sucursal.Size = new System.Drawing.Size(90, 20);
            this.txt_sucursal.TabIndex = 24;
            this.txt_sucursal.KeyDown += this.txt_sucursal_KeyDown;
            this.txt_sucursal.Validating += this.txt_sucursal_Validating;
            this.txt_sucursal.ValueChanged += this.txt_sucursal_ValueChanged;
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal desc:", Location = new System.Drawing.Point(396, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.Location = new System.Drawing.Point(491, 168);
            this.txt_sucursal_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_sucursal_desc.TabIndex = 25;
            this.txt_sucursal_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Bodega desc:", Location = new System.Drawing.Point(10, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_bodega_desc
            // 
            this.txt_bodega_desc.Name = "txt_bodega_desc";
            this.txt_bodega_desc.Location = new System.Drawing.Point(105, 192);
            this.txt_bodega_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_bodega_desc.TabIndex = 26;
            this.txt_bodega_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_bodega_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Bodega:", Location = new System.Drawing.Point(363, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_bodega
            // 
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.Location = new System.Drawing.Point(458, 192);
            this.txt_bodega.Size = new System.Drawing.Size(90, 20);
            this.txt_bodega.TabIndex = 27;
            this.txt_bodega.KeyDown += this.txt_bodega_KeyDown;
            this.txt_bodega.Validating += this.txt_bodega_Validating;
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Caja:", Location = new System.Drawing.Point(556, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_caja
            // 
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.Location = new System.Drawing.Point(651, 192);
            this.txt_caja.Size = new System.Drawing.Size(120, 20);
            this.txt_caja.TabIndex = 28;
            this.txt_caja.KeyDown += this.txt_caja_KeyDown;
            this.txt_caja.Validating += this.txt_caja_Validating;
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Caja desc:", Location = new System.Drawing.Point(10, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_caja_desc
            // 
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.Location = new System.Drawing.Point(105, 216);
            this.txt_caja_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_caja_desc.TabIndex = 29;
            this.txt_caja_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_caja_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Grupo desc:", Location = new System.Drawing.Point(363, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_grupo_desc
            // 
            this.txt_grupo_desc.Name = "txt_grupo_desc";
            this.txt_grupo_desc.Location = new System.Drawing.Point(458, 216);
            this.txt_grupo_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_grupo_desc.TabIndex = 30;
            this.txt_grupo_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_grupo_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Grupo:", Location = new System.Drawing.Point(716, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_grupo
            // 
            this.txt_grupo.Name = "txt_grupo";
            this.txt_grupo.Location = new System.Drawing.Point(811, 216);
            this.txt_grupo.Size = new System.Drawing.Size(90, 20);
            this.txt_grupo.TabIndex = 31;
            this.txt_grupo.KeyDown += this.txt_grupo_KeyDown;
            this.txt_grupo.Validating += this.txt_grupo_Validating;
            this.Controls.Add(this.txt_grupo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Prof suc:", Location = new System.Drawing.Point(10, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_prof_suc
            // 
            this.txt_prof_suc.Name = "txt_prof_suc";
            this.txt_prof_suc.Location = new System.Drawing.Point(105, 240);
            this.txt_prof_suc.Size = new System.Drawing.Size(90, 20);
            this.txt_prof_suc.TabIndex = 32;
            this.txt_prof_suc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_prof_suc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Motivo:", Location = new System.Drawing.Point(203, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // combo_motivo
            // 
            this.combo_motivo.Name = "combo_motivo";
            this.combo_motivo.Location = new System.Drawing.Point(298, 240);
            this.combo_motivo.Size = new System.Drawing.Size(160, 20);
            this.combo_motivo.TabIndex = 33;
            this.combo_motivo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.combo_motivo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fact fecha:", Location = new System.Drawing.Point(466, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fact_fecha
            // 
            this.txt_fact_fecha.Name = "txt_fact_fecha";
            this.txt_fact_fecha.Location = new System.Drawing.Point(561, 240);
            this.txt_fact_fecha.Size = new System.Drawing.Size(95, 20);
            this.txt_fact_fecha.TabIndex = 34;
            this.txt_fact_fecha.Validated += this.txt_fact_fecha_Validated;
            this.txt_fact_fecha.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fact_fecha);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fact estab:", Location = new System.Drawing.Point(664, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fact_estab
            // 
            this.txt_fact_estab.Name = "txt_fact_estab";
            this.txt_fact_estab.Location = new System.Drawing.Point(759, 240);
            this.txt_fact_estab.Size = new System.Drawing.Size(90, 20);
            this.txt_fact_estab.TabIndex = 35;
            this.txt_fact_estab.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fact_estab);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fact ptoemi:", Location = new System.Drawing.Point(10, 267), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fact_ptoemi
            // 
            this.txt_fact_ptoemi.Name = "txt_fact_ptoemi";
            this.txt_fact_ptoemi.Location = new System.Drawing.Point(105, 264);
            this.txt_fact_ptoemi.Size = new System.Drawing.Size(90, 20);
            this.txt_fact_ptoemi.TabIndex = 36;
            this.txt_fact_ptoemi.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fact_ptoemi);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fact secuencial:", Location = new System.Drawing.Point(203, 267), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fact_secuencial
            // 
            this.txt_fact_secuencial.Name = "txt_fact_secuencial";
            this.txt_fact_secuencial.Location = new System.Drawing.Point(298, 264);
            this.txt_fact_secuencial.Size = new System.Drawing.Size(90, 20);
            this.txt_fact_secuencial.TabIndex = 37;
            this.txt_fact_secuencial.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fact_secuencial);
            // 
            // panel_devolucion
            // 
            this.panel_devolucion.Name = "panel_devolucion";
            this.panel_devolucion.Location = new System.Drawing.Point(10, 288);
            this.panel_devolucion.Size = new System.Drawing.Size(980, 32);
            this.Controls.Add(this.panel_devolucion);
            // 
            // cmd_cargarxml
            // 
            this.cmd_cargarxml.Name = "cmd_cargarxml";
            this.cmd_cargarxml.Location = new System.Drawing.Point(124, 8);
            this.cmd_cargarxml.Size = new System.Drawing.Size(100, 32);
            this.cmd_cargarxml.Text = "Cargarxml";
            this.cmd_cargarxml.TabIndex = 38;
            this.cmd_cargarxml.Click += this.cmd_cargarxml_Click;
            this.Controls.Add(this.cmd_cargarxml);
            // 
            // cmd_devolucion
            // 
            this.cmd_devolucion.Name = "cmd_devolucion";
            this.cmd_devolucion.Location = new System.Drawing.Point(228, 8);
            this.cmd_devolucion.Size = new System.Drawing.Size(100, 32);
            this.cmd_devolucion.Text = "Devolucion";
            this.cmd_devolucion.TabIndex = 39;
            this.panel_devolucion.Controls.Add(this.cmd_devolucion);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Location = new System.Drawing.Point(332, 8);
            this.cmd_grabar.Size = new System.Drawing.Size(100, 32);
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.TabIndex = 40;
            this.cmd_grabar.Click += this.cmd_grabar_Click;
            this.Controls.Add(this.cmd_grabar);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Location = new System.Drawing.Point(436, 8);
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.TabIndex = 41;
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            this.Controls.Add(this.cmd_cancelar);
            // 
            // fact_trans_ncs_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 630);
            this.KeyPreview = true;
            this.Name = "fact_trans_ncs_data";
            this.Text = "Nota de crédito";
            this.Load += this.fact_trans_facturas_data_Load;
            this.FormClosed += this.fact_trans_facturas_data_FormClosed;
            this.FormClosing += this.fact_trans_facturas_data_FormClosing;
            this.KeyDown += this.fact_trans_facturas_data_KeyDown;
            this.Shown += this.fact_trans_facturas_data_Shown;
            this.ResumeLayout(false);
        }
    }
}
