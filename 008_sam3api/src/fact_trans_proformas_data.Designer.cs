namespace sam3_api
{
    partial class fact_trans_proformas_data
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_proformas_data));
            this.components = new System.ComponentModel.Container();
            this.txt_descuento = new C1.Win.C1Input.C1NumericEdit();
            this.txt_subtotal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_iva = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_total_proforma = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cancelar = new tormerix.sam_button();
            this.combo_iva_paga = new C1.Win.C1List.C1Combo();
            this.txt_contacto = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_formapago_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_formapago = new C1.Win.C1Input.C1NumericEdit();
            this.txt_diasvalidez = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fechavalidez = new C1.Win.C1Input.C1DateEdit();
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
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
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Location = new System.Drawing.Point(10, 8);
            this.cmd_grabar.Size = new System.Drawing.Size(100, 32);
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.TabIndex = 3;
            this.cmd_grabar.Click += this.cmd_grabar_Click;
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Total proforma:", Location = new System.Drawing.Point(589, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_total_proforma
            // 
            this.txt_total_proforma.Name = "txt_total_proforma";
            this.txt_total_proforma.Location = new System.Drawing.Point(684, 48);
            this.txt_total_proforma.Size = new System.Drawing.Size(90, 20);
            this.txt_total_proforma.TabIndex = 4;
            this.txt_total_proforma.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_total_proforma);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Location = new System.Drawing.Point(114, 8);
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Iva paga:", Location = new System.Drawing.Point(10, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // combo_iva_paga
            // 
            this.combo_iva_paga.Name = "combo_iva_paga";
            this.combo_iva_paga.Location = new System.Drawing.Point(105, 72);
            this.combo_iva_paga.Size = new System.Drawing.Size(160, 20);
            this.combo_iva_paga.TabIndex = 6;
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
            this.txt_contacto.TabIndex = 7;
            this.txt_contacto.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_contacto);
            // 
            // loadcircle
            // 
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Location = new System.Drawing.Point(960, 8);
            this.loadcircle.Size = new System.Drawing.Size(32, 32);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Vendedor nombre:", Location = new System.Drawing.Point(626, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(721, 72);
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
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Vendedor:", Location = new System.Drawing.Point(556, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_vendedor
            // 
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.Location = new System.Drawing.Point(651, 96);
            this.txt_vendedor.Size = new System.Drawing.Size(90, 20);
            this.txt_vendedor.TabIndex = 11;
            this.txt_vendedor.KeyDown += this.txt_vendedor_KeyDown;
            this.txt_vendedor.Validating += this.txt_vendedor_Validating;
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fecha:", Location = new System.Drawing.Point(749, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fecha
            // 
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Location = new System.Drawing.Point(844, 96);
            this.txt_fecha.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha.TabIndex = 12;
            this.txt_fecha.Validating += this.txt_fecha_Validating;
            this.txt_fecha.Validated += this.txt_fecha_Validated;
            this.txt_fecha.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Numero:", Location = new System.Drawing.Point(10, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_numero
            // 
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.Location = new System.Drawing.Point(105, 120);
            this.txt_numero.Size = new System.Drawing.Size(90, 20);
            this.txt_numero.TabIndex = 13;
            this.txt_numero.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal:", Location = new System.Drawing.Point(203, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.Location = new System.Drawing.Point(298, 120);
            this.txt_sucursal.Size = new System.Drawing.Size(90, 20);
            this.txt_sucursal.TabIndex = 14;
            this.txt_sucursal.KeyDown += this.txt_sucursal_KeyDown;
            this.txt_sucursal.Validating += this.txt_sucursal_Validating;
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal desc:", Location = new System.Drawing.Point(396, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.Location = new System.Drawing.Point(491, 120);
            this.txt_sucursal_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_sucursal_desc.TabIndex = 15;
            this.txt_sucursal_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Formapago desc:", Location = new System.Drawing.Point(10, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_formapago_desc
            // 
            this.txt_formapago_desc.Name = "txt_formapago_desc";
            this.txt_formapago_desc.Location = new System.Drawing.Point(105, 144);
            this.txt_formapago_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_formapago_desc.TabIndex = 16;
            this.txt_formapago_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_formapago_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Formapago:", Location = new System.Drawing.Point(363, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_formapago
            // 
            this.txt_formapago.Name = "txt_formapago";
            this.txt_formapago.Location = new System.Drawing.Point(458, 144);
            this.txt_formapago.Size = new System.Drawing.Size(90, 20);
            this.txt_formapago.TabIndex = 17;
            this.txt_formapago.KeyDown += this.txt_formapago_KeyDown;
            this.Controls.Add(this.txt_formapago);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Diasvalidez:", Location = new System.Drawing.Point(556, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_diasvalidez
            // 
            this.txt_diasvalidez.Name = "txt_diasvalidez";
            this.txt_diasvalidez.Location = new System.Drawing.Point(651, 144);
            this.txt_diasvalidez.Size = new System.Drawing.Size(90, 20);
            this.txt_diasvalidez.TabIndex = 18;
            this.txt_diasvalidez.Validating += this.txt_diasvalidez_Validating;
            this.txt_diasvalidez.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_diasvalidez);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fechavalidez:", Location = new System.Drawing.Point(749, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fechavalidez
            // 
            this.txt_fechavalidez.Name = "txt_fechavalidez";
            this.txt_fechavalidez.Location = new System.Drawing.Point(844, 144);
            this.txt_fechavalidez.Size = new System.Drawing.Size(95, 20);
            this.txt_fechavalidez.TabIndex = 19;
            this.txt_fechavalidez.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fechavalidez);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Observacion:", Location = new System.Drawing.Point(10, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_observacion
            // 
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.Location = new System.Drawing.Point(105, 168);
            this.txt_observacion.Size = new System.Drawing.Size(250, 20);
            this.txt_observacion.TabIndex = 20;
            this.txt_observacion.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Bodega desc:", Location = new System.Drawing.Point(363, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_bodega_desc
            // 
            this.txt_bodega_desc.Name = "txt_bodega_desc";
            this.txt_bodega_desc.Location = new System.Drawing.Point(458, 168);
            this.txt_bodega_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_bodega_desc.TabIndex = 21;
            this.txt_bodega_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_bodega_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Bodega:", Location = new System.Drawing.Point(716, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_bodega
            // 
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.Location = new System.Drawing.Point(811, 168);
            this.txt_bodega.Size = new System.Drawing.Size(90, 20);
            this.txt_bodega.TabIndex = 22;
            this.txt_bodega.KeyDown += this.txt_bodega_KeyDown;
            this.txt_bodega.Validating += this.txt_bodega_Validating;
            this.Controls.Add(this.txt_bodega);
            // 
            // grid_detalle
            // 
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Location = new System.Drawing.Point(10, 192);
            this.grid_detalle.Size = new System.Drawing.Size(980, 422);
            this.grid_detalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.TabIndex = 23;
            this.grid_detalle.BeforeSelChange += this.grid_detalle_BeforeSelChange;
            this.grid_detalle.AfterSelChange += this.grid_detalle_AfterSelChange;
            this.grid_detalle.StartEdit += this.grid_detalle_StartEdit;
            this.grid_detalle.AfterEdit += this.grid_detalle_AfterEdit;
            this.grid_detalle.CellChanged += this.grid_detalle_CellChanged;
            this.grid_detalle.KeyDown += this.grid_detalle_KeyDown;
            this.grid_detalle.Leave += this.grid_detalle_Leave;
            this.grid_detalle.Click += this.grid_detalle_Click;
            this.grid_detalle.SetupEditor += this.grid_detalle_SetupEditor;
            this.Controls.Add(this.grid_detalle);
            // 
            // fact_trans_proformas_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 630);
            this.KeyPreview = true;
            this.Name = "fact_trans_proformas_data";
            this.Text = "Proforma";
            this.Load += this.fact_trans_facturas_data_Load;
            this.FormClosed += this.fact_trans_facturas_data_FormClosed;
            this.FormClosing += this.fact_trans_facturas_data_FormClosing;
            this.KeyDown += this.fact_trans_facturas_data_KeyDown;
            this.Shown += this.fact_trans_facturas_data_Shown;
            this.ResumeLayout(false);
        }
    }
}
