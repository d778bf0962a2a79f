namespace sam3_api
{
    partial class fact_trans_actasentg_ver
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_actasentg_ver));
            this.txt_sucursal = new C1.Win.C1Input.C1TextBox();
            this.txt_numero = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega = new C1.Win.C1Input.C1TextBox();
            this.panel_totales = new System.Windows.Forms.Panel();
            this.txt_iva_paga = new C1.Win.C1Input.C1TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.txt_descuento = new C1.Win.C1Input.C1NumericEdit();
            this.C1Label2 = new C1.Win.C1Input.C1Label();
            this.txt_subtotal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_iva = new C1.Win.C1Input.C1NumericEdit();
            this.txt_total_factura = new C1.Win.C1Input.C1NumericEdit();
            this.txt_iva_prc = new C1.Win.C1Input.C1NumericEdit();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.txt_contacto = new C1.Win.C1Input.C1TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_cliente_doc = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente_tdoc = new C1.Win.C1Input.C1TextBox();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.label5 = new System.Windows.Forms.Label();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).BeginInit();
            this.panel_totales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva_paga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_factura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva_prc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_contacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_doc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_tdoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal.DateTimeInput = false;
            this.txt_sucursal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.Location = new System.Drawing.Point(91, 28);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 60;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NumericInput = false;
            this.txt_sucursal.ReadOnly = true;
            this.txt_sucursal.Size = new System.Drawing.Size(255, 20);
            this.txt_sucursal.TabIndex = 2;
            this.txt_sucursal.TabStop = false;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.TextDetached = true;
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.WordWrap = false;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(216, 254, 214);
            this.txt_numero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_numero.DateTimeInput = false;
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.Location = new System.Drawing.Point(91, 5);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 80;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NumericInput = false;
            this.txt_numero.ReadOnly = true;
            this.txt_numero.Size = new System.Drawing.Size(106, 20);
            this.txt_numero.TabIndex = 1;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextDetached = true;
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_numero.WordWrap = false;
            this.txt_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // txt_bodega
            // 
            this.txt_bodega.AcceptsEscape = false;
            this.txt_bodega.AutoSize = false;
            this.txt_bodega.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_bodega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_bodega.DateTimeInput = false;
            this.txt_bodega.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodega.Location = new System.Drawing.Point(91, 52);
            this.txt_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega.MaxLength = 60;
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.NumericInput = false;
            this.txt_bodega.ReadOnly = true;
            this.txt_bodega.Size = new System.Drawing.Size(255, 20);
            this.txt_bodega.TabIndex = 4;
            this.txt_bodega.TabStop = false;
            this.txt_bodega.Tag = null;
            this.txt_bodega.TextDetached = true;
            this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_bodega.WordWrap = false;
            this.txt_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // panel_totales
            // 
            this.panel_totales.Controls.Add(this.txt_iva_paga);
            this.panel_totales.Controls.Add(this.Label10);
            this.panel_totales.Controls.Add(this.txt_descuento);
            this.panel_totales.Controls.Add(this.C1Label2);
            this.panel_totales.Controls.Add(this.txt_subtotal);
            this.panel_totales.Controls.Add(this.txt_iva);
            this.panel_totales.Controls.Add(this.txt_total_factura);
            this.panel_totales.Controls.Add(this.txt_iva_prc);
            this.panel_totales.Controls.Add(this.Label11);
            this.panel_totales.Controls.Add(this.Label12);
            this.panel_totales.Location = new System.Drawing.Point(-1, 408);
            this.panel_totales.Margin = new System.Windows.Forms.Padding(2);
            this.panel_totales.Name = "panel_totales";
            this.panel_totales.Size = new System.Drawing.Size(930, 33);
            this.panel_totales.TabIndex = 364;
            // 
            // txt_iva_paga
            // 
            this.txt_iva_paga.AcceptsEscape = false;
            this.txt_iva_paga.AutoSize = false;
            this.txt_iva_paga.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_iva_paga.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_iva_paga.DateTimeInput = false;
            this.txt_iva_paga.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_iva_paga.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_iva_paga.Location = new System.Drawing.Point(485, 7);
            this.txt_iva_paga.Margin = new System.Windows.Forms.Padding(1);
            this.txt_iva_paga.MaxLength = 60;
            this.txt_iva_paga.Name = "txt_iva_paga";
            this.txt_iva_paga.NumericInput = false;
            this.txt_iva_paga.ReadOnly = true;
            this.txt_iva_paga.Size = new System.Drawing.Size(24, 20);
            this.txt_iva_paga.TabIndex = 28;
            this.txt_iva_paga.TabStop = false;
            this.txt_iva_paga.Tag = null;
            this.txt_iva_paga.TextDetached = true;
            this.txt_iva_paga.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_iva_paga.WordWrap = false;
            this.txt_iva_paga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Location = new System.Drawing.Point(8, 7);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(64, 20);
            this.Label10.TabIndex = 327;
            this.Label10.Text = "Subtotal:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_descuento
            // 
            this.txt_descuento.AcceptsEscape = false;
            this.txt_descuento.AutoSize = false;
            this.txt_descuento.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_descuento.CustomFormat = "0.00";
            this.txt_descuento.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descuento.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_descuento.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descuento.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_descuento.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descuento.Enabled = false;
            this.txt_descuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descuento.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descuento.Location = new System.Drawing.Point(275, 7);
            this.txt_descuento.Name = "txt_descuento";
            this.txt_descuento.NullText = "0";
            this.txt_descuento.ReadOnly = true;
            this.txt_descuento.Size = new System.Drawing.Size(95, 20);
            this.txt_descuento.TabIndex = 27;
            this.txt_descuento.TabStop = false;
            this.txt_descuento.Tag = null;
            this.txt_descuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descuento.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_descuento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descuento.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_descuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // C1Label2
            // 
            this.C1Label2.BackColor = System.Drawing.SystemColors.Control;
            this.C1Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label2.Location = new System.Drawing.Point(677, 4);
            this.C1Label2.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label2.Name = "C1Label2";
            this.C1Label2.Size = new System.Drawing.Size(98, 25);
            this.C1Label2.TabIndex = 185;
            this.C1Label2.Tag = null;
            this.C1Label2.Text = "Total Factura";
            this.C1Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.C1Label2.TextDetached = true;
            // 
            // txt_subtotal
            // 
            this.txt_subtotal.AcceptsEscape = false;
            this.txt_subtotal.AutoSize = false;
            this.txt_subtotal.BackColor = System.Drawing.Color.FromArgb(216, 254, 214);
            this.txt_subtotal.CustomFormat = "0.00";
            this.txt_subtotal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_subtotal.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_subtotal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_subtotal.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_subtotal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_subtotal.Enabled = false;
            this.txt_subtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_subtotal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_subtotal.Location = new System.Drawing.Point(76, 7);
            this.txt_subtotal.Name = "txt_subtotal";
            this.txt_subtotal.NullText = "0";
            this.txt_subtotal.ReadOnly = true;
            this.txt_subtotal.Size = new System.Drawing.Size(95, 20);
            this.txt_subtotal.TabIndex = 26;
            this.txt_subtotal.TabStop = false;
            this.txt_subtotal.Tag = null;
            this.txt_subtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_subtotal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_subtotal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_subtotal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_subtotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // txt_iva
            // 
            this.txt_iva.AcceptsEscape = false;
            this.txt_iva.AutoSize = false;
            this.txt_iva.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_iva.CustomFormat = "0.00";
            this.txt_iva.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_iva.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_iva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_iva.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_iva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_iva.Enabled = false;
            this.txt_iva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_iva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_iva.Location = new System.Drawing.Point(564, 7);
            this.txt_iva.Name = "txt_iva";
            this.txt_iva.NullText = "0";
            this.txt_iva.ReadOnly = true;
            this.txt_iva.Size = new System.Drawing.Size(86, 20);
            this.txt_iva.TabIndex = 30;
            this.txt_iva.TabStop = false;
            this.txt_iva.Tag = null;
            this.txt_iva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_iva.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_iva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_iva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_iva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // txt_total_factura
            // 
            this.txt_total_factura.AcceptsEscape = false;
            this.txt_total_factura.AutoSize = false;
            this.txt_total_factura.BackColor = System.Drawing.Color.FromArgb(216, 254, 214);
            this.txt_total_factura.CustomFormat = "0.00";
            this.txt_total_factura.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_factura.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_factura.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_factura.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_factura.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_factura.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_factura.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_factura.Enabled = false;
            this.txt_total_factura.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_factura.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_factura.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_factura.Location = new System.Drawing.Point(779, 3);
            this.txt_total_factura.Name = "txt_total_factura";
            this.txt_total_factura.NullText = "0";
            this.txt_total_factura.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.txt_total_factura.ReadOnly = true;
            this.txt_total_factura.Size = new System.Drawing.Size(146, 28);
            this.txt_total_factura.TabIndex = 31;
            this.txt_total_factura.TabStop = false;
            this.txt_total_factura.Tag = null;
            this.txt_total_factura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_factura.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_total_factura.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_total_factura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // txt_iva_prc
            // 
            this.txt_iva_prc.AcceptsEscape = false;
            this.txt_iva_prc.AutoSize = false;
            this.txt_iva_prc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_iva_prc.CustomFormat = "0.00";
            this.txt_iva_prc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_iva_prc.DisplayFormat.CustomFormat = "0.0\\%";
            this.txt_iva_prc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva_prc.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_iva_prc.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_iva_prc.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva_prc.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_iva_prc.Enabled = false;
            this.txt_iva_prc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_iva_prc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva_prc.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_iva_prc.Location = new System.Drawing.Point(515, 7);
            this.txt_iva_prc.Name = "txt_iva_prc";
            this.txt_iva_prc.NullText = "0";
            this.txt_iva_prc.ReadOnly = true;
            this.txt_iva_prc.Size = new System.Drawing.Size(46, 20);
            this.txt_iva_prc.TabIndex = 29;
            this.txt_iva_prc.TabStop = false;
            this.txt_iva_prc.Tag = null;
            this.txt_iva_prc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_iva_prc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_iva_prc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_iva_prc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_iva_prc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Location = new System.Drawing.Point(205, 7);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(66, 20);
            this.Label11.TabIndex = 328;
            this.Label11.Text = "Descuento:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Location = new System.Drawing.Point(428, 7);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(50, 20);
            this.Label12.TabIndex = 329;
            this.Label12.Text = "IVA:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_contacto
            // 
            this.txt_contacto.AcceptsEscape = false;
            this.txt_contacto.AutoSize = false;
            this.txt_contacto.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_contacto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_contacto.DateTimeInput = false;
            this.txt_contacto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_contacto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_contacto.Location = new System.Drawing.Point(91, 125);
            this.txt_contacto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_contacto.MaxLength = 60;
            this.txt_contacto.Name = "txt_contacto";
            this.txt_contacto.NumericInput = false;
            this.txt_contacto.ReadOnly = true;
            this.txt_contacto.Size = new System.Drawing.Size(498, 20);
            this.txt_contacto.TabIndex = 23;
            this.txt_contacto.TabStop = false;
            this.txt_contacto.Tag = null;
            this.txt_contacto.TextDetached = true;
            this.txt_contacto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_contacto.WordWrap = false;
            this.txt_contacto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // Label15
            // 
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.Location = new System.Drawing.Point(4, 125);
            this.Label15.Margin = new System.Windows.Forms.Padding(2);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(82, 20);
            this.Label15.TabIndex = 380;
            this.Label15.Text = "Información:";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(365, 53);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(51, 20);
            this.Label7.TabIndex = 376;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(4, 101);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(82, 20);
            this.Label4.TabIndex = 373;
            this.Label4.Text = "Vendedor:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(4, 76);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(82, 20);
            this.Label3.TabIndex = 372;
            this.Label3.Text = "Cliente:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(4, 52);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(82, 20);
            this.Label2.TabIndex = 371;
            this.Label2.Text = "Bodega:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(4, 5);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(82, 20);
            this.Label1.TabIndex = 370;
            this.Label1.Text = "# Transacción:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(883, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(47, 46);
            this.loadcircle.TabIndex = 369;
            this.loadcircle.TabStop = false;
            // 
            // txt_cliente_doc
            // 
            this.txt_cliente_doc.AcceptsEscape = false;
            this.txt_cliente_doc.AutoSize = false;
            this.txt_cliente_doc.BackColor = System.Drawing.Color.FromArgb(216, 254, 214);
            this.txt_cliente_doc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_doc.DateTimeInput = false;
            this.txt_cliente_doc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_doc.Enabled = false;
            this.txt_cliente_doc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_doc.Location = new System.Drawing.Point(612, 77);
            this.txt_cliente_doc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_doc.MaxLength = 80;
            this.txt_cliente_doc.Name = "txt_cliente_doc";
            this.txt_cliente_doc.NumericInput = false;
            this.txt_cliente_doc.ReadOnly = true;
            this.txt_cliente_doc.Size = new System.Drawing.Size(106, 20);
            this.txt_cliente_doc.TabIndex = 10;
            this.txt_cliente_doc.TabStop = false;
            this.txt_cliente_doc.Tag = null;
            this.txt_cliente_doc.TextDetached = true;
            this.txt_cliente_doc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_doc.WordWrap = false;
            this.txt_cliente_doc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // txt_cliente_tdoc
            // 
            this.txt_cliente_tdoc.AcceptsEscape = false;
            this.txt_cliente_tdoc.AutoSize = false;
            this.txt_cliente_tdoc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente_tdoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_tdoc.DateTimeInput = false;
            this.txt_cliente_tdoc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_tdoc.Enabled = false;
            this.txt_cliente_tdoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_tdoc.Location = new System.Drawing.Point(592, 77);
            this.txt_cliente_tdoc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_tdoc.MaxLength = 80;
            this.txt_cliente_tdoc.Name = "txt_cliente_tdoc";
            this.txt_cliente_tdoc.NumericInput = false;
            this.txt_cliente_tdoc.ReadOnly = true;
            this.txt_cliente_tdoc.Size = new System.Drawing.Size(18, 20);
            this.txt_cliente_tdoc.TabIndex = 9;
            this.txt_cliente_tdoc.TabStop = false;
            this.txt_cliente_tdoc.Tag = null;
            this.txt_cliente_tdoc.TextDetached = true;
            this.txt_cliente_tdoc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_tdoc.WordWrap = false;
            this.txt_cliente_tdoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.AcceptsEscape = false;
            this.txt_vendedor_nombre.AutoSize = false;
            this.txt_vendedor_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_vendedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_vendedor_nombre.DateTimeInput = false;
            this.txt_vendedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vendedor_nombre.Enabled = false;
            this.txt_vendedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(156, 101);
            this.txt_vendedor_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_vendedor_nombre.MaxLength = 240;
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.NumericInput = false;
            this.txt_vendedor_nombre.ReadOnly = true;
            this.txt_vendedor_nombre.Size = new System.Drawing.Size(433, 20);
            this.txt_vendedor_nombre.TabIndex = 14;
            this.txt_vendedor_nombre.TabStop = false;
            this.txt_vendedor_nombre.Tag = null;
            this.txt_vendedor_nombre.TextDetached = true;
            this.txt_vendedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_vendedor_nombre.WordWrap = false;
            this.txt_vendedor_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(156, 77);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(433, 20);
            this.txt_cliente_nombre.TabIndex = 8;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(216, 254, 214);
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(91, 77);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.ReadOnly = true;
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 7;
            this.txt_cliente.TabStop = false;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // txt_vendedor
            // 
            this.txt_vendedor.AcceptsEscape = false;
            this.txt_vendedor.AutoSize = false;
            this.txt_vendedor.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_vendedor.CustomFormat = "0";
            this.txt_vendedor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vendedor.DisplayFormat.CustomFormat = "0";
            this.txt_vendedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_vendedor.EditFormat.CustomFormat = "#########";
            this.txt_vendedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_vendedor.Location = new System.Drawing.Point(91, 101);
            this.txt_vendedor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_vendedor.MaxLength = 9;
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.NullText = "0";
            this.txt_vendedor.ReadOnly = true;
            this.txt_vendedor.Size = new System.Drawing.Size(61, 20);
            this.txt_vendedor.TabIndex = 13;
            this.txt_vendedor.TabStop = false;
            this.txt_vendedor.Tag = null;
            this.txt_vendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_vendedor.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_vendedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_vendedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_vendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // txt_hora
            // 
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = System.Drawing.Color.White;
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm";
            this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.EditFormat.CustomFormat = "HH:mm";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.EditMask = "##:##";
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(513, 53);
            this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.ReadOnly = true;
            this.txt_hora.Size = new System.Drawing.Size(46, 20);
            this.txt_hora.TabIndex = 6;
            this.txt_hora.TabStop = false;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.White;
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(420, 53);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.ReadOnly = true;
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 5;
            this.txt_fecha.TabStop = false;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlComun_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(743, 4);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(187, 21);
            this.C1Label13.TabIndex = 368;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Acta de entrega :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(4, 28);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 20);
            this.label5.TabIndex = 381;
            this.label5.Text = "Sucursal:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(4, 151);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_detalle.Size = new System.Drawing.Size(924, 258);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 0;
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.ForeColor = System.Drawing.Color.Transparent;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(5, 444);
            this.cmd_cerrar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(90, 34);
            this.cmd_cerrar.TabIndex = 1;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.UseVisualStyleBackColor = false;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // fact_trans_actasentg_ver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 482);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(this.panel_totales);
            this.Controls.Add(this.txt_contacto);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_cliente_doc);
            this.Controls.Add(this.txt_cliente_tdoc);
            this.Controls.Add(this.txt_vendedor_nombre);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_actasentg_ver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Acta de entrega";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_ver_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_ver_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_trans_facturas_ver_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).EndInit();
            this.panel_totales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva_paga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_factura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva_prc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_contacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_doc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_tdoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal C1.Win.C1Input.C1TextBox txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_numero;
        internal C1.Win.C1Input.C1TextBox txt_bodega;
        internal System.Windows.Forms.Panel panel_totales;
        internal C1.Win.C1Input.C1TextBox txt_iva_paga;
        internal System.Windows.Forms.Label Label10;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal C1.Win.C1Input.C1Label C1Label2;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_total_factura;
        internal C1.Win.C1Input.C1NumericEdit txt_iva_prc;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label12;
        internal C1.Win.C1Input.C1TextBox txt_contacto;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_cliente_doc;
        internal C1.Win.C1Input.C1TextBox txt_cliente_tdoc;
        internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        private tormerix.sam_button cmd_cerrar;
    }
}
