namespace sam3_api
{
	partial class fact_mant_promociones_data
	{
		private System.ComponentModel.IContainer components;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_promociones_data));
			this.Label20 = new System.Windows.Forms.Label();
			this.label_valor1 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
			this.txt_articulo = new C1.Win.C1Input.C1TextBox();
			this.txt_fechafinal = new C1.Win.C1Input.C1DateEdit();
			this.txt_articulo_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_fechainicio = new C1.Win.C1Input.C1DateEdit();
			this.txt_montomin1 = new C1.Win.C1Input.C1NumericEdit();
			this.txt_valor1 = new C1.Win.C1Input.C1NumericEdit();
			this.cmd_grabar = new tormerix.sam_button();
			this.cmd_cerrar = new tormerix.sam_button();
			this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
			this.label6 = new System.Windows.Forms.Label();
			this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.switch_lunes = new tormerix.sam_switch();
			this.switch_martes = new tormerix.sam_switch();
			this.switch_jueves = new tormerix.sam_switch();
			this.switch_miercoles = new tormerix.sam_switch();
			this.switch_domingo = new tormerix.sam_switch();
			this.switch_sabado = new tormerix.sam_switch();
			this.switch_viernes = new tormerix.sam_switch();
			this.label5 = new System.Windows.Forms.Label();
			this.txt_marca_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_marca = new C1.Win.C1Input.C1NumericEdit();
			this.label11 = new System.Windows.Forms.Label();
			this.combo_beneficio = new C1.Win.C1List.C1Combo();
			this.txt_valor2 = new C1.Win.C1Input.C1NumericEdit();
			this.txt_montomin2 = new C1.Win.C1Input.C1NumericEdit();
			this.label_valor2 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.txt_valor3 = new C1.Win.C1Input.C1NumericEdit();
			this.txt_montomin3 = new C1.Win.C1Input.C1NumericEdit();
			this.label_valor3 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.txt_observaciones = new C1.Win.C1Input.C1TextBox();
			this.switch_activo = new tormerix.sam_switch();
			this.label17 = new System.Windows.Forms.Label();
			this.combo_tipopromo = new C1.Win.C1List.C1Combo();
			this.label12 = new System.Windows.Forms.Label();
			this.loadcircle = new tormerix.sam_spinner();
			this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.combo_producto = new C1.Win.C1List.C1Combo();
			this.sam_boton241 = new tormerix.sam_button();
			this.combo_inclusion = new C1.Win.C1List.C1Combo();
			((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fechafinal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_articulo_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fechainicio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_montomin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_marca_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_marca)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_beneficio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_montomin2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_montomin3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_observaciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tipopromo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_producto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_inclusion)).BeginInit();
			this.SuspendLayout();
			// 
			// Label20
			// 
			this.Label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label20.Location = new System.Drawing.Point(291, 173);
			this.Label20.Margin = new System.Windows.Forms.Padding(2);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(97, 20);
			this.Label20.TabIndex = 248;
			this.Label20.Text = "Fecha final:";
			this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_valor1
			// 
			this.label_valor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_valor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_valor1.Location = new System.Drawing.Point(529, 235);
			this.label_valor1.Margin = new System.Windows.Forms.Padding(2);
			this.label_valor1.Name = "label_valor1";
			this.label_valor1.Size = new System.Drawing.Size(97, 20);
			this.label_valor1.TabIndex = 241;
			this.label_valor1.Text = "Valor:";
			this.label_valor1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label9
			// 
			this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label9.Location = new System.Drawing.Point(258, 236);
			this.Label9.Margin = new System.Windows.Forms.Padding(2);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(155, 20);
			this.Label9.TabIndex = 239;
			this.Label9.Text = "Monto mínimo para aplicar #1:";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.Location = new System.Drawing.Point(4, 174);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(97, 20);
			this.Label4.TabIndex = 238;
			this.Label4.Text = "Fecha inicial:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label1
			// 
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.Location = new System.Drawing.Point(4, 5);
			this.Label1.Margin = new System.Windows.Forms.Padding(2);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(97, 20);
			this.Label1.TabIndex = 236;
			this.Label1.Text = "Número ID:";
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
			this.txt_numero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_numero.EditFormat.CustomFormat = "#########";
			this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_numero.Enabled = false;
			this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_numero.Location = new System.Drawing.Point(106, 5);
			this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
			this.txt_numero.MaxLength = 9;
			this.txt_numero.Name = "txt_numero";
			this.txt_numero.NullText = "0";
			this.txt_numero.Size = new System.Drawing.Size(60, 20);
			this.txt_numero.TabIndex = 0;
			this.txt_numero.TabStop = false;
			this.txt_numero.Tag = null;
			this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_articulo
			// 
			this.txt_articulo.AcceptsEscape = false;
			this.txt_articulo.AutoSize = false;
			this.txt_articulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_articulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_articulo.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_articulo.Location = new System.Drawing.Point(210, 30);
			this.txt_articulo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_articulo.MaxLength = 20;
			this.txt_articulo.Name = "txt_articulo";
			this.txt_articulo.NumericInput = false;
			this.txt_articulo.Size = new System.Drawing.Size(137, 20);
			this.txt_articulo.TabIndex = 6;
			this.txt_articulo.Tag = null;
			this.txt_articulo.TextDetached = true;
			this.txt_articulo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_articulo.Visible = false;
			this.txt_articulo.WordWrap = false;
			this.txt_articulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_articulo_KeyDown);
			this.txt_articulo.Validating += new System.ComponentModel.CancelEventHandler(this.txt_articulo_Validating);
			// 
			// txt_fechafinal
			// 
			this.txt_fechafinal.AutoSize = false;
			this.txt_fechafinal.BackColor = System.Drawing.Color.White;
			this.txt_fechafinal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(103)))), ((int)(((byte)(103)))));
			this.txt_fechafinal.Calendar.DayNameLength = 1;
			this.txt_fechafinal.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fechafinal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_fechafinal.EditFormat.EmptyAsNull = false;
			this.txt_fechafinal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_fechafinal.EditMask = "##/##/####";
			this.txt_fechafinal.EmptyAsNull = true;
			this.txt_fechafinal.ExitOnLastChar = true;
			this.txt_fechafinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fechafinal.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fechafinal.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fechafinal.Location = new System.Drawing.Point(392, 173);
			this.txt_fechafinal.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fechafinal.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fechafinal.Name = "txt_fechafinal";
			this.txt_fechafinal.Size = new System.Drawing.Size(102, 20);
			this.txt_fechafinal.TabIndex = 12;
			this.txt_fechafinal.Tag = null;
			this.txt_fechafinal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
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
			this.txt_articulo_desc.Location = new System.Drawing.Point(351, 30);
			this.txt_articulo_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_articulo_desc.MaxLength = 120;
			this.txt_articulo_desc.Name = "txt_articulo_desc";
			this.txt_articulo_desc.NumericInput = false;
			this.txt_articulo_desc.Size = new System.Drawing.Size(292, 20);
			this.txt_articulo_desc.TabIndex = 6;
			this.txt_articulo_desc.Tag = null;
			this.txt_articulo_desc.TextDetached = true;
			this.txt_articulo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_articulo_desc.Visible = false;
			this.txt_articulo_desc.WordWrap = false;
			this.txt_articulo_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_fechainicio
			// 
			this.txt_fechainicio.AutoSize = false;
			this.txt_fechainicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_fechainicio.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(103)))), ((int)(((byte)(103)))));
			this.txt_fechainicio.Calendar.DayNameLength = 1;
			this.txt_fechainicio.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(103)))), ((int)(((byte)(103)))));
			this.txt_fechainicio.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fechainicio.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_fechainicio.EditMask = "##/##/####";
			this.txt_fechainicio.Enabled = false;
			this.txt_fechainicio.ExitOnLastChar = true;
			this.txt_fechainicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fechainicio.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fechainicio.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fechainicio.Location = new System.Drawing.Point(106, 174);
			this.txt_fechainicio.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fechainicio.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fechainicio.Name = "txt_fechainicio";
			this.txt_fechainicio.Size = new System.Drawing.Size(102, 20);
			this.txt_fechainicio.TabIndex = 11;
			this.txt_fechainicio.Tag = null;
			this.txt_fechainicio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fechainicio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fechainicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_montomin1
			// 
			this.txt_montomin1.AcceptsEscape = false;
			this.txt_montomin1.AutoSize = false;
			this.txt_montomin1.BackColor = System.Drawing.Color.White;
			this.txt_montomin1.CustomFormat = "0";
			this.txt_montomin1.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
			this.txt_montomin1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_montomin1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_montomin1.EditFormat.CustomFormat = "###,##0.00";
			this.txt_montomin1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_montomin1.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_montomin1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_montomin1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_montomin1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_montomin1.Location = new System.Drawing.Point(419, 236);
			this.txt_montomin1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_montomin1.MaxLength = 9;
			this.txt_montomin1.Name = "txt_montomin1";
			this.txt_montomin1.NullText = "0";
			this.txt_montomin1.Size = new System.Drawing.Size(60, 20);
			this.txt_montomin1.TabIndex = 21;
			this.txt_montomin1.Tag = null;
			this.txt_montomin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_montomin1.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_montomin1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_montomin1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_montomin1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// txt_valor1
			// 
			this.txt_valor1.AcceptsEscape = false;
			this.txt_valor1.AutoSize = false;
			this.txt_valor1.BackColor = System.Drawing.Color.White;
			this.txt_valor1.CustomFormat = "0";
			this.txt_valor1.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
			this.txt_valor1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_valor1.EditFormat.CustomFormat = "###,##0.00";
			this.txt_valor1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor1.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_valor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_valor1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_valor1.Location = new System.Drawing.Point(632, 235);
			this.txt_valor1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_valor1.MaxLength = 9;
			this.txt_valor1.Name = "txt_valor1";
			this.txt_valor1.NullText = "0";
			this.txt_valor1.Size = new System.Drawing.Size(60, 20);
			this.txt_valor1.TabIndex = 22;
			this.txt_valor1.Tag = null;
			this.txt_valor1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_valor1.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_valor1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_valor1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_valor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// cmd_grabar
			// 
			this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_grabar.FlatAppearance.BorderSize = 0;
			this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_grabar.Image = null;
			this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
			this.cmd_grabar.Location = new System.Drawing.Point(195, 374);
			this.cmd_grabar.Name = "cmd_grabar";
			this.cmd_grabar.ShortCut = "F10";
			this.cmd_grabar.Size = new System.Drawing.Size(90, 32);
			this.cmd_grabar.TabIndex = 30;
			this.cmd_grabar.Text = "Grabar";
			this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
			// 
			// cmd_cerrar
			// 
			this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cerrar.FlatAppearance.BorderSize = 0;
			this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cerrar.Image = null;
			this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cerrar.Location = new System.Drawing.Point(459, 372);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.ShortCut = "Esc";
			this.cmd_cerrar.Size = new System.Drawing.Size(90, 32);
			this.cmd_cerrar.TabIndex = 31;
			this.cmd_cerrar.Text = "Cancelar";
			this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// txt_sucursal_desc
			// 
			this.txt_sucursal_desc.AcceptsEscape = false;
			this.txt_sucursal_desc.AutoSize = false;
			this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_sucursal_desc.DateTimeInput = false;
			this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_sucursal_desc.Enabled = false;
			this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_sucursal_desc.Location = new System.Drawing.Point(301, 5);
			this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal_desc.MaxLength = 240;
			this.txt_sucursal_desc.Name = "txt_sucursal_desc";
			this.txt_sucursal_desc.NumericInput = false;
			this.txt_sucursal_desc.ReadOnly = true;
			this.txt_sucursal_desc.Size = new System.Drawing.Size(203, 20);
			this.txt_sucursal_desc.TabIndex = 2;
			this.txt_sucursal_desc.TabStop = false;
			this.txt_sucursal_desc.Tag = null;
			this.txt_sucursal_desc.TextDetached = true;
			this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_sucursal_desc.WordWrap = false;
			// 
			// txt_sucursal
			// 
			this.txt_sucursal.AcceptsEscape = false;
			this.txt_sucursal.AutoSize = false;
			this.txt_sucursal.BackColor = System.Drawing.Color.White;
			this.txt_sucursal.CustomFormat = "###";
			this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_sucursal.DisplayFormat.CustomFormat = "000;000;0";
			this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_sucursal.EditFormat.CustomFormat = "###";
			this.txt_sucursal.EditFormat.EmptyAsNull = false;
			this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_sucursal.EmptyAsNull = true;
			this.txt_sucursal.Enabled = false;
			this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_sucursal.Location = new System.Drawing.Point(258, 5);
			this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal.MaxLength = 9;
			this.txt_sucursal.Name = "txt_sucursal";
			this.txt_sucursal.NullText = "0";
			this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
			this.txt_sucursal.TabIndex = 1;
			this.txt_sucursal.Tag = null;
			this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
			this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(190, 5);
			this.label6.Margin = new System.Windows.Forms.Padding(2);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(64, 20);
			this.label6.TabIndex = 431;
			this.label6.Text = "Sucursal:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_linea_desc
			// 
			this.txt_linea_desc.AcceptsEscape = false;
			this.txt_linea_desc.AutoSize = false;
			this.txt_linea_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_linea_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_linea_desc.DateTimeInput = false;
			this.txt_linea_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_linea_desc.Enabled = false;
			this.txt_linea_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_linea_desc.Location = new System.Drawing.Point(253, 30);
			this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_linea_desc.MaxLength = 240;
			this.txt_linea_desc.Name = "txt_linea_desc";
			this.txt_linea_desc.NumericInput = false;
			this.txt_linea_desc.Size = new System.Drawing.Size(204, 20);
			this.txt_linea_desc.TabIndex = 6;
			this.txt_linea_desc.Tag = null;
			this.txt_linea_desc.TextDetached = true;
			this.txt_linea_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_linea_desc.Visible = false;
			this.txt_linea_desc.WordWrap = false;
			// 
			// txt_linea
			// 
			this.txt_linea.AcceptsEscape = false;
			this.txt_linea.AutoSize = false;
			this.txt_linea.BackColor = System.Drawing.Color.White;
			this.txt_linea.CustomFormat = "####";
			this.txt_linea.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_linea.DisplayFormat.CustomFormat = "0;-0; ";
			this.txt_linea.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_linea.EditFormat.CustomFormat = "####";
			this.txt_linea.EditFormat.EmptyAsNull = false;
			this.txt_linea.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_linea.EmptyAsNull = true;
			this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_linea.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_linea.Location = new System.Drawing.Point(210, 30);
			this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
			this.txt_linea.MaxLength = 9;
			this.txt_linea.Name = "txt_linea";
			this.txt_linea.NullText = "0";
			this.txt_linea.Size = new System.Drawing.Size(39, 20);
			this.txt_linea.TabIndex = 6;
			this.txt_linea.Tag = null;
			this.txt_linea.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_linea.Visible = false;
			this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea_KeyDown);
			this.txt_linea.Validated += new System.EventHandler(this.txt_linea_Validated);
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(4, 198);
			this.label3.Margin = new System.Windows.Forms.Padding(2);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(97, 20);
			this.label3.TabIndex = 435;
			this.label3.Text = "Días permitidos:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// switch_lunes
			// 
			this.switch_lunes.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_lunes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_lunes.Location = new System.Drawing.Point(106, 198);
			this.switch_lunes.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_lunes.Name = "switch_lunes";
			this.switch_lunes.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_lunes.Size = new System.Drawing.Size(60, 22);
			this.switch_lunes.TabIndex = 13;
			this.switch_lunes.TextOff = "Lun";
			this.switch_lunes.TextOn = "Lun";
			this.switch_lunes.UseVisualStyleBackColor = false;
			this.switch_lunes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// switch_martes
			// 
			this.switch_martes.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_martes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_martes.Location = new System.Drawing.Point(194, 198);
			this.switch_martes.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_martes.Name = "switch_martes";
			this.switch_martes.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_martes.Size = new System.Drawing.Size(60, 22);
			this.switch_martes.TabIndex = 14;
			this.switch_martes.TextOff = "Mar";
			this.switch_martes.TextOn = "Mar";
			this.switch_martes.UseVisualStyleBackColor = false;
			this.switch_martes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// switch_jueves
			// 
			this.switch_jueves.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_jueves.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_jueves.Location = new System.Drawing.Point(372, 198);
			this.switch_jueves.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_jueves.Name = "switch_jueves";
			this.switch_jueves.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_jueves.Size = new System.Drawing.Size(60, 22);
			this.switch_jueves.TabIndex = 16;
			this.switch_jueves.TextOff = "Jue";
			this.switch_jueves.TextOn = "Jue";
			this.switch_jueves.UseVisualStyleBackColor = false;
			this.switch_jueves.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// switch_miercoles
			// 
			this.switch_miercoles.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_miercoles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_miercoles.Location = new System.Drawing.Point(283, 198);
			this.switch_miercoles.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_miercoles.Name = "switch_miercoles";
			this.switch_miercoles.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_miercoles.Size = new System.Drawing.Size(60, 22);
			this.switch_miercoles.TabIndex = 15;
			this.switch_miercoles.TextOff = "Mier";
			this.switch_miercoles.TextOn = "Mier";
			this.switch_miercoles.UseVisualStyleBackColor = false;
			this.switch_miercoles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// switch_domingo
			// 
			this.switch_domingo.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_domingo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_domingo.Location = new System.Drawing.Point(646, 198);
			this.switch_domingo.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_domingo.Name = "switch_domingo";
			this.switch_domingo.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_domingo.Size = new System.Drawing.Size(60, 22);
			this.switch_domingo.TabIndex = 19;
			this.switch_domingo.TextOff = "Dom";
			this.switch_domingo.TextOn = "Do";
			this.switch_domingo.UseVisualStyleBackColor = false;
			this.switch_domingo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// switch_sabado
			// 
			this.switch_sabado.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_sabado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_sabado.Location = new System.Drawing.Point(553, 198);
			this.switch_sabado.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_sabado.Name = "switch_sabado";
			this.switch_sabado.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_sabado.Size = new System.Drawing.Size(60, 22);
			this.switch_sabado.TabIndex = 18;
			this.switch_sabado.TextOff = "Sab";
			this.switch_sabado.TextOn = "Sab";
			this.switch_sabado.UseVisualStyleBackColor = false;
			this.switch_sabado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// switch_viernes
			// 
			this.switch_viernes.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_viernes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_viernes.Location = new System.Drawing.Point(462, 198);
			this.switch_viernes.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_viernes.Name = "switch_viernes";
			this.switch_viernes.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_viernes.Size = new System.Drawing.Size(60, 22);
			this.switch_viernes.TabIndex = 17;
			this.switch_viernes.TextOff = "Vier";
			this.switch_viernes.TextOn = "Vier";
			this.switch_viernes.UseVisualStyleBackColor = false;
			this.switch_viernes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label5.Location = new System.Drawing.Point(502, 173);
			this.label5.Margin = new System.Windows.Forms.Padding(2);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(218, 20);
			this.label5.TabIndex = 436;
			this.label5.Text = "* Dejar en blanco para duración indefinida";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_marca_desc
			// 
			this.txt_marca_desc.AcceptsEscape = false;
			this.txt_marca_desc.AutoSize = false;
			this.txt_marca_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_marca_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_marca_desc.DateTimeInput = false;
			this.txt_marca_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_marca_desc.Enabled = false;
			this.txt_marca_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_marca_desc.Location = new System.Drawing.Point(253, 30);
			this.txt_marca_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_marca_desc.MaxLength = 240;
			this.txt_marca_desc.Name = "txt_marca_desc";
			this.txt_marca_desc.NumericInput = false;
			this.txt_marca_desc.Size = new System.Drawing.Size(204, 20);
			this.txt_marca_desc.TabIndex = 6;
			this.txt_marca_desc.Tag = null;
			this.txt_marca_desc.TextDetached = true;
			this.txt_marca_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_marca_desc.Visible = false;
			this.txt_marca_desc.WordWrap = false;
			// 
			// txt_marca
			// 
			this.txt_marca.AcceptsEscape = false;
			this.txt_marca.AutoSize = false;
			this.txt_marca.BackColor = System.Drawing.Color.White;
			this.txt_marca.CustomFormat = "####";
			this.txt_marca.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_marca.DisplayFormat.CustomFormat = "0;-0; ";
			this.txt_marca.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_marca.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_marca.EditFormat.CustomFormat = "####";
			this.txt_marca.EditFormat.EmptyAsNull = false;
			this.txt_marca.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_marca.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_marca.EmptyAsNull = true;
			this.txt_marca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_marca.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_marca.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_marca.Location = new System.Drawing.Point(210, 30);
			this.txt_marca.Margin = new System.Windows.Forms.Padding(2);
			this.txt_marca.MaxLength = 9;
			this.txt_marca.Name = "txt_marca";
			this.txt_marca.NullText = "0";
			this.txt_marca.Size = new System.Drawing.Size(39, 20);
			this.txt_marca.TabIndex = 6;
			this.txt_marca.Tag = null;
			this.txt_marca.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_marca.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_marca.Visible = false;
			this.txt_marca.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_marca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_marca_KeyDown);
			this.txt_marca.Validated += new System.EventHandler(this.txt_marca_Validated);
			// 
			// label11
			// 
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(4, 234);
			this.label11.Margin = new System.Windows.Forms.Padding(2);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(97, 20);
			this.label11.TabIndex = 440;
			this.label11.Text = "Beneficio:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combo_beneficio
			// 
			this.combo_beneficio.AllowColMove = false;
			this.combo_beneficio.AllowSort = false;
			this.combo_beneficio.AutoCompletion = true;
			this.combo_beneficio.AutoSize = false;
			this.combo_beneficio.Caption = "";
			this.combo_beneficio.CaptionHeight = 17;
			this.combo_beneficio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_beneficio.ColumnCaptionHeight = 17;
			this.combo_beneficio.ColumnFooterHeight = 17;
			this.combo_beneficio.ColumnHeaders = false;
			this.combo_beneficio.ContentHeight = 14;
			this.combo_beneficio.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_beneficio.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_beneficio.EditorBackColor = System.Drawing.Color.White;
			this.combo_beneficio.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_beneficio.ExtendRightColumn = true;
			this.combo_beneficio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_beneficio.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_beneficio.Images"))));
			this.combo_beneficio.KeepForeColor = true;
			this.combo_beneficio.LimitToList = true;
			this.combo_beneficio.Location = new System.Drawing.Point(105, 234);
			this.combo_beneficio.Margin = new System.Windows.Forms.Padding(2);
			this.combo_beneficio.MatchEntryTimeout = ((long)(2000));
			this.combo_beneficio.MaxDropDownItems = ((short)(10));
			this.combo_beneficio.MaxLength = 32767;
			this.combo_beneficio.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_beneficio.Name = "combo_beneficio";
			this.combo_beneficio.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_beneficio.Size = new System.Drawing.Size(110, 20);
			this.combo_beneficio.SuperBack = true;
			this.combo_beneficio.TabIndex = 20;
			this.combo_beneficio.RowChange += new System.EventHandler(this.combo_tipovalor_RowChange);
			this.combo_beneficio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_beneficio.PropBag = resources.GetString("combo_beneficio.PropBag");
			// 
			// txt_valor2
			// 
			this.txt_valor2.AcceptsEscape = false;
			this.txt_valor2.AutoSize = false;
			this.txt_valor2.BackColor = System.Drawing.Color.White;
			this.txt_valor2.CustomFormat = "0";
			this.txt_valor2.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;-";
			this.txt_valor2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_valor2.EditFormat.CustomFormat = "###,##0.00";
			this.txt_valor2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor2.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_valor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_valor2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_valor2.Location = new System.Drawing.Point(632, 259);
			this.txt_valor2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_valor2.MaxLength = 9;
			this.txt_valor2.Name = "txt_valor2";
			this.txt_valor2.NullText = "0";
			this.txt_valor2.Size = new System.Drawing.Size(60, 20);
			this.txt_valor2.TabIndex = 24;
			this.txt_valor2.Tag = null;
			this.txt_valor2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_valor2.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_valor2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_valor2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_valor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// txt_montomin2
			// 
			this.txt_montomin2.AcceptsEscape = false;
			this.txt_montomin2.AutoSize = false;
			this.txt_montomin2.BackColor = System.Drawing.Color.White;
			this.txt_montomin2.CustomFormat = "0";
			this.txt_montomin2.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;-";
			this.txt_montomin2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_montomin2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_montomin2.EditFormat.CustomFormat = "###,##0.00";
			this.txt_montomin2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_montomin2.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_montomin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_montomin2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_montomin2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_montomin2.Location = new System.Drawing.Point(419, 260);
			this.txt_montomin2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_montomin2.MaxLength = 9;
			this.txt_montomin2.Name = "txt_montomin2";
			this.txt_montomin2.NullText = "0";
			this.txt_montomin2.Size = new System.Drawing.Size(60, 20);
			this.txt_montomin2.TabIndex = 23;
			this.txt_montomin2.Tag = null;
			this.txt_montomin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_montomin2.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_montomin2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_montomin2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_montomin2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// label_valor2
			// 
			this.label_valor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_valor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_valor2.Location = new System.Drawing.Point(529, 259);
			this.label_valor2.Margin = new System.Windows.Forms.Padding(2);
			this.label_valor2.Name = "label_valor2";
			this.label_valor2.Size = new System.Drawing.Size(97, 20);
			this.label_valor2.TabIndex = 445;
			this.label_valor2.Text = "Valor:";
			this.label_valor2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(258, 260);
			this.label13.Margin = new System.Windows.Forms.Padding(2);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(155, 20);
			this.label13.TabIndex = 444;
			this.label13.Text = "Monto mínimo para aplicar #2:";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_valor3
			// 
			this.txt_valor3.AcceptsEscape = false;
			this.txt_valor3.AutoSize = false;
			this.txt_valor3.BackColor = System.Drawing.Color.White;
			this.txt_valor3.CustomFormat = "0";
			this.txt_valor3.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;-";
			this.txt_valor3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor3.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_valor3.EditFormat.CustomFormat = "###,##0.00";
			this.txt_valor3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor3.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_valor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_valor3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor3.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_valor3.Location = new System.Drawing.Point(632, 283);
			this.txt_valor3.Margin = new System.Windows.Forms.Padding(2);
			this.txt_valor3.MaxLength = 9;
			this.txt_valor3.Name = "txt_valor3";
			this.txt_valor3.NullText = "0";
			this.txt_valor3.Size = new System.Drawing.Size(60, 20);
			this.txt_valor3.TabIndex = 26;
			this.txt_valor3.Tag = null;
			this.txt_valor3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_valor3.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_valor3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_valor3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_valor3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// txt_montomin3
			// 
			this.txt_montomin3.AcceptsEscape = false;
			this.txt_montomin3.AutoSize = false;
			this.txt_montomin3.BackColor = System.Drawing.Color.White;
			this.txt_montomin3.CustomFormat = "0";
			this.txt_montomin3.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;-";
			this.txt_montomin3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_montomin3.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_montomin3.EditFormat.CustomFormat = "###,##0.00";
			this.txt_montomin3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_montomin3.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_montomin3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_montomin3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_montomin3.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_montomin3.Location = new System.Drawing.Point(419, 284);
			this.txt_montomin3.Margin = new System.Windows.Forms.Padding(2);
			this.txt_montomin3.MaxLength = 9;
			this.txt_montomin3.Name = "txt_montomin3";
			this.txt_montomin3.NullText = "0";
			this.txt_montomin3.Size = new System.Drawing.Size(60, 20);
			this.txt_montomin3.TabIndex = 25;
			this.txt_montomin3.Tag = null;
			this.txt_montomin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_montomin3.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_montomin3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_montomin3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_montomin3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// label_valor3
			// 
			this.label_valor3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_valor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_valor3.Location = new System.Drawing.Point(529, 283);
			this.label_valor3.Margin = new System.Windows.Forms.Padding(2);
			this.label_valor3.Name = "label_valor3";
			this.label_valor3.Size = new System.Drawing.Size(97, 20);
			this.label_valor3.TabIndex = 449;
			this.label_valor3.Text = "Valor:";
			this.label_valor3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label16
			// 
			this.label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new System.Drawing.Point(258, 284);
			this.label16.Margin = new System.Windows.Forms.Padding(2);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(155, 20);
			this.label16.TabIndex = 448;
			this.label16.Text = "Monto mínimo para aplicar #3:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(4, 317);
			this.label8.Margin = new System.Windows.Forms.Padding(2);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(97, 20);
			this.label8.TabIndex = 451;
			this.label8.Text = "Observación:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_observaciones
			// 
			this.txt_observaciones.AcceptsEscape = false;
			this.txt_observaciones.AutoSize = false;
			this.txt_observaciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_observaciones.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_observaciones.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_observaciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_observaciones.Location = new System.Drawing.Point(105, 317);
			this.txt_observaciones.Margin = new System.Windows.Forms.Padding(2);
			this.txt_observaciones.MaxLength = 80;
			this.txt_observaciones.Name = "txt_observaciones";
			this.txt_observaciones.NumericInput = false;
			this.txt_observaciones.Size = new System.Drawing.Size(587, 20);
			this.txt_observaciones.TabIndex = 27;
			this.txt_observaciones.Tag = null;
			this.txt_observaciones.TextDetached = true;
			this.txt_observaciones.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_observaciones.WordWrap = false;
			this.txt_observaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// switch_activo
			// 
			this.switch_activo.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_activo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_activo.Location = new System.Drawing.Point(105, 341);
			this.switch_activo.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_activo.Name = "switch_activo";
			this.switch_activo.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_activo.Size = new System.Drawing.Size(60, 22);
			this.switch_activo.TabIndex = 28;
			this.switch_activo.TextOff = "-";
			this.switch_activo.TextOn = "ACT";
			this.switch_activo.UseVisualStyleBackColor = false;
			this.switch_activo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
			// 
			// label17
			// 
			this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new System.Drawing.Point(4, 341);
			this.label17.Margin = new System.Windows.Forms.Padding(2);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(97, 20);
			this.label17.TabIndex = 453;
			this.label17.Text = "Activo:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combo_tipopromo
			// 
			this.combo_tipopromo.AllowColMove = false;
			this.combo_tipopromo.AllowSort = false;
			this.combo_tipopromo.AutoCompletion = true;
			this.combo_tipopromo.AutoSize = false;
			this.combo_tipopromo.Caption = "";
			this.combo_tipopromo.CaptionHeight = 17;
			this.combo_tipopromo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_tipopromo.ColumnCaptionHeight = 17;
			this.combo_tipopromo.ColumnFooterHeight = 17;
			this.combo_tipopromo.ColumnHeaders = false;
			this.combo_tipopromo.ContentHeight = 14;
			this.combo_tipopromo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_tipopromo.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_tipopromo.EditorBackColor = System.Drawing.Color.White;
			this.combo_tipopromo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_tipopromo.ExtendRightColumn = true;
			this.combo_tipopromo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_tipopromo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipopromo.Images"))));
			this.combo_tipopromo.KeepForeColor = true;
			this.combo_tipopromo.LimitToList = true;
			this.combo_tipopromo.Location = new System.Drawing.Point(623, 5);
			this.combo_tipopromo.Margin = new System.Windows.Forms.Padding(2);
			this.combo_tipopromo.MatchEntryTimeout = ((long)(2000));
			this.combo_tipopromo.MaxDropDownItems = ((short)(10));
			this.combo_tipopromo.MaxLength = 32767;
			this.combo_tipopromo.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_tipopromo.Name = "combo_tipopromo";
			this.combo_tipopromo.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_tipopromo.Size = new System.Drawing.Size(110, 20);
			this.combo_tipopromo.SuperBack = true;
			this.combo_tipopromo.TabIndex = 3;
			this.combo_tipopromo.RowChange += new System.EventHandler(this.combo_tipopromo_RowChange);
			this.combo_tipopromo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_tipopromo.PropBag = resources.GetString("combo_tipopromo.PropBag");
			// 
			// label12
			// 
			this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(528, 5);
			this.label12.Margin = new System.Windows.Forms.Padding(2);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(90, 20);
			this.label12.TabIndex = 454;
			this.label12.Text = "Tipo promoción:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(677, 358);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(62, 54);
			this.loadcircle.TabIndex = 455;
			this.loadcircle.TabStop = false;
			// 
			// grid_detalle
			// 
			this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_detalle.AutoClipboard = true;
			this.grid_detalle.AutoGenerateColumns = false;
			this.grid_detalle.BackColor = System.Drawing.Color.White;
			this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
			this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_detalle.Location = new System.Drawing.Point(4, 58);
			this.grid_detalle.Name = "grid_detalle";
			this.grid_detalle.Rows.Count = 1;
			this.grid_detalle.Rows.DefaultSize = 19;
			this.grid_detalle.Rows.MaxSize = 19;
			this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
			this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
			this.grid_detalle.Size = new System.Drawing.Size(645, 105);
			this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
			this.grid_detalle.TabIndex = 10;
			// 
			// combo_producto
			// 
			this.combo_producto.AllowColMove = false;
			this.combo_producto.AllowSort = false;
			this.combo_producto.AutoCompletion = true;
			this.combo_producto.AutoSize = false;
			this.combo_producto.Caption = "";
			this.combo_producto.CaptionHeight = 17;
			this.combo_producto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_producto.ColumnCaptionHeight = 17;
			this.combo_producto.ColumnFooterHeight = 17;
			this.combo_producto.ColumnHeaders = false;
			this.combo_producto.ContentHeight = 14;
			this.combo_producto.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_producto.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_producto.EditorBackColor = System.Drawing.Color.White;
			this.combo_producto.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_producto.ExtendRightColumn = true;
			this.combo_producto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_producto.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_producto.Images"))));
			this.combo_producto.KeepForeColor = true;
			this.combo_producto.LimitToList = true;
			this.combo_producto.Location = new System.Drawing.Point(105, 30);
			this.combo_producto.Margin = new System.Windows.Forms.Padding(2);
			this.combo_producto.MatchEntryTimeout = ((long)(2000));
			this.combo_producto.MaxDropDownItems = ((short)(10));
			this.combo_producto.MaxLength = 32767;
			this.combo_producto.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_producto.Name = "combo_producto";
			this.combo_producto.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_producto.Size = new System.Drawing.Size(97, 20);
			this.combo_producto.SuperBack = true;
			this.combo_producto.TabIndex = 5;
			this.combo_producto.RowChange += new System.EventHandler(this.combo_producto_RowChange);
			this.combo_producto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_producto.PropBag = resources.GetString("combo_producto.PropBag");
			// 
			// sam_boton241
			// 
			this.sam_boton241.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.sam_boton241.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
			this.sam_boton241.FlatAppearance.BorderSize = 0;
			this.sam_boton241.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.sam_boton241.Font = new System.Drawing.Font("Verdana", 8F);
			this.sam_boton241.Image = null;
			this.sam_boton241.ImageIcon = tormerix.SamIcon.add;
			this.sam_boton241.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.sam_boton241.Location = new System.Drawing.Point(647, 29);
			this.sam_boton241.Margin = new System.Windows.Forms.Padding(0);
			this.sam_boton241.Name = "sam_boton241";
			this.sam_boton241.Size = new System.Drawing.Size(86, 22);
			this.sam_boton241.TabIndex = 4;
			this.sam_boton241.Text = "Agregar";
			// 
			// combo_inclusion
			// 
			this.combo_inclusion.AllowColMove = false;
			this.combo_inclusion.AllowSort = false;
			this.combo_inclusion.AutoCompletion = true;
			this.combo_inclusion.AutoSize = false;
			this.combo_inclusion.Caption = "";
			this.combo_inclusion.CaptionHeight = 17;
			this.combo_inclusion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_inclusion.ColumnCaptionHeight = 17;
			this.combo_inclusion.ColumnFooterHeight = 17;
			this.combo_inclusion.ColumnHeaders = false;
			this.combo_inclusion.ContentHeight = 14;
			this.combo_inclusion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_inclusion.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_inclusion.EditorBackColor = System.Drawing.Color.White;
			this.combo_inclusion.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_inclusion.ExtendRightColumn = true;
			this.combo_inclusion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_inclusion.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_inclusion.Images"))));
			this.combo_inclusion.KeepForeColor = true;
			this.combo_inclusion.LimitToList = true;
			this.combo_inclusion.Location = new System.Drawing.Point(3, 30);
			this.combo_inclusion.Margin = new System.Windows.Forms.Padding(2);
			this.combo_inclusion.MatchEntryTimeout = ((long)(2000));
			this.combo_inclusion.MaxDropDownItems = ((short)(10));
			this.combo_inclusion.MaxLength = 32767;
			this.combo_inclusion.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_inclusion.Name = "combo_inclusion";
			this.combo_inclusion.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_inclusion.Size = new System.Drawing.Size(98, 20);
			this.combo_inclusion.SuperBack = true;
			this.combo_inclusion.TabIndex = 4;
			this.combo_inclusion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_inclusion.PropBag = resources.GetString("combo_inclusion.PropBag");
			// 
			// fact_mant_promociones_data
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(740, 413);
			this.Controls.Add(this.combo_inclusion);
			this.Controls.Add(this.sam_boton241);
			this.Controls.Add(this.combo_producto);
			this.Controls.Add(this.grid_detalle);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.combo_tipopromo);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.switch_activo);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.txt_observaciones);
			this.Controls.Add(this.txt_valor3);
			this.Controls.Add(this.txt_montomin3);
			this.Controls.Add(this.label_valor3);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.txt_valor2);
			this.Controls.Add(this.txt_montomin2);
			this.Controls.Add(this.label_valor2);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.combo_beneficio);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.switch_domingo);
			this.Controls.Add(this.switch_sabado);
			this.Controls.Add(this.switch_viernes);
			this.Controls.Add(this.switch_jueves);
			this.Controls.Add(this.switch_miercoles);
			this.Controls.Add(this.switch_martes);
			this.Controls.Add(this.switch_lunes);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txt_linea_desc);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txt_sucursal_desc);
			this.Controls.Add(this.txt_sucursal);
			this.Controls.Add(this.cmd_grabar);
			this.Controls.Add(this.cmd_cerrar);
			this.Controls.Add(this.txt_valor1);
			this.Controls.Add(this.txt_montomin1);
			this.Controls.Add(this.txt_fechainicio);
			this.Controls.Add(this.Label20);
			this.Controls.Add(this.label_valor1);
			this.Controls.Add(this.Label9);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.txt_numero);
			this.Controls.Add(this.txt_articulo);
			this.Controls.Add(this.txt_fechafinal);
			this.Controls.Add(this.txt_articulo_desc);
			this.Controls.Add(this.txt_marca);
			this.Controls.Add(this.txt_linea);
			this.Controls.Add(this.txt_marca_desc);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fact_mant_promociones_data";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Datos de promoción";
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
			((System.ComponentModel.ISupportInitialize)(this.txt_montomin1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_marca_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_marca)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_beneficio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_montomin2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_montomin3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_observaciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tipopromo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_producto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_inclusion)).EndInit();
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.Label Label20;
		internal System.Windows.Forms.Label label_valor1;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label1;
		internal C1.Win.C1Input.C1NumericEdit txt_numero;
		internal C1.Win.C1Input.C1TextBox txt_articulo;
		internal C1.Win.C1Input.C1DateEdit txt_fechafinal;
		internal C1.Win.C1Input.C1TextBox txt_articulo_desc;
		internal C1.Win.C1Input.C1DateEdit txt_fechainicio;
		internal C1.Win.C1Input.C1NumericEdit txt_montomin1;
		internal C1.Win.C1Input.C1NumericEdit txt_valor1;
		private tormerix.sam_button cmd_grabar;
		private tormerix.sam_button cmd_cerrar;
		internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
		internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
		internal System.Windows.Forms.Label label6;
		internal C1.Win.C1Input.C1TextBox txt_linea_desc;
		internal C1.Win.C1Input.C1NumericEdit txt_linea;
		internal System.Windows.Forms.Label label3;
		internal tormerix.sam_switch switch_lunes;
		internal tormerix.sam_switch switch_martes;
		internal tormerix.sam_switch switch_jueves;
		internal tormerix.sam_switch switch_miercoles;
		internal tormerix.sam_switch switch_domingo;
		internal tormerix.sam_switch switch_sabado;
		internal tormerix.sam_switch switch_viernes;
		internal System.Windows.Forms.Label label5;
		internal C1.Win.C1Input.C1TextBox txt_marca_desc;
		internal C1.Win.C1Input.C1NumericEdit txt_marca;
		internal System.Windows.Forms.Label label11;
		internal C1.Win.C1List.C1Combo combo_beneficio;
		internal C1.Win.C1Input.C1NumericEdit txt_valor2;
		internal C1.Win.C1Input.C1NumericEdit txt_montomin2;
		internal System.Windows.Forms.Label label_valor2;
		internal System.Windows.Forms.Label label13;
		internal C1.Win.C1Input.C1NumericEdit txt_valor3;
		internal C1.Win.C1Input.C1NumericEdit txt_montomin3;
		internal System.Windows.Forms.Label label_valor3;
		internal System.Windows.Forms.Label label16;
		internal System.Windows.Forms.Label label8;
		internal C1.Win.C1Input.C1TextBox txt_observaciones;
		internal tormerix.sam_switch switch_activo;
		internal System.Windows.Forms.Label label17;
		internal C1.Win.C1List.C1Combo combo_tipopromo;
		internal System.Windows.Forms.Label label12;
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
		internal C1.Win.C1List.C1Combo combo_producto;
		private tormerix.sam_button sam_boton241;
		internal C1.Win.C1List.C1Combo combo_inclusion;
	}
}
