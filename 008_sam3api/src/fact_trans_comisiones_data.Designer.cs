namespace sam3_api
{
    partial class fact_trans_comisiones_data
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_comisiones_data));
            this.components = new System.ComponentModel.Container();
            this.txt_mes_ventas = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_tot_recibir = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_meta = new C1.Win.C1Input.C1NumericEdit();
            this.txt_costo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_utilidad = new C1.Win.C1Input.C1NumericEdit();
            this.label_ant2 = new System.Windows.Forms.Label();
            this.label_ant1 = new System.Windows.Forms.Label();
            this.label_ant3 = new System.Windows.Forms.Label();
            this.txt_mes_base = new C1.Win.C1Input.C1NumericEdit();
            this.txt_mes_comision = new C1.Win.C1Input.C1NumericEdit();
            this.txt_mes_meta_alcance = new C1.Win.C1Input.C1NumericEdit();
            this.txt_mes_recibir = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant4_recibir = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant4_meta_alcance = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant4_comision = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant4_base = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant3_recibir = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant3_meta_alcance = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant3_comision = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant3_base = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant2_recibir = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant2_meta_alcance = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant2_comision = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant2_base = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant1_recibir = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant1_meta_alcance = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant1_comision = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant1_base = new C1.Win.C1Input.C1NumericEdit();
            this.txt_tot_comision = new C1.Win.C1Input.C1NumericEdit();
            this.txt_tot_base = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_calcular = new System.Windows.Forms.Button();
            this.txt_ant1_meta_aplica = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant2_meta_aplica = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant3_meta_aplica = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant4_meta_aplica = new C1.Win.C1Input.C1NumericEdit();
            this.txt_mes_meta_aplica = new C1.Win.C1Input.C1NumericEdit();
            this.SuspendLayout();
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Mes ventas:", Location = new System.Drawing.Point(10, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_mes_ventas
            // 
            this.txt_mes_ventas.Name = "txt_mes_ventas";
            this.txt_mes_ventas.Location = new System.Drawing.Point(105, 48);
            this.txt_mes_ventas.Size = new System.Drawing.Size(90, 20);
            this.txt_mes_ventas.TabIndex = 0;
            this.txt_mes_ventas.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_mes_ventas);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Location = new System.Drawing.Point(10, 8);
            this.cmd_grabar.Size = new System.Drawing.Size(100, 32);
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.TabIndex = 1;
            this.cmd_grabar.Click += this.cmd_grabar_Click;
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Tot recibir:", Location = new System.Drawing.Point(203, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_tot_recibir
            // 
            this.txt_tot_recibir.Name = "txt_tot_recibir";
            this.txt_tot_recibir.Location = new System.Drawing.Point(298, 48);
            this.txt_tot_recibir.Size = new System.Drawing.Size(90, 20);
            this.txt_tot_recibir.TabIndex = 2;
            this.txt_tot_recibir.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_tot_recibir);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Location = new System.Drawing.Point(114, 8);
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.TabIndex = 3;
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Concepto:", Location = new System.Drawing.Point(396, 51), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_concepto
            // 
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.Location = new System.Drawing.Point(491, 48);
            this.txt_concepto.Size = new System.Drawing.Size(250, 20);
            this.txt_concepto.TabIndex = 4;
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
            this.grid_detalle.Location = new System.Drawing.Point(10, 288);
            this.grid_detalle.Size = new System.Drawing.Size(980, 326);
            this.grid_detalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.TabIndex = 5;
            this.grid_detalle.Click += this.grid_detalle_Click;
            this.grid_detalle.SetupEditor += this.grid_detalle_SetupEditor;
            this.grid_detalle.BeforeSelChange += this.grid_detalle_BeforeSelChange;
            this.grid_detalle.AfterSelChange += this.grid_detalle_AfterSelChange;
            this.grid_detalle.StartEdit += this.grid_detalle_StartEdit;
            this.grid_detalle.AfterEdit += this.grid_detalle_AfterEdit;
            this.grid_detalle.CellChanged += this.grid_detalle_CellChanged;
            this.grid_detalle.KeyDown += this.grid_detalle_KeyDown;
            this.grid_detalle.Leave += this.grid_detalle_Leave;
            this.grid_detalle.AfterScroll += this.grid_detalle_AfterScroll;
            this.grid_detalle.AfterRowColChange += this.grid_detalle_AfterRowColChange;
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Vendedor nombre:", Location = new System.Drawing.Point(10, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(105, 72);
            this.txt_vendedor_nombre.Size = new System.Drawing.Size(250, 20);
            this.txt_vendedor_nombre.TabIndex = 6;
            this.txt_vendedor_nombre.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_vendedor_nombre);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Vendedor:", Location = new System.Drawing.Point(363, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_vendedor
            // 
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.Location = new System.Drawing.Point(458, 72);
            this.txt_vendedor.Size = new System.Drawing.Size(90, 20);
            this.txt_vendedor.TabIndex = 7;
            this.txt_vendedor.KeyDown += this.txt_vendedor_KeyDown;
            this.txt_vendedor.Validating += this.txt_vendedor_Validating;
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Fecha:", Location = new System.Drawing.Point(556, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_fecha
            // 
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Location = new System.Drawing.Point(651, 72);
            this.txt_fecha.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha.TabIndex = 8;
            this.txt_fecha.Validating += this.txt_fecha_Validating;
            this.txt_fecha.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Numero:", Location = new System.Drawing.Point(754, 75), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_numero
            // 
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.Location = new System.Drawing.Point(849, 72);
            this.txt_numero.Size = new System.Drawing.Size(90, 20);
            this.txt_numero.TabIndex = 9;
            this.txt_numero.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal:", Location = new System.Drawing.Point(10, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.Location = new System.Drawing.Point(105, 96);
            this.txt_sucursal.Size = new System.Drawing.Size(90, 20);
            this.txt_sucursal.TabIndex = 10;
            this.txt_sucursal.KeyDown += this.txt_sucursal_KeyDown;
            this.txt_sucursal.Validating += this.txt_sucursal_Validating;
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Sucursal desc:", Location = new System.Drawing.Point(203, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.Location = new System.Drawing.Point(298, 96);
            this.txt_sucursal_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_sucursal_desc.TabIndex = 11;
            this.txt_sucursal_desc.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Meta:", Location = new System.Drawing.Point(556, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_meta
            // 
            this.txt_meta.Name = "txt_meta";
            this.txt_meta.Location = new System.Drawing.Point(651, 96);
            this.txt_meta.Size = new System.Drawing.Size(90, 20);
            this.txt_meta.TabIndex = 12;
            this.txt_meta.Validated += this.txt_meta_Validated;
            this.txt_meta.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_meta);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Costo:", Location = new System.Drawing.Point(749, 99), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_costo
            // 
            this.txt_costo.Name = "txt_costo";
            this.txt_costo.Location = new System.Drawing.Point(844, 96);
            this.txt_costo.Size = new System.Drawing.Size(90, 20);
            this.txt_costo.TabIndex = 13;
            this.txt_costo.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_costo);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Utilidad:", Location = new System.Drawing.Point(10, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_utilidad
            // 
            this.txt_utilidad.Name = "txt_utilidad";
            this.txt_utilidad.Location = new System.Drawing.Point(105, 120);
            this.txt_utilidad.Size = new System.Drawing.Size(90, 20);
            this.txt_utilidad.TabIndex = 14;
            this.txt_utilidad.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_utilidad);
            // 
            // label_ant2
            // 
            this.label_ant2.Name = "label_ant2";
            this.label_ant2.Location = new System.Drawing.Point(203, 120);
            this.label_ant2.Size = new System.Drawing.Size(150, 20);
            this.label_ant2.Text = "Ant2";
            this.Controls.Add(this.label_ant2);
            // 
            // label_ant1
            // 
            this.label_ant1.Name = "label_ant1";
            this.label_ant1.Location = new System.Drawing.Point(361, 120);
            this.label_ant1.Size = new System.Drawing.Size(150, 20);
            this.label_ant1.Text = "Ant1";
            this.Controls.Add(this.label_ant1);
            // 
            // label_ant3
            // 
            this.label_ant3.Name = "label_ant3";
            this.label_ant3.Location = new System.Drawing.Point(519, 120);
            this.label_ant3.Size = new System.Drawing.Size(150, 20);
            this.label_ant3.Text = "Ant3";
            this.Controls.Add(this.label_ant3);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Mes base:", Location = new System.Drawing.Point(677, 123), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_mes_base
            // 
            this.txt_mes_base.Name = "txt_mes_base";
            this.txt_mes_base.Location = new System.Drawing.Point(772, 120);
            this.txt_mes_base.Size = new System.Drawing.Size(90, 20);
            this.txt_mes_base.TabIndex = 15;
            this.txt_mes_base.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_mes_base);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Mes comision:", Location = new System.Drawing.Point(10, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_mes_comision
            // 
            this.txt_mes_comision.Name = "txt_mes_comision";
            this.txt_mes_comision.Location = new System.Drawing.Point(105, 144);
            this.txt_mes_comision.Size = new System.Drawing.Size(90, 20);
            this.txt_mes_comision.TabIndex = 16;
            this.txt_mes_comision.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_mes_comision);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Mes meta alcance:", Location = new System.Drawing.Point(203, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_mes_meta_alcance
            // 
            this.txt_mes_meta_alcance.Name = "txt_mes_meta_alcance";
            this.txt_mes_meta_alcance.Location = new System.Drawing.Point(298, 144);
            this.txt_mes_meta_alcance.Size = new System.Drawing.Size(90, 20);
            this.txt_mes_meta_alcance.TabIndex = 17;
            this.txt_mes_meta_alcance.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_mes_meta_alcance);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Mes recibir:", Location = new System.Drawing.Point(396, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_mes_recibir
            // 
            this.txt_mes_recibir.Name = "txt_mes_recibir";
            this.txt_mes_recibir.Location = new System.Drawing.Point(491, 144);
            this.txt_mes_recibir.Size = new System.Drawing.Size(90, 20);
            this.txt_mes_recibir.TabIndex = 18;
            this.txt_mes_recibir.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_mes_recibir);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant4 recibir:", Location = new System.Drawing.Point(589, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant4_recibir
            // 
            this.txt_ant4_recibir.Name = "txt_ant4_recibir";
            this.txt_ant4_recibir.Location = new System.Drawing.Point(684, 144);
            this.txt_ant4_recibir.Size = new System.Drawing.Size(90, 20);
            this.txt_ant4_recibir.TabIndex = 19;
            this.txt_ant4_recibir.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant4_recibir);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant4 meta alcance:", Location = new System.Drawing.Point(782, 147), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant4_meta_alcance
            // 
            this.txt_ant4_meta_alcance.Name = "txt_ant4_meta_alcance";
            this.txt_ant4_meta_alcance.Location = new System.Drawing.Point(877, 144);
            this.txt_ant4_meta_alcance.Size = new System.Drawing.Size(90, 20);
            this.txt_ant4_meta_alcance.TabIndex = 20;
            this.txt_ant4_meta_alcance.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant4_meta_alcance);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant4 comision:", Location = new System.Drawing.Point(10, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant4_comision
            // 
            this.txt_ant4_comision.Name = "txt_ant4_comision";
            this.txt_ant4_comision.Location = new System.Drawing.Point(105, 168);
            this.txt_ant4_comision.Size = new System.Drawing.Size(90, 20);
            this.txt_ant4_comision.TabIndex = 21;
            this.txt_ant4_comision.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant4_comision);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant4 base:", Location = new System.Drawing.Point(203, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant4_base
            // 
            this.txt_ant4_base.Name = "txt_ant4_base";
            this.txt_ant4_base.Location = new System.Drawing.Point(298, 168);
            this.txt_ant4_base.Size = new System.Drawing.Size(90, 20);
            this.txt_ant4_base.TabIndex = 22;
            this.txt_ant4_base.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant4_base);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant3 recibir:", Location = new System.Drawing.Point(396, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant3_recibir
            // 
            this.txt_ant3_recibir.Name = "txt_ant3_recibir";
            this.txt_ant3_recibir.Location = new System.Drawing.Point(491, 168);
            this.txt_ant3_recibir.Size = new System.Drawing.Size(90, 20);
            this.txt_ant3_recibir.TabIndex = 23;
            this.txt_ant3_recibir.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant3_recibir);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant3 meta alcance:", Location = new System.Drawing.Point(589, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant3_meta_alcance
            // 
            this.txt_ant3_meta_alcance.Name = "txt_ant3_meta_alcance";
            this.txt_ant3_meta_alcance.Location = new System.Drawing.Point(684, 168);
            this.txt_ant3_meta_alcance.Size = new System.Drawing.Size(90, 20);
            this.txt_ant3_meta_alcance.TabIndex = 24;
            this.txt_ant3_meta_alcance.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant3_meta_alcance);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant3 comision:", Location = new System.Drawing.Point(782, 171), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant3_comision
            // 
            this.txt_ant3_comision.Name = "txt_ant3_comision";
            this.txt_ant3_comision.Location = new System.Drawing.Point(877, 168);
            this.txt_ant3_comision.Size = new System.Drawing.Size(90, 20);
            this.txt_ant3_comision.TabIndex = 25;
            this.txt_ant3_comision.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant3_comision);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant3 base:", Location = new System.Drawing.Point(10, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant3_base
            // 
            this.txt_ant3_base.Name = "txt_ant3_base";
            this.txt_ant3_base.Location = new System.Drawing.Point(105, 192);
            this.txt_ant3_base.Size = new System.Drawing.Size(90, 20);
            this.txt_ant3_base.TabIndex = 26;
            this.txt_ant3_base.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant3_base);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant2 recibir:", Location = new System.Drawing.Point(203, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant2_recibir
            // 
            this.txt_ant2_recibir.Name = "txt_ant2_recibir";
            this.txt_ant2_recibir.Location = new System.Drawing.Point(298, 192);
            this.txt_ant2_recibir.Size = new System.Drawing.Size(90, 20);
            this.txt_ant2_recibir.TabIndex = 27;
            this.txt_ant2_recibir.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant2_recibir);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant2 meta alcance:", Location = new System.Drawing.Point(396, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant2_meta_alcance
            // 
            this.txt_ant2_meta_alcance.Name = "txt_ant2_meta_alcance";
            this.txt_ant2_meta_alcance.Location = new System.Drawing.Point(491, 192);
            this.txt_ant2_meta_alcance.Size = new System.Drawing.Size(90, 20);
            this.txt_ant2_meta_alcance.TabIndex = 28;
            this.txt_ant2_meta_alcance.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant2_meta_alcance);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant2 comision:", Location = new System.Drawing.Point(589, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant2_comision
            // 
            this.txt_ant2_comision.Name = "txt_ant2_comision";
            this.txt_ant2_comision.Location = new System.Drawing.Point(684, 192);
            this.txt_ant2_comision.Size = new System.Drawing.Size(90, 20);
            this.txt_ant2_comision.TabIndex = 29;
            this.txt_ant2_comision.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant2_comision);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant2 base:", Location = new System.Drawing.Point(782, 195), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant2_base
            // 
            this.txt_ant2_base.Name = "txt_ant2_base";
            this.txt_ant2_base.Location = new System.Drawing.Point(877, 192);
            this.txt_ant2_base.Size = new System.Drawing.Size(90, 20);
            this.txt_ant2_base.TabIndex = 30;
            this.txt_ant2_base.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant2_base);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant1 recibir:", Location = new System.Drawing.Point(10, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant1_recibir
            // 
            this.txt_ant1_recibir.Name = "txt_ant1_recibir";
            this.txt_ant1_recibir.Location = new System.Drawing.Point(105, 216);
            this.txt_ant1_recibir.Size = new System.Drawing.Size(90, 20);
            this.txt_ant1_recibir.TabIndex = 31;
            this.txt_ant1_recibir.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant1_recibir);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant1 meta alcance:", Location = new System.Drawing.Point(203, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant1_meta_alcance
            // 
            this.txt_ant1_meta_alcance.Name = "txt_ant1_meta_alcance";
            this.txt_ant1_meta_alcance.Location = new System.Drawing.Point(298, 216);
            this.txt_ant1_meta_alcance.Size = new System.Drawing.Size(90, 20);
            this.txt_ant1_meta_alcance.TabIndex = 32;
            this.txt_ant1_meta_alcance.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant1_meta_alcance);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant1 comision:", Location = new System.Drawing.Point(396, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant1_comision
            // 
            this.txt_ant1_comision.Name = "txt_ant1_comision";
            this.txt_ant1_comision.Location = new System.Drawing.Point(491, 216);
            this.txt_ant1_comision.Size = new System.Drawing.Size(90, 20);
            this.txt_ant1_comision.TabIndex = 33;
            this.txt_ant1_comision.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant1_comision);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant1 base:", Location = new System.Drawing.Point(589, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant1_base
            // 
            this.txt_ant1_base.Name = "txt_ant1_base";
            this.txt_ant1_base.Location = new System.Drawing.Point(684, 216);
            this.txt_ant1_base.Size = new System.Drawing.Size(90, 20);
            this.txt_ant1_base.TabIndex = 34;
            this.txt_ant1_base.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant1_base);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Tot comision:", Location = new System.Drawing.Point(782, 219), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_tot_comision
            // 
            this.txt_tot_comision.Name = "txt_tot_comision";
            this.txt_tot_comision.Location = new System.Drawing.Point(877, 216);
            this.txt_tot_comision.Size = new System.Drawing.Size(90, 20);
            this.txt_tot_comision.TabIndex = 35;
            this.txt_tot_comision.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_tot_comision);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Tot base:", Location = new System.Drawing.Point(10, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_tot_base
            // 
            this.txt_tot_base.Name = "txt_tot_base";
            this.txt_tot_base.Location = new System.Drawing.Point(105, 240);
            this.txt_tot_base.Size = new System.Drawing.Size(90, 20);
            this.txt_tot_base.TabIndex = 36;
            this.txt_tot_base.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_tot_base);
            // 
            // cmd_calcular
            // 
            this.cmd_calcular.Name = "cmd_calcular";
            this.cmd_calcular.Location = new System.Drawing.Point(218, 8);
            this.cmd_calcular.Size = new System.Drawing.Size(110, 24);
            this.cmd_calcular.Text = "Calcular";
            this.cmd_calcular.TabIndex = 37;
            this.cmd_calcular.Click += this.cmd_calcular_Click;
            this.Controls.Add(this.cmd_calcular);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant1 meta aplica:", Location = new System.Drawing.Point(203, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant1_meta_aplica
            // 
            this.txt_ant1_meta_aplica.Name = "txt_ant1_meta_aplica";
            this.txt_ant1_meta_aplica.Location = new System.Drawing.Point(298, 240);
            this.txt_ant1_meta_aplica.Size = new System.Drawing.Size(90, 20);
            this.txt_ant1_meta_aplica.TabIndex = 38;
            this.txt_ant1_meta_aplica.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant1_meta_aplica);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant2 meta aplica:", Location = new System.Drawing.Point(396, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant2_meta_aplica
            // 
            this.txt_ant2_meta_aplica.Name = "txt_ant2_meta_aplica";
            this.txt_ant2_meta_aplica.Location = new System.Drawing.Point(491, 240);
            this.txt_ant2_meta_aplica.Size = new System.Drawing.Size(90, 20);
            this.txt_ant2_meta_aplica.TabIndex = 39;
            this.txt_ant2_meta_aplica.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant2_meta_aplica);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant3 meta aplica:", Location = new System.Drawing.Point(589, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant3_meta_aplica
            // 
            this.txt_ant3_meta_aplica.Name = "txt_ant3_meta_aplica";
            this.txt_ant3_meta_aplica.Location = new System.Drawing.Point(684, 240);
            this.txt_ant3_meta_aplica.Size = new System.Drawing.Size(90, 20);
            this.txt_ant3_meta_aplica.TabIndex = 40;
            this.txt_ant3_meta_aplica.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant3_meta_aplica);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Ant4 meta aplica:", Location = new System.Drawing.Point(782, 243), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_ant4_meta_aplica
            // 
            this.txt_ant4_meta_aplica.Name = "txt_ant4_meta_aplica";
            this.txt_ant4_meta_aplica.Location = new System.Drawing.Point(877, 240);
            this.txt_ant4_meta_aplica.Size = new System.Drawing.Size(90, 20);
            this.txt_ant4_meta_aplica.TabIndex = 41;
            this.txt_ant4_meta_aplica.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_ant4_meta_aplica);
            this.Controls.Add(new System.Windows.Forms.Label() { Text = "Mes meta aplica:", Location = new System.Drawing.Point(10, 267), Size = new System.Drawing.Size(90, 17) });
            // 
            // txt_mes_meta_aplica
            // 
            this.txt_mes_meta_aplica.Name = "txt_mes_meta_aplica";
            this.txt_mes_meta_aplica.Location = new System.Drawing.Point(105, 264);
            this.txt_mes_meta_aplica.Size = new System.Drawing.Size(90, 20);
            this.txt_mes_meta_aplica.TabIndex = 42;
            this.txt_mes_meta_aplica.KeyDown += this.EventoSimple_KeyDown;
            this.Controls.Add(this.txt_mes_meta_aplica);
            // 
            // fact_trans_comisiones_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 630);
            this.KeyPreview = true;
            this.Name = "fact_trans_comisiones_data";
            this.Text = "Liquidación de comisiones";
            this.Load += this.fact_trans_facturas_data_Load;
            this.FormClosed += this.fact_trans_facturas_data_FormClosed;
            this.FormClosing += this.fact_trans_facturas_data_FormClosing;
            this.KeyDown += this.fact_trans_facturas_data_KeyDown;
            this.Shown += this.fact_trans_facturas_data_Shown;
            this.ResumeLayout(false);
        }
    }
}
