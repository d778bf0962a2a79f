namespace sam3_api
{
    partial class fact_trans_nds_data
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_nds_data));
            this.components = new System.ComponentModel.Container();
            this.txt_subtotal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_iva = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_total_nd = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cancelar = new tormerix.sam_button();
            this.combo_iva_paga = new C1.Win.C1List.C1Combo();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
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
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_caja = new C1.Win.C1Input.C1TextBox();
            this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_grupo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fact_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_fact_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fact_ptoemi = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fact_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Subtotal:", Location = new System.Drawing.Point(10, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_subtotal
            // 
            this.txt_subtotal.Name = "txt_subtotal";
            this.txt_subtotal.Location = new System.Drawing.Point(105, 48);
            this.txt_subtotal.Size = new System.Drawing.Size(90, 20);
            this.txt_subtotal.TabIndex = 0;
            this.txt_subtotal.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_subtotal);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Iva:", Location = new System.Drawing.Point(203, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_iva
            // 
            this.txt_iva.Name = "txt_iva";
            this.txt_iva.Location = new System.Drawing.Point(298, 48);
            this.txt_iva.Size = new System.Drawing.Size(90, 20);
            this.txt_iva.TabIndex = 1;
            this.txt_iva.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_iva);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Location = new System.Drawing.Point(10, 8);
            this.cmd_grabar.Size = new System.Drawing.Size(100, 32);
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.TabIndex = 2;
            this.cmd_grabar.Click += this.cmd_grabar_Click;
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Total nd:", Location = new System.Drawing.Point(396, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_total_nd
            // 
            this.txt_total_nd.Name = "txt_total_nd";
            this.txt_total_nd.Location = new System.Drawing.Point(491, 48);
            this.txt_total_nd.Size = new System.Drawing.Size(90, 20);
            this.txt_total_nd.TabIndex = 3;
            this.txt_total_nd.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_total_nd);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Location = new System.Drawing.Point(114, 8);
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.TabIndex = 4;
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Iva paga:", Location = new System.Drawing.Point(589, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // combo_iva_paga
            // 
            this.combo_iva_paga.Name = "combo_iva_paga";
            this.combo_iva_paga.Location = new System.Drawing.Point(684, 48);
            this.combo_iva_paga.Size = new System.Drawing.Size(160, 20);
            this.combo_iva_paga.TabIndex = 5;
            this.combo_iva_paga.RowChange += this.combo_iva_paga_RowChange;
            this.combo_iva_paga.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.combo_iva_paga);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Concepto:", Location = new System.Drawing.Point(10, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_concepto
            // 
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.Location = new System.Drawing.Point(105, 72);
            this.txt_concepto.Size = new System.Drawing.Size(250, 20);
            this.txt_concepto.TabIndex = 6;
            this.txt_concepto.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_concepto);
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
            this.grid_detalle.Location = new System.Drawing.Point(10, 240);
            this.grid_detalle.Size = new System.Drawing.Size(980, 374);
            this.grid_detalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.TabIndex = 7;
            this.grid_detalle.Click += this.grid_detalle_Click;
            this.grid_detalle.SetupEditor += this.grid_detalle_SetupEditor;
            this.grid_detalle.BeforeSelChange += this.grid_detalle_BeforeSelChange;
            this.grid_detalle.AfterSelChange += this.grid_detalle_AfterSelChange;
            this.grid_detalle.CellChanged += this.grid_detalle_CellChanged;
            this.grid_detalle.StartEdit += this.grid_detalle_StartEdit;
            this.grid_detalle.AfterEdit += this.grid_detalle_AfterEdit;
            this.grid_detalle.KeyDown += this.grid_detalle_KeyDown;
            this.grid_detalle.Leave += this.grid_detalle_Leave;
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Vendedor nombre:", Location = new System.Drawing.Point(363, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(458, 72);
            this.txt_vendedor_nombre.Size = new System.Drawing.Size(250, 20);
            this.txt_vendedor_nombre.TabIndex = 8;
            this.txt_vendedor_nombre.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_vendedor_nombre);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Cliente nombre:", Location = new System.Drawing.Point(10, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.Location = new System.Drawing.Point(105, 96);
            this.txt_cliente_nombre.Size = new System.Drawing.Size(250, 20);
            this.txt_cliente_nombre.TabIndex = 9;
            this.txt_cliente_nombre.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Cliente:", Location = new System.Drawing.Point(363, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_cliente
            // 
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.Location = new System.Drawing.Point(458, 96);
            this.txt_cliente.Size = new System.Drawing.Size(90, 20);
            this.txt_cliente.TabIndex = 10;
            this.txt_cliente.Validating += this.txt_cliente_Validating;
            this.txt_cliente.KeyDown += this.txt_cliente_KeyDown;
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Doc estab:", Location = new System.Drawing.Point(556, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_doc_estab
            // 
            this.txt_doc_estab.Name = "txt_doc_estab";
            this.txt_doc_estab.Location = new System.Drawing.Point(651, 96);
            this.txt_doc_estab.Size = new System.Drawing.Size(90, 20);
            this.txt_doc_estab.TabIndex = 11;
            this.txt_doc_estab.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_doc_estab);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Vendedor:", Location = new System.Drawing.Point(749, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_vendedor
            // 
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.Location = new System.Drawing.Point(844, 96);
            this.txt_vendedor.Size = new System.Drawing.Size(90, 20);
            this.txt_vendedor.TabIndex = 12;
            this.txt_vendedor.KeyDown += this.txt_vendedor_KeyDown;
            this.txt_vendedor.Validating += this.txt_vendedor_Validating;
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Doc ptoemi:", Location = new System.Drawing.Point(10, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_doc_ptoemi
            // 
            this.txt_doc_ptoemi.Name = "txt_doc_ptoemi";
            this.txt_doc_ptoemi.Location = new System.Drawing.Point(105, 120);
            this.txt_doc_ptoemi.Size = new System.Drawing.Size(90, 20);
            this.txt_doc_ptoemi.TabIndex = 13;
            this.txt_doc_ptoemi.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_doc_ptoemi);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Hora:", Location = new System.Drawing.Point(203, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_hora
            // 
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Location = new System.Drawing.Point(298, 120);
            this.txt_hora.Size = new System.Drawing.Size(95, 20);
            this.txt_hora.TabIndex = 14;
            this.txt_hora.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Doc secuencial:", Location = new System.Drawing.Point(401, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_doc_secuencial
            // 
            this.txt_doc_secuencial.Name = "txt_doc_secuencial";
            this.txt_doc_secuencial.Location = new System.Drawing.Point(496, 120);
            this.txt_doc_secuencial.Size = new System.Drawing.Size(90, 20);
            this.txt_doc_secuencial.TabIndex = 15;
            this.txt_doc_secuencial.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_doc_secuencial);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fecha:", Location = new System.Drawing.Point(594, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fecha
            // 
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Location = new System.Drawing.Point(689, 120);
            this.txt_fecha.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha.TabIndex = 16;
            this.txt_fecha.Validated += this.txt_fecha_Validated;
            this.txt_fecha.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Autorizacion:", Location = new System.Drawing.Point(10, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_autorizacion
            // 
            this.txt_autorizacion.Name = "txt_autorizacion";
            this.txt_autorizacion.Location = new System.Drawing.Point(105, 144);
            this.txt_autorizacion.Size = new System.Drawing.Size(250, 20);
            this.txt_autorizacion.TabIndex = 17;
            this.txt_autorizacion.KeyDown += this.txt_autorizacion_KeyDown;
            this.Controls.Add(this.txt_autorizacion);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Doc tipo:", Location = new System.Drawing.Point(363, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_doc_tipo
            // 
            this.txt_doc_tipo.Name = "txt_doc_tipo";
            this.txt_doc_tipo.Location = new System.Drawing.Point(458, 144);
            this.txt_doc_tipo.Size = new System.Drawing.Size(120, 20);
            this.txt_doc_tipo.TabIndex = 18;
            this.txt_doc_tipo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_doc_tipo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Tipo:", Location = new System.Drawing.Point(586, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_tipo
            // 
            this.txt_tipo.Name = "txt_tipo";
            this.txt_tipo.Location = new System.Drawing.Point(681, 144);
            this.txt_tipo.Size = new System.Drawing.Size(120, 20);
            this.txt_tipo.TabIndex = 19;
            this.txt_tipo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_tipo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Numero:", Location = new System.Drawing.Point(809, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_numero
            // 
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.Location = new System.Drawing.Point(904, 144);
            this.txt_numero.Size = new System.Drawing.Size(90, 20);
            this.txt_numero.TabIndex = 20;
            this.txt_numero.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal:", Location = new System.Drawing.Point(10, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.Location = new System.Drawing.Point(105, 168);
            this.txt_sucursal.Size = new System.Drawing.Size(90, 20);
            this.txt_sucursal.TabIndex = 21;
            this.txt_sucursal.KeyDown += this.txt_sucursal_KeyDown;
            this.txt_sucursal.Validating += this.txt_sucursal_Validating;
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal desc:", Location = new System.Drawing.Point(203, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.Location = new System.Drawing.Point(298, 168);
            this.txt_sucursal_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_sucursal_desc.TabIndex = 22;
            this.txt_sucursal_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Caja:", Location = new System.Drawing.Point(556, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_caja
            // 
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.Location = new System.Drawing.Point(651, 168);
            this.txt_caja.Size = new System.Drawing.Size(120, 20);
            this.txt_caja.TabIndex = 23;
            this.txt_caja.KeyDown += this.txt_caja_KeyDown;
            this.txt_caja.Validating += this.txt_caja_Validating;
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Caja desc:", Location = new System.Drawing.Point(10, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_caja_desc
            // 
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.Location = new System.Drawing.Point(105, 192);
            this.txt_caja_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_caja_desc.TabIndex = 24;
            this.txt_caja_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_caja_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Grupo desc:", Location = new System.Drawing.Point(363, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_grupo_desc
            // 
            this.txt_grupo_desc.Name = "txt_grupo_desc";
            this.txt_grupo_desc.Location = new System.Drawing.Point(458, 192);
            this.txt_grupo_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_grupo_desc.TabIndex = 25;
            this.txt_grupo_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_grupo_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Grupo:", Location = new System.Drawing.Point(716, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_grupo
            // 
            this.txt_grupo.Name = "txt_grupo";
            this.txt_grupo.Location = new System.Drawing.Point(811, 192);
            this.txt_grupo.Size = new System.Drawing.Size(90, 20);
            this.txt_grupo.TabIndex = 26;
            this.txt_grupo.KeyDown += this.txt_grupo_KeyDown;
            this.txt_grupo.Validating += this.txt_grupo_Validating;
            this.Controls.Add(this.txt_grupo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fact fecha:", Location = new System.Drawing.Point(10, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fact_fecha
            // 
            this.txt_fact_fecha.Name = "txt_fact_fecha";
            this.txt_fact_fecha.Location = new System.Drawing.Point(105, 216);
            this.txt_fact_fecha.Size = new System.Drawing.Size(95, 20);
            this.txt_fact_fecha.TabIndex = 27;
            this.txt_fact_fecha.Validated += this.txt_fact_fecha_Validated;
            this.txt_fact_fecha.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fact_fecha);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fact estab:", Location = new System.Drawing.Point(208, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fact_estab
            // 
            this.txt_fact_estab.Name = "txt_fact_estab";
            this.txt_fact_estab.Location = new System.Drawing.Point(303, 216);
            this.txt_fact_estab.Size = new System.Drawing.Size(90, 20);
            this.txt_fact_estab.TabIndex = 28;
            this.txt_fact_estab.KeyDown += this.factura_KeyDown;
            this.Controls.Add(this.txt_fact_estab);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fact ptoemi:", Location = new System.Drawing.Point(401, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fact_ptoemi
            // 
            this.txt_fact_ptoemi.Name = "txt_fact_ptoemi";
            this.txt_fact_ptoemi.Location = new System.Drawing.Point(496, 216);
            this.txt_fact_ptoemi.Size = new System.Drawing.Size(90, 20);
            this.txt_fact_ptoemi.TabIndex = 29;
            this.txt_fact_ptoemi.KeyDown += this.factura_KeyDown;
            this.Controls.Add(this.txt_fact_ptoemi);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fact secuencial:", Location = new System.Drawing.Point(594, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fact_secuencial
            // 
            this.txt_fact_secuencial.Name = "txt_fact_secuencial";
            this.txt_fact_secuencial.Location = new System.Drawing.Point(689, 216);
            this.txt_fact_secuencial.Size = new System.Drawing.Size(90, 20);
            this.txt_fact_secuencial.TabIndex = 30;
            this.txt_fact_secuencial.KeyDown += this.factura_KeyDown;
            this.txt_fact_secuencial.ValueChanged += this.txt_fact_secuencial_ValueChanged;
            this.Controls.Add(this.txt_fact_secuencial);
            // 
            // fact_trans_nds_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 630);
            this.KeyPreview = true;
            this.Name = "fact_trans_nds_data";
            this.Text = "Nota de débito";
            this.Load += this.fact_trans_facturas_data_Load;
            this.FormClosed += this.fact_trans_facturas_data_FormClosed;
            this.FormClosing += this.fact_trans_facturas_data_FormClosing;
            this.KeyDown += this.fact_trans_facturas_data_KeyDown;
            this.Shown += this.fact_trans_facturas_data_Shown;
            this.ResumeLayout(false);
        }
    }
}
