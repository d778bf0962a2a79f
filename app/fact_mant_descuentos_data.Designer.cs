namespace sam3_api
{
    partial class fact_mant_descuentos_data
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.fact_mant_descuentos_data));
            this.Label20 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.txt_fechafinal = new C1.Win.C1Input.C1DateEdit();
            this.txt_articulo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_fechainicio = new C1.Win.C1Input.C1DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_stockinicio = new C1.Win.C1Input.C1NumericEdit();
            this.txt_descuento1 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_descuento2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_descuento3 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_descuento4 = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechafinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechainicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockinicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            this.SuspendLayout();
            // 
            // Label20
            // 
            this.Label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label20.Location = new System.Drawing.Point(5, 107);
            this.Label20.Margin = new System.Windows.Forms.Padding(2);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(97, 20);
            this.Label20.TabIndex = 248;
            this.Label20.Text = "Fecha final:";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label17
            // 
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.Location = new System.Drawing.Point(270, 155);
            this.Label17.Margin = new System.Windows.Forms.Padding(2);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(97, 20);
            this.Label17.TabIndex = 245;
            this.Label17.Text = "%Desc. precio #4:";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label15
            // 
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.Location = new System.Drawing.Point(270, 131);
            this.Label15.Margin = new System.Windows.Forms.Padding(2);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(97, 20);
            this.Label15.TabIndex = 241;
            this.Label15.Text = "%Desc. precio #3:";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(5, 155);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(97, 20);
            this.Label8.TabIndex = 240;
            this.Label8.Text = "%Desc. precio #2:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(5, 131);
            this.Label9.Margin = new System.Windows.Forms.Padding(2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(97, 20);
            this.Label9.TabIndex = 239;
            this.Label9.Text = "%Desc. precio #1:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(5, 77);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(97, 20);
            this.Label4.TabIndex = 238;
            this.Label4.Text = "Fecha inicio:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(5, 54);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(97, 20);
            this.Label2.TabIndex = 237;
            this.Label2.Text = "Artículo:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(5, 6);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(97, 20);
            this.Label1.TabIndex = 236;
            this.Label1.Text = "Número:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.White;
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.EditFormat.CustomFormat = "#########";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(106, 6);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.Size = new System.Drawing.Size(70, 20);
            this.txt_numero.TabIndex = 0;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(347, 199);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 11;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(166, 199);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 10;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // txt_articulo
            // 
            this.txt_articulo.AcceptsEscape = false;
            this.txt_articulo.AutoSize = false;
            this.txt_articulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_articulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo.Enabled = false;
            this.txt_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo.Location = new System.Drawing.Point(106, 53);
            this.txt_articulo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_articulo.MaxLength = 20;
            this.txt_articulo.Name = "txt_articulo";
            this.txt_articulo.NumericInput = false;
            this.txt_articulo.Size = new System.Drawing.Size(137, 20);
            this.txt_articulo.TabIndex = 1;
            this.txt_articulo.Tag = null;
            this.txt_articulo.TextDetached = true;
            this.txt_articulo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_articulo.WordWrap = false;
            this.txt_articulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_articulo_KeyDown);
            this.txt_articulo.Validating += new System.ComponentModel.CancelEventHandler(this.txt_articulo_Validating);
            // 
            // txt_fechafinal
            // 
            this.txt_fechafinal.AutoSize = false;
            this.txt_fechafinal.BackColor = System.Drawing.Color.White;
            this.txt_fechafinal.Calendar.DayNameLength = 1;
            this.txt_fechafinal.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechafinal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechafinal.EditMask = "##/##/####";
            this.txt_fechafinal.ExitOnLastChar = true;
            this.txt_fechafinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechafinal.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechafinal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechafinal.Location = new System.Drawing.Point(106, 107);
            this.txt_fechafinal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechafinal.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechafinal.Name = "txt_fechafinal";
            this.txt_fechafinal.Size = new System.Drawing.Size(102, 20);
            this.txt_fechafinal.TabIndex = 5;
            this.txt_fechafinal.Tag = null;
            this.txt_fechafinal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechafinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_articulo_desc
            // 
            this.txt_articulo_desc.AcceptsEscape = false;
            this.txt_articulo_desc.AutoSize = false;
            this.txt_articulo_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_articulo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo_desc.DateTimeInput = false;
            this.txt_articulo_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo_desc.Enabled = false;
            this.txt_articulo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo_desc.Location = new System.Drawing.Point(247, 53);
            this.txt_articulo_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_articulo_desc.MaxLength = 120;
            this.txt_articulo_desc.Name = "txt_articulo_desc";
            this.txt_articulo_desc.NumericInput = false;
            this.txt_articulo_desc.Size = new System.Drawing.Size(365, 20);
            this.txt_articulo_desc.TabIndex = 2;
            this.txt_articulo_desc.Tag = null;
            this.txt_articulo_desc.TextDetached = true;
            this.txt_articulo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_articulo_desc.WordWrap = false;
            this.txt_articulo_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fechainicio
            // 
            this.txt_fechainicio.AutoSize = false;
            this.txt_fechainicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fechainicio.Calendar.DayNameLength = 1;
            this.txt_fechainicio.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fechainicio.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechainicio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechainicio.EditMask = "##/##/####";
            this.txt_fechainicio.Enabled = false;
            this.txt_fechainicio.ExitOnLastChar = true;
            this.txt_fechainicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechainicio.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechainicio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechainicio.Location = new System.Drawing.Point(106, 77);
            this.txt_fechainicio.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechainicio.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechainicio.Name = "txt_fechainicio";
            this.txt_fechainicio.Size = new System.Drawing.Size(102, 20);
            this.txt_fechainicio.TabIndex = 3;
            this.txt_fechainicio.Tag = null;
            this.txt_fechainicio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechainicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(270, 77);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 20);
            this.label3.TabIndex = 254;
            this.label3.Text = "Stock inicio:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_stockinicio
            // 
            this.txt_stockinicio.AcceptsEscape = false;
            this.txt_stockinicio.AutoSize = false;
            this.txt_stockinicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_stockinicio.CustomFormat = "0";
            this.txt_stockinicio.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_stockinicio.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_stockinicio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stockinicio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_stockinicio.EditFormat.CustomFormat = "###,##0.00";
            this.txt_stockinicio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stockinicio.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_stockinicio.Enabled = false;
            this.txt_stockinicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_stockinicio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_stockinicio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_stockinicio.Location = new System.Drawing.Point(370, 77);
            this.txt_stockinicio.Margin = new System.Windows.Forms.Padding(2);
            this.txt_stockinicio.MaxLength = 9;
            this.txt_stockinicio.Name = "txt_stockinicio";
            this.txt_stockinicio.NullText = "0";
            this.txt_stockinicio.Size = new System.Drawing.Size(80, 20);
            this.txt_stockinicio.TabIndex = 4;
            this.txt_stockinicio.Tag = null;
            this.txt_stockinicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_stockinicio.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_stockinicio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_stockinicio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_stockinicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // txt_descuento1
            // 
            this.txt_descuento1.AcceptsEscape = false;
            this.txt_descuento1.AutoSize = false;
            this.txt_descuento1.BackColor = System.Drawing.Color.White;
            this.txt_descuento1.CustomFormat = "0";
            this.txt_descuento1.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_descuento1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descuento1.EditFormat.CustomFormat = "###,##0.00";
            this.txt_descuento1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descuento1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descuento1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descuento1.Location = new System.Drawing.Point(106, 131);
            this.txt_descuento1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descuento1.MaxLength = 9;
            this.txt_descuento1.Name = "txt_descuento1";
            this.txt_descuento1.NullText = "0";
            this.txt_descuento1.Size = new System.Drawing.Size(60, 20);
            this.txt_descuento1.TabIndex = 6;
            this.txt_descuento1.Tag = null;
            this.txt_descuento1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descuento1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_descuento1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_descuento1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_descuento1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // txt_descuento2
            // 
            this.txt_descuento2.AcceptsEscape = false;
            this.txt_descuento2.AutoSize = false;
            this.txt_descuento2.BackColor = System.Drawing.Color.White;
            this.txt_descuento2.CustomFormat = "0";
            this.txt_descuento2.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_descuento2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descuento2.EditFormat.CustomFormat = "###,##0.00";
            this.txt_descuento2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descuento2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descuento2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descuento2.Location = new System.Drawing.Point(106, 155);
            this.txt_descuento2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descuento2.MaxLength = 9;
            this.txt_descuento2.Name = "txt_descuento2";
            this.txt_descuento2.NullText = "0";
            this.txt_descuento2.Size = new System.Drawing.Size(60, 20);
            this.txt_descuento2.TabIndex = 7;
            this.txt_descuento2.Tag = null;
            this.txt_descuento2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descuento2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_descuento2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_descuento2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_descuento2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // txt_descuento3
            // 
            this.txt_descuento3.AcceptsEscape = false;
            this.txt_descuento3.AutoSize = false;
            this.txt_descuento3.BackColor = System.Drawing.Color.White;
            this.txt_descuento3.CustomFormat = "0";
            this.txt_descuento3.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_descuento3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento3.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descuento3.EditFormat.CustomFormat = "###,##0.00";
            this.txt_descuento3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento3.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descuento3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descuento3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descuento3.Location = new System.Drawing.Point(371, 131);
            this.txt_descuento3.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descuento3.MaxLength = 9;
            this.txt_descuento3.Name = "txt_descuento3";
            this.txt_descuento3.NullText = "0";
            this.txt_descuento3.Size = new System.Drawing.Size(60, 20);
            this.txt_descuento3.TabIndex = 8;
            this.txt_descuento3.Tag = null;
            this.txt_descuento3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descuento3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_descuento3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_descuento3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_descuento3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // txt_descuento4
            // 
            this.txt_descuento4.AcceptsEscape = false;
            this.txt_descuento4.AutoSize = false;
            this.txt_descuento4.BackColor = System.Drawing.Color.White;
            this.txt_descuento4.CustomFormat = "0";
            this.txt_descuento4.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_descuento4.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento4.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descuento4.EditFormat.CustomFormat = "###,##0.00";
            this.txt_descuento4.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento4.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descuento4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descuento4.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento4.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descuento4.Location = new System.Drawing.Point(371, 155);
            this.txt_descuento4.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descuento4.MaxLength = 9;
            this.txt_descuento4.Name = "txt_descuento4";
            this.txt_descuento4.NullText = "0";
            this.txt_descuento4.Size = new System.Drawing.Size(60, 20);
            this.txt_descuento4.TabIndex = 9;
            this.txt_descuento4.Tag = null;
            this.txt_descuento4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descuento4.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_descuento4.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_descuento4.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_descuento4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(5, 30);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 20);
            this.label5.TabIndex = 256;
            this.label5.Text = "Cliente:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Enabled = false;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(106, 30);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(60, 20);
            this.txt_cliente.TabIndex = 255;
            this.txt_cliente.TabStop = false;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(170, 30);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 120;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(365, 20);
            this.txt_cliente_nombre.TabIndex = 257;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_nombre.WordWrap = false;
            // 
            // fact_mant_descuentos_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 239);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_descuento4);
            this.Controls.Add(this.txt_descuento3);
            this.Controls.Add(this.txt_descuento2);
            this.Controls.Add(this.txt_descuento1);
            this.Controls.Add(this.txt_stockinicio);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_fechainicio);
            this.Controls.Add(this.Label20);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.txt_articulo);
            this.Controls.Add(this.txt_fechafinal);
            this.Controls.Add(this.txt_articulo_desc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_mant_descuentos_data";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datos de descuento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxp_mant_proveedores_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxp_mant_proveedores_data_FormClosed);
            this.Load += new System.EventHandler(this.cxp_mant_proveedores_data_Load);
            this.Shown += new System.EventHandler(this.fact_mant_descuentos_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxp_mant_proveedores_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechafinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechainicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_stockinicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal C1.Win.C1Input.C1DateEdit txt_fechafinal;
        internal C1.Win.C1Input.C1TextBox txt_articulo_desc;
        internal C1.Win.C1Input.C1DateEdit txt_fechainicio;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1NumericEdit txt_stockinicio;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento1;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento2;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento3;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento4;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
    }
}
