namespace sam3_api
{
    partial class fact_trans_ncs_loadxml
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_ncs_loadxml));
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_cliente_tdoc = new C1.Win.C1Input.C1TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_doc_ptoemi = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_estab = new C1.Win.C1Input.C1NumericEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.txt_doc_sec = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cliente_numero = new C1.Win.C1Input.C1NumericEdit();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.label_mod_auth = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_claveacceso = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente_documento = new C1.Win.C1Input.C1TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.txt_totalsinimp = new C1.Win.C1Input.C1NumericEdit();
            this.Label10 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_descuento = new C1.Win.C1Input.C1NumericEdit();
            this.label_saldo = new System.Windows.Forms.Label();
            this.txt_importetotal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_iva = new C1.Win.C1Input.C1NumericEdit();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_autorizacion = new C1.Win.C1Input.C1TextBox();
            this.txt_motivo = new C1.Win.C1Input.C1TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_sustento_doc = new C1.Win.C1Input.C1TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_sustento_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_sustento_cod = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_pegararchivo = new tormerix.sam_button();
            this.cmd_buscararchivo = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_tdoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_ptoemi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_sec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_claveacceso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalsinimp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_importetotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_autorizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sustento_doc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sustento_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sustento_cod)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(788, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(63, 56);
            this.loadcircle.TabIndex = 399;
            this.loadcircle.TabStop = false;
            // 
            // txt_cliente_tdoc
            // 
            this.txt_cliente_tdoc.AcceptsEscape = false;
            this.txt_cliente_tdoc.AutoSize = false;
            this.txt_cliente_tdoc.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            this.txt_cliente_tdoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_tdoc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_tdoc.Enabled = false;
            this.txt_cliente_tdoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_tdoc.Location = new System.Drawing.Point(723, 92);
            this.txt_cliente_tdoc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_tdoc.MaxLength = 20;
            this.txt_cliente_tdoc.Name = "txt_cliente_tdoc";
            this.txt_cliente_tdoc.NumericInput = false;
            this.txt_cliente_tdoc.Size = new System.Drawing.Size(20, 20);
            this.txt_cliente_tdoc.TabIndex = 23;
            this.txt_cliente_tdoc.Tag = null;
            this.txt_cliente_tdoc.TextDetached = true;
            this.txt_cliente_tdoc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_tdoc.WordWrap = false;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(6, 46);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(95, 20);
            this.Label8.TabIndex = 335;
            this.Label8.Text = "Documento:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_doc_ptoemi
            // 
            this.txt_doc_ptoemi.AcceptsEscape = false;
            this.txt_doc_ptoemi.AutoSize = false;
            this.txt_doc_ptoemi.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_doc_ptoemi.CustomFormat = "0.00";
            this.txt_doc_ptoemi.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_doc_ptoemi.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_doc_ptoemi.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_ptoemi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_ptoemi.EditFormat.CustomFormat = "000";
            this.txt_doc_ptoemi.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_ptoemi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_ptoemi.Enabled = false;
            this.txt_doc_ptoemi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_ptoemi.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_ptoemi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_ptoemi.Location = new System.Drawing.Point(136, 45);
            this.txt_doc_ptoemi.Margin = new System.Windows.Forms.Padding(2);
            this.txt_doc_ptoemi.MaxLength = 3;
            this.txt_doc_ptoemi.Name = "txt_doc_ptoemi";
            this.txt_doc_ptoemi.NullText = "0";
            this.txt_doc_ptoemi.Size = new System.Drawing.Size(26, 20);
            this.txt_doc_ptoemi.TabIndex = 5;
            this.txt_doc_ptoemi.Tag = null;
            this.txt_doc_ptoemi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_ptoemi.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_ptoemi.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_doc_ptoemi.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_ptoemi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_doc_estab
            // 
            this.txt_doc_estab.AcceptsEscape = false;
            this.txt_doc_estab.AutoSize = false;
            this.txt_doc_estab.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_doc_estab.CustomFormat = "0.00";
            this.txt_doc_estab.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_doc_estab.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_doc_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_estab.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_estab.EditFormat.CustomFormat = "000";
            this.txt_doc_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_estab.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_estab.Enabled = false;
            this.txt_doc_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_estab.Location = new System.Drawing.Point(105, 45);
            this.txt_doc_estab.Margin = new System.Windows.Forms.Padding(2);
            this.txt_doc_estab.MaxLength = 3;
            this.txt_doc_estab.Name = "txt_doc_estab";
            this.txt_doc_estab.NullText = "0";
            this.txt_doc_estab.Size = new System.Drawing.Size(27, 20);
            this.txt_doc_estab.TabIndex = 4;
            this.txt_doc_estab.Tag = null;
            this.txt_doc_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_estab.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_doc_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_estab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new System.Drawing.Point(647, 92);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(72, 20);
            this.Label7.TabIndex = 333;
            this.Label7.Text = "Documento:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_doc_sec
            // 
            this.txt_doc_sec.AcceptsEscape = false;
            this.txt_doc_sec.AutoSize = false;
            this.txt_doc_sec.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_doc_sec.CustomFormat = "0";
            this.txt_doc_sec.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_sec.DisplayFormat.CustomFormat = "0";
            this.txt_doc_sec.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_sec.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_sec.EditFormat.CustomFormat = "#########";
            this.txt_doc_sec.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_sec.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_sec.Enabled = false;
            this.txt_doc_sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_sec.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_sec.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_sec.Location = new System.Drawing.Point(167, 45);
            this.txt_doc_sec.Margin = new System.Windows.Forms.Padding(2);
            this.txt_doc_sec.MaxLength = 9;
            this.txt_doc_sec.Name = "txt_doc_sec";
            this.txt_doc_sec.NullText = "0";
            this.txt_doc_sec.Size = new System.Drawing.Size(76, 20);
            this.txt_doc_sec.TabIndex = 6;
            this.txt_doc_sec.Tag = null;
            this.txt_doc_sec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_sec.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_sec.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_doc_sec.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_sec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente_numero
            // 
            this.txt_cliente_numero.AcceptsEscape = false;
            this.txt_cliente_numero.AutoSize = false;
            this.txt_cliente_numero.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            this.txt_cliente_numero.CustomFormat = "0";
            this.txt_cliente_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_numero.DisplayFormat.CustomFormat = "0";
            this.txt_cliente_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente_numero.EditFormat.CustomFormat = "#########";
            this.txt_cliente_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente_numero.Enabled = false;
            this.txt_cliente_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente_numero.Location = new System.Drawing.Point(105, 92);
            this.txt_cliente_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_numero.MaxLength = 9;
            this.txt_cliente_numero.Name = "txt_cliente_numero";
            this.txt_cliente_numero.NullText = "0";
            this.txt_cliente_numero.Size = new System.Drawing.Size(60, 20);
            this.txt_cliente_numero.TabIndex = 20;
            this.txt_cliente_numero.TabStop = false;
            this.txt_cliente_numero.Tag = null;
            this.txt_cliente_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label4
            // 
            this.Label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(637, 378);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(107, 20);
            this.Label4.TabIndex = 389;
            this.Label4.Text = "IVA:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.Location = new System.Drawing.Point(6, 92);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(95, 20);
            this.Label6.TabIndex = 331;
            this.Label6.Text = "Cliente:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_mod_auth
            // 
            this.label_mod_auth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_mod_auth.Location = new System.Drawing.Point(6, 68);
            this.label_mod_auth.Margin = new System.Windows.Forms.Padding(2);
            this.label_mod_auth.Name = "label_mod_auth";
            this.label_mod_auth.Size = new System.Drawing.Size(95, 20);
            this.label_mod_auth.TabIndex = 369;
            this.label_mod_auth.Text = "Clave de acceso:";
            this.label_mod_auth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label18
            // 
            this.Label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label18.Location = new System.Drawing.Point(637, 354);
            this.Label18.Margin = new System.Windows.Forms.Padding(2);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(107, 20);
            this.Label18.TabIndex = 388;
            this.Label18.Text = "Descuento:";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(167, 92);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 120;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(459, 20);
            this.txt_cliente_nombre.TabIndex = 24;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_claveacceso
            // 
            this.txt_claveacceso.AcceptsEscape = false;
            this.txt_claveacceso.AutoSize = false;
            this.txt_claveacceso.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_claveacceso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_claveacceso.DateTimeInput = false;
            this.txt_claveacceso.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_claveacceso.Enabled = false;
            this.txt_claveacceso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_claveacceso.Location = new System.Drawing.Point(105, 68);
            this.txt_claveacceso.Margin = new System.Windows.Forms.Padding(2);
            this.txt_claveacceso.MaxLength = 49;
            this.txt_claveacceso.Name = "txt_claveacceso";
            this.txt_claveacceso.NumericInput = false;
            this.txt_claveacceso.Size = new System.Drawing.Size(319, 20);
            this.txt_claveacceso.TabIndex = 9;
            this.txt_claveacceso.Tag = null;
            this.txt_claveacceso.TextDetached = true;
            this.txt_claveacceso.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_claveacceso.WordWrap = false;
            this.txt_claveacceso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente_documento
            // 
            this.txt_cliente_documento.AcceptsEscape = false;
            this.txt_cliente_documento.AutoSize = false;
            this.txt_cliente_documento.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            this.txt_cliente_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_documento.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_documento.Enabled = false;
            this.txt_cliente_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_documento.Location = new System.Drawing.Point(748, 92);
            this.txt_cliente_documento.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_documento.MaxLength = 20;
            this.txt_cliente_documento.Name = "txt_cliente_documento";
            this.txt_cliente_documento.NumericInput = false;
            this.txt_cliente_documento.Size = new System.Drawing.Size(96, 20);
            this.txt_cliente_documento.TabIndex = 22;
            this.txt_cliente_documento.Tag = null;
            this.txt_cliente_documento.TextDetached = true;
            this.txt_cliente_documento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_documento.WordWrap = false;
            this.txt_cliente_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label17
            // 
            this.Label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Location = new System.Drawing.Point(637, 330);
            this.Label17.Margin = new System.Windows.Forms.Padding(2);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(107, 20);
            this.Label17.TabIndex = 387;
            this.Label17.Text = "Total sin impuesto:";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_totalsinimp
            // 
            this.txt_totalsinimp.AcceptsEscape = false;
            this.txt_totalsinimp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_totalsinimp.AutoSize = false;
            this.txt_totalsinimp.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_totalsinimp.CustomFormat = "0.00";
            this.txt_totalsinimp.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalsinimp.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalsinimp.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalsinimp.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalsinimp.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalsinimp.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalsinimp.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalsinimp.Enabled = false;
            this.txt_totalsinimp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totalsinimp.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalsinimp.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalsinimp.Location = new System.Drawing.Point(748, 330);
            this.txt_totalsinimp.Margin = new System.Windows.Forms.Padding(2);
            this.txt_totalsinimp.Name = "txt_totalsinimp";
            this.txt_totalsinimp.NullText = "0";
            this.txt_totalsinimp.ReadOnly = true;
            this.txt_totalsinimp.Size = new System.Drawing.Size(96, 20);
            this.txt_totalsinimp.TabIndex = 16;
            this.txt_totalsinimp.TabStop = false;
            this.txt_totalsinimp.Tag = null;
            this.txt_totalsinimp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalsinimp.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_totalsinimp.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totalsinimp.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_totalsinimp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Location = new System.Drawing.Point(442, 46);
            this.Label10.Margin = new System.Windows.Forms.Padding(2);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(79, 20);
            this.Label10.TabIndex = 373;
            this.Label10.Text = "Fecha:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(525, 45);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 8;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_descuento
            // 
            this.txt_descuento.AcceptsEscape = false;
            this.txt_descuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.txt_descuento.Location = new System.Drawing.Point(748, 354);
            this.txt_descuento.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descuento.Name = "txt_descuento";
            this.txt_descuento.NullText = "0";
            this.txt_descuento.ReadOnly = true;
            this.txt_descuento.Size = new System.Drawing.Size(96, 20);
            this.txt_descuento.TabIndex = 17;
            this.txt_descuento.TabStop = false;
            this.txt_descuento.Tag = null;
            this.txt_descuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descuento.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_descuento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descuento.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_descuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_saldo
            // 
            this.label_saldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldo.Location = new System.Drawing.Point(637, 402);
            this.label_saldo.Margin = new System.Windows.Forms.Padding(2);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new System.Drawing.Size(107, 20);
            this.label_saldo.TabIndex = 384;
            this.label_saldo.Text = "Importe Total:";
            this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_importetotal
            // 
            this.txt_importetotal.AcceptsEscape = false;
            this.txt_importetotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_importetotal.AutoSize = false;
            this.txt_importetotal.BackColor = System.Drawing.Color.Azure;
            this.txt_importetotal.CustomFormat = "0.00";
            this.txt_importetotal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_importetotal.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_importetotal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_importetotal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_importetotal.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_importetotal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_importetotal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_importetotal.Enabled = false;
            this.txt_importetotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_importetotal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_importetotal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_importetotal.Location = new System.Drawing.Point(748, 402);
            this.txt_importetotal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_importetotal.Name = "txt_importetotal";
            this.txt_importetotal.NullText = "0";
            this.txt_importetotal.ReadOnly = true;
            this.txt_importetotal.Size = new System.Drawing.Size(96, 20);
            this.txt_importetotal.TabIndex = 19;
            this.txt_importetotal.TabStop = false;
            this.txt_importetotal.Tag = null;
            this.txt_importetotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_importetotal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_importetotal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_importetotal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_importetotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_iva
            // 
            this.txt_iva.AcceptsEscape = false;
            this.txt_iva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.txt_iva.Location = new System.Drawing.Point(748, 378);
            this.txt_iva.Margin = new System.Windows.Forms.Padding(2);
            this.txt_iva.Name = "txt_iva";
            this.txt_iva.NullText = "0";
            this.txt_iva.ReadOnly = true;
            this.txt_iva.Size = new System.Drawing.Size(96, 20);
            this.txt_iva.TabIndex = 18;
            this.txt_iva.TabStop = false;
            this.txt_iva.Tag = null;
            this.txt_iva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_iva.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_iva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_iva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_iva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)(((((C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.CycleOnDoubleClick) | C1.Win.C1FlexGrid.EditFlags.MultiCheck) | C1.Win.C1FlexGrid.EditFlags.UseNumericEditor) | C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys)));
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(6, 119);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_detalle.Size = new System.Drawing.Size(842, 206);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 2;
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(442, 69);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 517;
            this.label1.Text = "Autorización:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_autorizacion
            // 
            this.txt_autorizacion.AcceptsEscape = false;
            this.txt_autorizacion.AutoSize = false;
            this.txt_autorizacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_autorizacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_autorizacion.DateTimeInput = false;
            this.txt_autorizacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_autorizacion.Enabled = false;
            this.txt_autorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_autorizacion.Location = new System.Drawing.Point(525, 69);
            this.txt_autorizacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_autorizacion.MaxLength = 49;
            this.txt_autorizacion.Name = "txt_autorizacion";
            this.txt_autorizacion.NumericInput = false;
            this.txt_autorizacion.Size = new System.Drawing.Size(319, 20);
            this.txt_autorizacion.TabIndex = 516;
            this.txt_autorizacion.Tag = null;
            this.txt_autorizacion.TextDetached = true;
            this.txt_autorizacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_autorizacion.WordWrap = false;
            // 
            // txt_motivo
            // 
            this.txt_motivo.AcceptsEscape = false;
            this.txt_motivo.AutoSize = false;
            this.txt_motivo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_motivo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_motivo.DateTimeInput = false;
            this.txt_motivo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_motivo.Enabled = false;
            this.txt_motivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_motivo.Location = new System.Drawing.Point(105, 329);
            this.txt_motivo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_motivo.MaxLength = 49;
            this.txt_motivo.Name = "txt_motivo";
            this.txt_motivo.NumericInput = false;
            this.txt_motivo.Size = new System.Drawing.Size(390, 20);
            this.txt_motivo.TabIndex = 518;
            this.txt_motivo.Tag = null;
            this.txt_motivo.TextDetached = true;
            this.txt_motivo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_motivo.WordWrap = false;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(6, 329);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 20);
            this.label2.TabIndex = 519;
            this.label2.Text = "Motivo:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sustento_doc
            // 
            this.txt_sustento_doc.AcceptsEscape = false;
            this.txt_sustento_doc.AutoSize = false;
            this.txt_sustento_doc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sustento_doc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sustento_doc.DateTimeInput = false;
            this.txt_sustento_doc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sustento_doc.Enabled = false;
            this.txt_sustento_doc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sustento_doc.Location = new System.Drawing.Point(137, 353);
            this.txt_sustento_doc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sustento_doc.MaxLength = 49;
            this.txt_sustento_doc.Name = "txt_sustento_doc";
            this.txt_sustento_doc.NumericInput = false;
            this.txt_sustento_doc.Size = new System.Drawing.Size(153, 20);
            this.txt_sustento_doc.TabIndex = 520;
            this.txt_sustento_doc.Tag = null;
            this.txt_sustento_doc.TextDetached = true;
            this.txt_sustento_doc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sustento_doc.WordWrap = false;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(6, 353);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 20);
            this.label3.TabIndex = 521;
            this.label3.Text = "Doc. sustento:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sustento_fecha
            // 
            this.txt_sustento_fecha.AutoSize = false;
            this.txt_sustento_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sustento_fecha.Calendar.DayNameLength = 1;
            this.txt_sustento_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sustento_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_sustento_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sustento_fecha.EditMask = "##/##/####";
            this.txt_sustento_fecha.Enabled = false;
            this.txt_sustento_fecha.ExitOnLastChar = true;
            this.txt_sustento_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sustento_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_sustento_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sustento_fecha.Location = new System.Drawing.Point(294, 353);
            this.txt_sustento_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sustento_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_sustento_fecha.Name = "txt_sustento_fecha";
            this.txt_sustento_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_sustento_fecha.TabIndex = 522;
            this.txt_sustento_fecha.Tag = null;
            this.txt_sustento_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sustento_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txt_sustento_cod
            // 
            this.txt_sustento_cod.AcceptsEscape = false;
            this.txt_sustento_cod.AutoSize = false;
            this.txt_sustento_cod.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sustento_cod.CustomFormat = "00";
            this.txt_sustento_cod.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sustento_cod.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sustento_cod.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sustento_cod.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sustento_cod.EditFormat.CustomFormat = "000";
            this.txt_sustento_cod.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sustento_cod.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sustento_cod.Enabled = false;
            this.txt_sustento_cod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sustento_cod.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sustento_cod.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sustento_cod.Location = new System.Drawing.Point(105, 353);
            this.txt_sustento_cod.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sustento_cod.MaxLength = 3;
            this.txt_sustento_cod.Name = "txt_sustento_cod";
            this.txt_sustento_cod.NullText = "0";
            this.txt_sustento_cod.Size = new System.Drawing.Size(28, 20);
            this.txt_sustento_cod.TabIndex = 523;
            this.txt_sustento_cod.Tag = null;
            this.txt_sustento_cod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sustento_cod.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sustento_cod.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sustento_cod.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.Enabled = false;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.check;
            this.cmd_ok.Location = new System.Drawing.Point(152, 389);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.ShortCut = "Enter";
            this.cmd_ok.Size = new System.Drawing.Size(102, 32);
            this.cmd_ok.TabIndex = 10;
            this.cmd_ok.Text = "Confirmar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(353, 389);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 11;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_pegararchivo
            // 
            this.cmd_pegararchivo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_pegararchivo.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_pegararchivo.FlatAppearance.BorderSize = 0;
            this.cmd_pegararchivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_pegararchivo.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_pegararchivo.Image = null;
            this.cmd_pegararchivo.ImageIcon = tormerix.SamIcon.paste;
            this.cmd_pegararchivo.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_pegararchivo.Location = new System.Drawing.Point(223, 5);
            this.cmd_pegararchivo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_pegararchivo.Name = "cmd_pegararchivo";
            this.cmd_pegararchivo.Size = new System.Drawing.Size(226, 25);
            this.cmd_pegararchivo.TabIndex = 1;
            this.cmd_pegararchivo.TabStop = false;
            this.cmd_pegararchivo.Text = "[F7] Pegar archivo desde papelera";
            this.cmd_pegararchivo.Click += new System.EventHandler(this.cmd_pegararchivo_Click);
            // 
            // cmd_buscararchivo
            // 
            this.cmd_buscararchivo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_buscararchivo.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_buscararchivo.FlatAppearance.BorderSize = 0;
            this.cmd_buscararchivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_buscararchivo.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_buscararchivo.Image = null;
            this.cmd_buscararchivo.ImageIcon = tormerix.SamIcon.files;
            this.cmd_buscararchivo.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_buscararchivo.Location = new System.Drawing.Point(6, 5);
            this.cmd_buscararchivo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_buscararchivo.Name = "cmd_buscararchivo";
            this.cmd_buscararchivo.Size = new System.Drawing.Size(214, 25);
            this.cmd_buscararchivo.TabIndex = 0;
            this.cmd_buscararchivo.TabStop = false;
            this.cmd_buscararchivo.Text = "[F6] Cargar archivo desde disco";
            this.cmd_buscararchivo.Click += new System.EventHandler(this.cmd_buscararchivo_Click);
            // 
            // fact_trans_ncs_loadxml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 429);
            this.Controls.Add(this.txt_sustento_cod);
            this.Controls.Add(this.txt_sustento_fecha);
            this.Controls.Add(this.txt_sustento_doc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_motivo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_autorizacion);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.txt_cliente_tdoc);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_pegararchivo);
            this.Controls.Add(this.cmd_buscararchivo);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.txt_cliente_numero);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_iva);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_cliente_documento);
            this.Controls.Add(this.txt_importetotal);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.txt_descuento);
            this.Controls.Add(this.txt_doc_ptoemi);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.txt_doc_estab);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txt_totalsinimp);
            this.Controls.Add(this.txt_doc_sec);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.txt_claveacceso);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.label_mod_auth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_ncs_loadxml";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cargar documento XML";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_loadxml_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_loadxml_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_loadxml_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_loadxml_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_tdoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_ptoemi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_sec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_claveacceso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalsinimp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_importetotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_autorizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sustento_doc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sustento_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sustento_cod)).EndInit();
            this.ResumeLayout(false);
        }

        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_ptoemi;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_estab;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_sec;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente_numero;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label label_mod_auth;
        internal System.Windows.Forms.Label Label18;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1TextBox txt_claveacceso;
        internal C1.Win.C1Input.C1TextBox txt_cliente_documento;
        internal System.Windows.Forms.Label Label17;
        internal C1.Win.C1Input.C1NumericEdit txt_totalsinimp;
        internal System.Windows.Forms.Label Label10;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal System.Windows.Forms.Label label_saldo;
        internal C1.Win.C1Input.C1NumericEdit txt_importetotal;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal C1.Win.C1Input.C1TextBox txt_cliente_tdoc;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_buscararchivo;
        private tormerix.sam_button cmd_pegararchivo;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal C1.Win.C1Input.C1TextBox txt_motivo;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1TextBox txt_sustento_doc;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1DateEdit txt_sustento_fecha;
        internal C1.Win.C1Input.C1NumericEdit txt_sustento_cod;
    }
}
