namespace sam3_api
{
    partial class fact_trans_proformas_ver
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_proformas_ver));
            this.txt_contacto = new C1.Win.C1Input.C1TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_cliente_doc = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente_tdoc = new C1.Win.C1Input.C1TextBox();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label_estado = new System.Windows.Forms.Label();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal2 = new C1.Win.C1Input.C1NumericEdit();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_formapago_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_formapago = new C1.Win.C1Input.C1NumericEdit();
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.txt_iva_paga = new C1.Win.C1Input.C1TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.txt_descuento = new C1.Win.C1Input.C1NumericEdit();
            this.C1Label2 = new C1.Win.C1Input.C1Label();
            this.txt_subtotal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_iva = new C1.Win.C1Input.C1NumericEdit();
            this.txt_total_factura = new C1.Win.C1Input.C1NumericEdit();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_diasvalidez = new C1.Win.C1Input.C1NumericEdit();
            this.label_vencimiento = new System.Windows.Forms.Label();
            this.txt_fechavalidez = new C1.Win.C1Input.C1DateEdit();
            this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_contacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_doc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_tdoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_formapago_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_formapago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva_paga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_factura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diasvalidez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechavalidez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).BeginInit();
            this.SuspendLayout();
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
            this.txt_contacto.Location = new System.Drawing.Point(536, 100);
            this.txt_contacto.Margin = new System.Windows.Forms.Padding(1);
            this.txt_contacto.MaxLength = 70;
            this.txt_contacto.Name = "txt_contacto";
            this.txt_contacto.NumericInput = false;
            this.txt_contacto.ReadOnly = true;
            this.txt_contacto.Size = new System.Drawing.Size(384, 20);
            this.txt_contacto.TabIndex = 15;
            this.txt_contacto.TabStop = false;
            this.txt_contacto.Tag = null;
            this.txt_contacto.TextDetached = true;
            this.txt_contacto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_contacto.WordWrap = false;
            this.txt_contacto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label15
            // 
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.Location = new System.Drawing.Point(4, 124);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(83, 20);
            this.Label15.TabIndex = 380;
            this.Label15.Text = "Observación:";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(452, 100);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(80, 20);
            this.Label14.TabIndex = 379;
            this.Label14.Text = "Atención a:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(452, 52);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(80, 20);
            this.Label8.TabIndex = 377;
            this.Label8.Text = "F./Plazo pago:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(452, 28);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(80, 20);
            this.Label7.TabIndex = 376;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(4, 100);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(83, 20);
            this.Label4.TabIndex = 373;
            this.Label4.Text = "Vendedor:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(4, 75);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(83, 20);
            this.Label3.TabIndex = 372;
            this.Label3.Text = "Cliente:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(4, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(83, 20);
            this.Label1.TabIndex = 370;
            this.Label1.Text = "# Transacción:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(933, 0);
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
            this.txt_cliente_doc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_doc.Location = new System.Drawing.Point(616, 76);
            this.txt_cliente_doc.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cliente_doc.MaxLength = 80;
            this.txt_cliente_doc.Name = "txt_cliente_doc";
            this.txt_cliente_doc.NumericInput = false;
            this.txt_cliente_doc.ReadOnly = true;
            this.txt_cliente_doc.Size = new System.Drawing.Size(106, 20);
            this.txt_cliente_doc.TabIndex = 12;
            this.txt_cliente_doc.TabStop = false;
            this.txt_cliente_doc.Tag = null;
            this.txt_cliente_doc.TextDetached = true;
            this.txt_cliente_doc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_doc.WordWrap = false;
            this.txt_cliente_doc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente_tdoc
            // 
            this.txt_cliente_tdoc.AcceptsEscape = false;
            this.txt_cliente_tdoc.AutoSize = false;
            this.txt_cliente_tdoc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente_tdoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_tdoc.DateTimeInput = false;
            this.txt_cliente_tdoc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_tdoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_tdoc.Location = new System.Drawing.Point(594, 76);
            this.txt_cliente_tdoc.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cliente_tdoc.MaxLength = 80;
            this.txt_cliente_tdoc.Name = "txt_cliente_tdoc";
            this.txt_cliente_tdoc.NumericInput = false;
            this.txt_cliente_tdoc.ReadOnly = true;
            this.txt_cliente_tdoc.Size = new System.Drawing.Size(18, 20);
            this.txt_cliente_tdoc.TabIndex = 11;
            this.txt_cliente_tdoc.TabStop = false;
            this.txt_cliente_tdoc.Tag = null;
            this.txt_cliente_tdoc.TextDetached = true;
            this.txt_cliente_tdoc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_tdoc.WordWrap = false;
            this.txt_cliente_tdoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.AcceptsEscape = false;
            this.txt_vendedor_nombre.AutoSize = false;
            this.txt_vendedor_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_vendedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_vendedor_nombre.DateTimeInput = false;
            this.txt_vendedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vendedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(157, 100);
            this.txt_vendedor_nombre.Margin = new System.Windows.Forms.Padding(1);
            this.txt_vendedor_nombre.MaxLength = 240;
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.NumericInput = false;
            this.txt_vendedor_nombre.ReadOnly = true;
            this.txt_vendedor_nombre.Size = new System.Drawing.Size(279, 20);
            this.txt_vendedor_nombre.TabIndex = 14;
            this.txt_vendedor_nombre.TabStop = false;
            this.txt_vendedor_nombre.Tag = null;
            this.txt_vendedor_nombre.TextDetached = true;
            this.txt_vendedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_vendedor_nombre.WordWrap = false;
            this.txt_vendedor_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(157, 76);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(433, 20);
            this.txt_cliente_nombre.TabIndex = 10;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(92, 76);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.ReadOnly = true;
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 9;
            this.txt_cliente.TabStop = false;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
            this.txt_vendedor.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_vendedor.EditFormat.CustomFormat = "#########";
            this.txt_vendedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_vendedor.Location = new System.Drawing.Point(92, 100);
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
            this.txt_vendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(536, 28);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.ReadOnly = true;
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 4;
            this.txt_fecha.TabStop = false;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(682, 2);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(248, 25);
            this.C1Label13.TabIndex = 368;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Consultando Proforma :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // label21
            // 
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label21.Location = new System.Drawing.Point(4, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(83, 20);
            this.label21.TabIndex = 384;
            this.label21.Text = "Sucursal:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_estado
            // 
            this.label_estado.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_estado.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label_estado.Location = new System.Drawing.Point(251, 0);
            this.label_estado.Margin = new System.Windows.Forms.Padding(2);
            this.label_estado.Name = "label_estado";
            this.label_estado.Size = new System.Drawing.Size(414, 24);
            this.label_estado.TabIndex = 392;
            this.label_estado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(135, 28);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(202, 20);
            this.txt_sucursal_desc.TabIndex = 3;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            this.txt_sucursal_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_sucursal2
            // 
            this.txt_sucursal2.AcceptsEscape = false;
            this.txt_sucursal2.AutoSize = false;
            this.txt_sucursal2.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sucursal2.CustomFormat = "0";
            this.txt_sucursal2.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal2.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal2.EditFormat.CustomFormat = "00";
            this.txt_sucursal2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal2.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal2.Location = new System.Drawing.Point(92, 28);
            this.txt_sucursal2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal2.MaxLength = 9;
            this.txt_sucursal2.Name = "txt_sucursal2";
            this.txt_sucursal2.NullText = "0";
            this.txt_sucursal2.ReadOnly = true;
            this.txt_sucursal2.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal2.TabIndex = 2;
            this.txt_sucursal2.TabStop = false;
            this.txt_sucursal2.Tag = null;
            this.txt_sucursal2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
            this.grid_detalle.Location = new System.Drawing.Point(5, 149);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_detalle.Size = new System.Drawing.Size(971, 268);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 17;
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
            this.grid_detalle.KeyPressEdit += new C1.Win.C1FlexGrid.KeyPressEditEventHandler(this.grid_detalle_KeyPressEdit);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(216, 254, 214);
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.EditFormat.CustomFormat = "#########";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(92, 5);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(32, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(216, 254, 214);
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_numero.DisplayFormat.CustomFormat = "0;0; ";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_numero.EditFormat.CustomFormat = "#########";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(127, 5);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.Size = new System.Drawing.Size(78, 20);
            this.txt_numero.TabIndex = 1;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_formapago_desc
            // 
            this.txt_formapago_desc.AcceptsEscape = false;
            this.txt_formapago_desc.AutoSize = false;
            this.txt_formapago_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_formapago_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_formapago_desc.DateTimeInput = false;
            this.txt_formapago_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_formapago_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_formapago_desc.Location = new System.Drawing.Point(565, 52);
            this.txt_formapago_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_formapago_desc.MaxLength = 240;
            this.txt_formapago_desc.Name = "txt_formapago_desc";
            this.txt_formapago_desc.NumericInput = false;
            this.txt_formapago_desc.ReadOnly = true;
            this.txt_formapago_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_formapago_desc.TabIndex = 8;
            this.txt_formapago_desc.TabStop = false;
            this.txt_formapago_desc.Tag = null;
            this.txt_formapago_desc.TextDetached = true;
            this.txt_formapago_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_formapago_desc.WordWrap = false;
            this.txt_formapago_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_formapago
            // 
            this.txt_formapago.AcceptsEscape = false;
            this.txt_formapago.AutoSize = false;
            this.txt_formapago.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_formapago.CustomFormat = "0";
            this.txt_formapago.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_formapago.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_formapago.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_formapago.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_formapago.EditFormat.CustomFormat = "00";
            this.txt_formapago.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_formapago.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_formapago.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_formapago.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_formapago.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_formapago.Location = new System.Drawing.Point(536, 52);
            this.txt_formapago.Margin = new System.Windows.Forms.Padding(2);
            this.txt_formapago.MaxLength = 9;
            this.txt_formapago.Name = "txt_formapago";
            this.txt_formapago.NullText = "0";
            this.txt_formapago.ReadOnly = true;
            this.txt_formapago.Size = new System.Drawing.Size(25, 20);
            this.txt_formapago.TabIndex = 7;
            this.txt_formapago.TabStop = false;
            this.txt_formapago.Tag = null;
            this.txt_formapago.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_formapago.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_formapago.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_formapago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_observacion
            // 
            this.txt_observacion.AcceptsEscape = false;
            this.txt_observacion.AutoSize = false;
            this.txt_observacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_observacion.DateTimeInput = false;
            this.txt_observacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_observacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_observacion.Location = new System.Drawing.Point(92, 124);
            this.txt_observacion.Margin = new System.Windows.Forms.Padding(1);
            this.txt_observacion.MaxLength = 120;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.NumericInput = false;
            this.txt_observacion.ReadOnly = true;
            this.txt_observacion.Size = new System.Drawing.Size(828, 20);
            this.txt_observacion.TabIndex = 16;
            this.txt_observacion.TabStop = false;
            this.txt_observacion.Tag = null;
            this.txt_observacion.TextDetached = true;
            this.txt_observacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_observacion.WordWrap = false;
            this.txt_observacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_iva_paga
            // 
            this.txt_iva_paga.AcceptsEscape = false;
            this.txt_iva_paga.AutoSize = false;
            this.txt_iva_paga.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_iva_paga.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_iva_paga.DateTimeInput = false;
            this.txt_iva_paga.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_iva_paga.Enabled = false;
            this.txt_iva_paga.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_iva_paga.Location = new System.Drawing.Point(528, 425);
            this.txt_iva_paga.Margin = new System.Windows.Forms.Padding(1);
            this.txt_iva_paga.MaxLength = 60;
            this.txt_iva_paga.Name = "txt_iva_paga";
            this.txt_iva_paga.NumericInput = false;
            this.txt_iva_paga.ReadOnly = true;
            this.txt_iva_paga.Size = new System.Drawing.Size(24, 20);
            this.txt_iva_paga.TabIndex = 18;
            this.txt_iva_paga.TabStop = false;
            this.txt_iva_paga.Tag = null;
            this.txt_iva_paga.TextDetached = true;
            this.txt_iva_paga.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_iva_paga.WordWrap = false;
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Location = new System.Drawing.Point(27, 425);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(64, 20);
            this.Label10.TabIndex = 431;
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
            this.txt_descuento.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_descuento.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_descuento.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_descuento.Enabled = false;
            this.txt_descuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descuento.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descuento.Location = new System.Drawing.Point(318, 425);
            this.txt_descuento.Name = "txt_descuento";
            this.txt_descuento.NullText = "0";
            this.txt_descuento.ReadOnly = true;
            this.txt_descuento.Size = new System.Drawing.Size(95, 20);
            this.txt_descuento.TabIndex = 18;
            this.txt_descuento.TabStop = false;
            this.txt_descuento.Tag = null;
            this.txt_descuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descuento.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_descuento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descuento.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // C1Label2
            // 
            this.C1Label2.BackColor = System.Drawing.SystemColors.Control;
            this.C1Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label2.Location = new System.Drawing.Point(723, 422);
            this.C1Label2.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label2.Name = "C1Label2";
            this.C1Label2.Size = new System.Drawing.Size(103, 25);
            this.C1Label2.TabIndex = 430;
            this.C1Label2.Tag = null;
            this.C1Label2.Text = "Total Proforma";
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
            this.txt_subtotal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_subtotal.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_subtotal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_subtotal.Enabled = false;
            this.txt_subtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_subtotal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_subtotal.Location = new System.Drawing.Point(95, 425);
            this.txt_subtotal.Name = "txt_subtotal";
            this.txt_subtotal.NullText = "0";
            this.txt_subtotal.ReadOnly = true;
            this.txt_subtotal.Size = new System.Drawing.Size(95, 20);
            this.txt_subtotal.TabIndex = 18;
            this.txt_subtotal.TabStop = false;
            this.txt_subtotal.Tag = null;
            this.txt_subtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_subtotal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_subtotal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_subtotal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.txt_iva.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_iva.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_iva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_iva.Enabled = false;
            this.txt_iva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_iva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_iva.Location = new System.Drawing.Point(556, 425);
            this.txt_iva.Name = "txt_iva";
            this.txt_iva.NullText = "0";
            this.txt_iva.ReadOnly = true;
            this.txt_iva.Size = new System.Drawing.Size(86, 20);
            this.txt_iva.TabIndex = 20;
            this.txt_iva.TabStop = false;
            this.txt_iva.Tag = null;
            this.txt_iva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_iva.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_iva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_iva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.txt_total_factura.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_total_factura.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_factura.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_factura.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_total_factura.Enabled = false;
            this.txt_total_factura.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_factura.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_factura.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_factura.Location = new System.Drawing.Point(830, 421);
            this.txt_total_factura.Name = "txt_total_factura";
            this.txt_total_factura.NullText = "0";
            this.txt_total_factura.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.txt_total_factura.ReadOnly = true;
            this.txt_total_factura.Size = new System.Drawing.Size(146, 28);
            this.txt_total_factura.TabIndex = 21;
            this.txt_total_factura.TabStop = false;
            this.txt_total_factura.Tag = null;
            this.txt_total_factura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_factura.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_total_factura.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Location = new System.Drawing.Point(248, 425);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(66, 20);
            this.Label11.TabIndex = 432;
            this.Label11.Text = "Descuento:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Location = new System.Drawing.Point(471, 425);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(50, 20);
            this.Label12.TabIndex = 433;
            this.Label12.Text = "IVA:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(592, 457);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(96, 20);
            this.Label2.TabIndex = 438;
            this.Label2.Text = "Días de validez:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_diasvalidez
            // 
            this.txt_diasvalidez.AcceptsEscape = false;
            this.txt_diasvalidez.AutoSize = false;
            this.txt_diasvalidez.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_diasvalidez.CustomFormat = "0";
            this.txt_diasvalidez.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_diasvalidez.DisplayFormat.CustomFormat = "0";
            this.txt_diasvalidez.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diasvalidez.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_diasvalidez.EditFormat.CustomFormat = "#########";
            this.txt_diasvalidez.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diasvalidez.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_diasvalidez.Enabled = false;
            this.txt_diasvalidez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_diasvalidez.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diasvalidez.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_diasvalidez.Location = new System.Drawing.Point(692, 457);
            this.txt_diasvalidez.MaxLength = 9;
            this.txt_diasvalidez.Name = "txt_diasvalidez";
            this.txt_diasvalidez.NullText = "0";
            this.txt_diasvalidez.Size = new System.Drawing.Size(38, 20);
            this.txt_diasvalidez.TabIndex = 22;
            this.txt_diasvalidez.Tag = null;
            this.txt_diasvalidez.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_diasvalidez.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_diasvalidez.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_diasvalidez.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label_vencimiento
            // 
            this.label_vencimiento.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_vencimiento.Location = new System.Drawing.Point(754, 458);
            this.label_vencimiento.Name = "label_vencimiento";
            this.label_vencimiento.Size = new System.Drawing.Size(139, 20);
            this.label_vencimiento.TabIndex = 436;
            this.label_vencimiento.Text = "Fecha validez proformar:";
            this.label_vencimiento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechavalidez
            // 
            this.txt_fechavalidez.AutoSize = false;
            this.txt_fechavalidez.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fechavalidez.Calendar.DayNameLength = 1;
            this.txt_fechavalidez.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fechavalidez.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechavalidez.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fechavalidez.Enabled = false;
            this.txt_fechavalidez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechavalidez.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fechavalidez.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechavalidez.Location = new System.Drawing.Point(896, 458);
            this.txt_fechavalidez.Name = "txt_fechavalidez";
            this.txt_fechavalidez.ReadOnly = true;
            this.txt_fechavalidez.Size = new System.Drawing.Size(80, 20);
            this.txt_fechavalidez.TabIndex = 23;
            this.txt_fechavalidez.TabStop = false;
            this.txt_fechavalidez.Tag = null;
            this.txt_fechavalidez.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechavalidez.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_bodega_desc
            // 
            this.txt_bodega_desc.AcceptsEscape = false;
            this.txt_bodega_desc.AutoSize = false;
            this.txt_bodega_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_bodega_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_bodega_desc.DateTimeInput = false;
            this.txt_bodega_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_bodega_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodega_desc.Location = new System.Drawing.Point(135, 52);
            this.txt_bodega_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega_desc.MaxLength = 240;
            this.txt_bodega_desc.Name = "txt_bodega_desc";
            this.txt_bodega_desc.NumericInput = false;
            this.txt_bodega_desc.ReadOnly = true;
            this.txt_bodega_desc.Size = new System.Drawing.Size(202, 20);
            this.txt_bodega_desc.TabIndex = 6;
            this.txt_bodega_desc.TabStop = false;
            this.txt_bodega_desc.Tag = null;
            this.txt_bodega_desc.TextDetached = true;
            this.txt_bodega_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_bodega_desc.WordWrap = false;
            // 
            // txt_bodega
            // 
            this.txt_bodega.AcceptsEscape = false;
            this.txt_bodega.AutoSize = false;
            this.txt_bodega.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_bodega.CustomFormat = "0";
            this.txt_bodega.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_bodega.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_bodega.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_bodega.EditFormat.CustomFormat = "00";
            this.txt_bodega.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodega.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_bodega.Location = new System.Drawing.Point(92, 52);
            this.txt_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega.MaxLength = 9;
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.NullText = "0";
            this.txt_bodega.ReadOnly = true;
            this.txt_bodega.Size = new System.Drawing.Size(39, 20);
            this.txt_bodega.TabIndex = 5;
            this.txt_bodega.TabStop = false;
            this.txt_bodega.Tag = null;
            this.txt_bodega.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_bodega.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(4, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 20);
            this.label5.TabIndex = 439;
            this.label5.Text = "Bodega:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(7, 450);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 0;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // fact_trans_proformas_ver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 487);
            this.Controls.Add(this.txt_bodega_desc);
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txt_diasvalidez);
            this.Controls.Add(this.label_vencimiento);
            this.Controls.Add(this.txt_fechavalidez);
            this.Controls.Add(this.txt_iva_paga);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txt_descuento);
            this.Controls.Add(this.C1Label2);
            this.Controls.Add(this.txt_subtotal);
            this.Controls.Add(this.txt_iva);
            this.Controls.Add(this.txt_total_factura);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.txt_formapago_desc);
            this.Controls.Add(this.txt_formapago);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal2);
            this.Controls.Add(this.label_estado);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_contacto);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_cliente_doc);
            this.Controls.Add(this.txt_cliente_tdoc);
            this.Controls.Add(this.txt_vendedor_nombre);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_proformas_ver";
            this.Text = "Consultando Proforma";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_ver_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_ver_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_trans_facturas_ver_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_contacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_doc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_tdoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_formapago_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_formapago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva_paga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_factura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diasvalidez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechavalidez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).EndInit();
            this.ResumeLayout(false);
        }

        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_contacto;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_cliente_doc;
        internal C1.Win.C1Input.C1TextBox txt_cliente_tdoc;
        internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.Label label_estado;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal2;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1TextBox txt_formapago_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_formapago;
        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal C1.Win.C1Input.C1TextBox txt_iva_paga;
        internal System.Windows.Forms.Label Label10;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal C1.Win.C1Input.C1Label C1Label2;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_total_factura;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1Input.C1NumericEdit txt_diasvalidez;
        internal System.Windows.Forms.Label label_vencimiento;
        internal C1.Win.C1Input.C1DateEdit txt_fechavalidez;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega;
        internal System.Windows.Forms.Label label5;
    }
}
