namespace sam3_api
{
	partial class sist_configuracion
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_configuracion));
			this.Label1 = new System.Windows.Forms.Label();
			this.PictureBox2 = new System.Windows.Forms.PictureBox();
			this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
			this.cmd_rrhh = new System.Windows.Forms.Button();
			this.cmd_contabilidad = new System.Windows.Forms.Button();
			this.cmd_bancos = new System.Windows.Forms.Button();
			this.cmd_proveedores = new System.Windows.Forms.Button();
			this.cmd_clientes = new System.Windows.Forms.Button();
			this.cmd_ventas = new System.Windows.Forms.Button();
			this.cmd_compras = new System.Windows.Forms.Button();
			this.cmd_inventario = new System.Windows.Forms.Button();
			this.cmd_general = new System.Windows.Forms.Button();
			this.label_curmodulo = new C1.Win.C1Input.C1Label();
			this.cmd_siguiente = new System.Windows.Forms.Button();
			this.cmd_anterior = new System.Windows.Forms.Button();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmd_modificar = new tormerix.sam_button();
			this.cmd_nuevo = new tormerix.sam_button();
			this.cmd_eliminar = new tormerix.sam_button();
			this.label9 = new System.Windows.Forms.Label();
			this.txt_rango = new C1.Win.C1Input.C1TextBox();
			this.cmd_cerrar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label_curmodulo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_rango)).BeginInit();
			this.SuspendLayout();
			// 
			// Label1
			// 
			this.Label1.BackColor = System.Drawing.Color.Transparent;
			this.Label1.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.ForeColor = System.Drawing.Color.Black;
			this.Label1.Location = new System.Drawing.Point(48, 1);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(244, 29);
			this.Label1.TabIndex = 132;
			this.Label1.Text = "Configuración general";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PictureBox2
			// 
			this.PictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox2.Image")));
			this.PictureBox2.Location = new System.Drawing.Point(0, 0);
			this.PictureBox2.Name = "PictureBox2";
			this.PictureBox2.Size = new System.Drawing.Size(46, 44);
			this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PictureBox2.TabIndex = 133;
			this.PictureBox2.TabStop = false;
			// 
			// ImageList1
			// 
			this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageList1.Images.SetKeyName(0, "INVENTARIO");
			this.ImageList1.Images.SetKeyName(1, "ROLES");
			this.ImageList1.Images.SetKeyName(2, "GENERAL");
			this.ImageList1.Images.SetKeyName(3, "CLIENTES");
			this.ImageList1.Images.SetKeyName(4, "PROVEEDORES");
			this.ImageList1.Images.SetKeyName(5, "CONTABILIDAD");
			this.ImageList1.Images.SetKeyName(6, "CAJA");
			this.ImageList1.Images.SetKeyName(7, "COMPRAS");
			this.ImageList1.Images.SetKeyName(8, "VENTAS");
			this.ImageList1.Images.SetKeyName(9, "CAJA_DIS");
			this.ImageList1.Images.SetKeyName(10, "CLIENTES_DIS");
			this.ImageList1.Images.SetKeyName(11, "COMPRAS_DIS");
			this.ImageList1.Images.SetKeyName(12, "CONTABILIDAD_DIS");
			this.ImageList1.Images.SetKeyName(13, "GENERAL_DIS");
			this.ImageList1.Images.SetKeyName(14, "PROVEEDORES_DIS");
			this.ImageList1.Images.SetKeyName(15, "ROLES_DIS");
			this.ImageList1.Images.SetKeyName(16, "INVENTARIO_DIS");
			this.ImageList1.Images.SetKeyName(17, "VENTAS_DIS");
			// 
			// cmd_rrhh
			// 
			this.cmd_rrhh.BackColor = System.Drawing.Color.Silver;
			this.cmd_rrhh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_rrhh.ForeColor = System.Drawing.Color.Gray;
			this.cmd_rrhh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_rrhh.ImageKey = "ROLES_DIS";
			this.cmd_rrhh.ImageList = this.ImageList1;
			this.cmd_rrhh.Location = new System.Drawing.Point(6, 311);
			this.cmd_rrhh.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_rrhh.Name = "cmd_rrhh";
			this.cmd_rrhh.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.cmd_rrhh.Size = new System.Drawing.Size(143, 32);
			this.cmd_rrhh.TabIndex = 141;
			this.cmd_rrhh.TabStop = false;
			this.cmd_rrhh.Text = "          R.R.H.H.";
			this.cmd_rrhh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_rrhh.UseVisualStyleBackColor = false;
			this.cmd_rrhh.Click += new System.EventHandler(this.cmd_rrhh_Click);
			// 
			// cmd_contabilidad
			// 
			this.cmd_contabilidad.BackColor = System.Drawing.Color.Silver;
			this.cmd_contabilidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_contabilidad.ForeColor = System.Drawing.Color.Gray;
			this.cmd_contabilidad.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_contabilidad.ImageKey = "CONTABILIDAD_DIS";
			this.cmd_contabilidad.ImageList = this.ImageList1;
			this.cmd_contabilidad.Location = new System.Drawing.Point(6, 347);
			this.cmd_contabilidad.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_contabilidad.Name = "cmd_contabilidad";
			this.cmd_contabilidad.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.cmd_contabilidad.Size = new System.Drawing.Size(143, 32);
			this.cmd_contabilidad.TabIndex = 142;
			this.cmd_contabilidad.TabStop = false;
			this.cmd_contabilidad.Text = "          Contabilidad";
			this.cmd_contabilidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_contabilidad.UseVisualStyleBackColor = false;
			this.cmd_contabilidad.Click += new System.EventHandler(this.cmd_contabilidad_Click);
			// 
			// cmd_bancos
			// 
			this.cmd_bancos.BackColor = System.Drawing.Color.Silver;
			this.cmd_bancos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_bancos.ForeColor = System.Drawing.Color.Gray;
			this.cmd_bancos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_bancos.ImageKey = "CAJA_DIS";
			this.cmd_bancos.ImageList = this.ImageList1;
			this.cmd_bancos.Location = new System.Drawing.Point(6, 275);
			this.cmd_bancos.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_bancos.Name = "cmd_bancos";
			this.cmd_bancos.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.cmd_bancos.Size = new System.Drawing.Size(143, 32);
			this.cmd_bancos.TabIndex = 140;
			this.cmd_bancos.TabStop = false;
			this.cmd_bancos.Text = "          Caja && Bancos";
			this.cmd_bancos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_bancos.UseVisualStyleBackColor = false;
			this.cmd_bancos.Click += new System.EventHandler(this.cmd_bancos_Click);
			// 
			// cmd_proveedores
			// 
			this.cmd_proveedores.BackColor = System.Drawing.Color.Silver;
			this.cmd_proveedores.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_proveedores.ForeColor = System.Drawing.Color.Gray;
			this.cmd_proveedores.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_proveedores.ImageKey = "PROVEEDORES_DIS";
			this.cmd_proveedores.ImageList = this.ImageList1;
			this.cmd_proveedores.Location = new System.Drawing.Point(6, 239);
			this.cmd_proveedores.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_proveedores.Name = "cmd_proveedores";
			this.cmd_proveedores.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.cmd_proveedores.Size = new System.Drawing.Size(143, 32);
			this.cmd_proveedores.TabIndex = 139;
			this.cmd_proveedores.TabStop = false;
			this.cmd_proveedores.Text = "          Proveedores";
			this.cmd_proveedores.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_proveedores.UseVisualStyleBackColor = false;
			this.cmd_proveedores.Click += new System.EventHandler(this.cmd_proveedores_Click);
			// 
			// cmd_clientes
			// 
			this.cmd_clientes.BackColor = System.Drawing.Color.Silver;
			this.cmd_clientes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_clientes.ForeColor = System.Drawing.Color.Gray;
			this.cmd_clientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_clientes.ImageKey = "CLIENTES_DIS";
			this.cmd_clientes.ImageList = this.ImageList1;
			this.cmd_clientes.Location = new System.Drawing.Point(6, 203);
			this.cmd_clientes.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_clientes.Name = "cmd_clientes";
			this.cmd_clientes.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.cmd_clientes.Size = new System.Drawing.Size(143, 32);
			this.cmd_clientes.TabIndex = 138;
			this.cmd_clientes.TabStop = false;
			this.cmd_clientes.Text = "          Clientes";
			this.cmd_clientes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_clientes.UseVisualStyleBackColor = false;
			this.cmd_clientes.Click += new System.EventHandler(this.cmd_clientes_Click);
			// 
			// cmd_ventas
			// 
			this.cmd_ventas.BackColor = System.Drawing.Color.Silver;
			this.cmd_ventas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_ventas.ForeColor = System.Drawing.Color.Gray;
			this.cmd_ventas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_ventas.ImageKey = "VENTAS_DIS";
			this.cmd_ventas.ImageList = this.ImageList1;
			this.cmd_ventas.Location = new System.Drawing.Point(6, 167);
			this.cmd_ventas.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_ventas.Name = "cmd_ventas";
			this.cmd_ventas.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.cmd_ventas.Size = new System.Drawing.Size(143, 32);
			this.cmd_ventas.TabIndex = 137;
			this.cmd_ventas.TabStop = false;
			this.cmd_ventas.Text = "          Ventas";
			this.cmd_ventas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_ventas.UseVisualStyleBackColor = false;
			this.cmd_ventas.Click += new System.EventHandler(this.cmd_ventas_Click);
			// 
			// cmd_compras
			// 
			this.cmd_compras.BackColor = System.Drawing.Color.Silver;
			this.cmd_compras.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_compras.ForeColor = System.Drawing.Color.Gray;
			this.cmd_compras.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_compras.ImageKey = "COMPRAS_DIS";
			this.cmd_compras.ImageList = this.ImageList1;
			this.cmd_compras.Location = new System.Drawing.Point(6, 131);
			this.cmd_compras.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_compras.Name = "cmd_compras";
			this.cmd_compras.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.cmd_compras.Size = new System.Drawing.Size(143, 32);
			this.cmd_compras.TabIndex = 136;
			this.cmd_compras.TabStop = false;
			this.cmd_compras.Text = "          Compras";
			this.cmd_compras.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_compras.UseVisualStyleBackColor = false;
			this.cmd_compras.Click += new System.EventHandler(this.cmd_compras_Click);
			// 
			// cmd_inventario
			// 
			this.cmd_inventario.BackColor = System.Drawing.Color.Silver;
			this.cmd_inventario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_inventario.ForeColor = System.Drawing.Color.Gray;
			this.cmd_inventario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_inventario.ImageKey = "INVENTARIO_DIS";
			this.cmd_inventario.ImageList = this.ImageList1;
			this.cmd_inventario.Location = new System.Drawing.Point(6, 95);
			this.cmd_inventario.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_inventario.Name = "cmd_inventario";
			this.cmd_inventario.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.cmd_inventario.Size = new System.Drawing.Size(143, 32);
			this.cmd_inventario.TabIndex = 135;
			this.cmd_inventario.TabStop = false;
			this.cmd_inventario.Text = "          Inventario";
			this.cmd_inventario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_inventario.UseVisualStyleBackColor = false;
			this.cmd_inventario.Click += new System.EventHandler(this.cmd_inventario_Click);
			// 
			// cmd_general
			// 
			this.cmd_general.BackColor = System.Drawing.SystemColors.Control;
			this.cmd_general.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(195)))), ((int)(((byte)(238)))));
			this.cmd_general.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_general.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_general.ImageKey = "GENERAL";
			this.cmd_general.ImageList = this.ImageList1;
			this.cmd_general.Location = new System.Drawing.Point(6, 59);
			this.cmd_general.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_general.Name = "cmd_general";
			this.cmd_general.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.cmd_general.Size = new System.Drawing.Size(143, 32);
			this.cmd_general.TabIndex = 134;
			this.cmd_general.TabStop = false;
			this.cmd_general.Text = "          General";
			this.cmd_general.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_general.UseVisualStyleBackColor = false;
			this.cmd_general.Click += new System.EventHandler(this.cmd_general_Click);
			// 
			// label_curmodulo
			// 
			this.label_curmodulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.label_curmodulo.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_curmodulo.Location = new System.Drawing.Point(490, 10);
			this.label_curmodulo.Margin = new System.Windows.Forms.Padding(1);
			this.label_curmodulo.Name = "label_curmodulo";
			this.label_curmodulo.Size = new System.Drawing.Size(139, 19);
			this.label_curmodulo.TabIndex = 205;
			this.label_curmodulo.Tag = null;
			this.label_curmodulo.Text = "GENERAL";
			this.label_curmodulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label_curmodulo.TextDetached = true;
			// 
			// cmd_siguiente
			// 
			this.cmd_siguiente.Location = new System.Drawing.Point(634, 8);
			this.cmd_siguiente.Name = "cmd_siguiente";
			this.cmd_siguiente.Size = new System.Drawing.Size(150, 23);
			this.cmd_siguiente.TabIndex = 204;
			this.cmd_siguiente.TabStop = false;
			this.cmd_siguiente.Text = " [Ctrl+PgDn]    Siguiente >>";
			this.cmd_siguiente.UseVisualStyleBackColor = true;
			this.cmd_siguiente.Click += new System.EventHandler(this.cmd_siguiente_Click);
			// 
			// cmd_anterior
			// 
			this.cmd_anterior.Location = new System.Drawing.Point(336, 8);
			this.cmd_anterior.Name = "cmd_anterior";
			this.cmd_anterior.Size = new System.Drawing.Size(150, 23);
			this.cmd_anterior.TabIndex = 203;
			this.cmd_anterior.TabStop = false;
			this.cmd_anterior.Text = "<< Anterior    [Ctrl+PgUp]";
			this.cmd_anterior.UseVisualStyleBackColor = true;
			this.cmd_anterior.Click += new System.EventHandler(this.cmd_anterior_Click);
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_lista.AutoClipboard = true;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(154, 40);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 19;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
			this.grid_lista.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
			this.grid_lista.Size = new System.Drawing.Size(630, 348);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_config_AfterRowColChange);
			this.grid_lista.RowColChange += new System.EventHandler(this.grid_config_RowColChange);
			this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_config_SetupEditor);
			this.grid_lista.Click += new System.EventHandler(this.grid_config_Click);
			// 
			// cmd_modificar
			// 
			this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_modificar.Image = null;
			this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
			this.cmd_modificar.Location = new System.Drawing.Point(249, 421);
			this.cmd_modificar.Name = "cmd_modificar";
			this.cmd_modificar.ShortCut = "F6";
			this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
			this.cmd_modificar.TabIndex = 357;
			this.cmd_modificar.TabStop = false;
			this.cmd_modificar.Text = "Modificar";
			this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
			// 
			// cmd_nuevo
			// 
			this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_nuevo.Image = null;
			this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
			this.cmd_nuevo.Location = new System.Drawing.Point(154, 421);
			this.cmd_nuevo.Name = "cmd_nuevo";
			this.cmd_nuevo.ShortCut = "F4";
			this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
			this.cmd_nuevo.TabIndex = 356;
			this.cmd_nuevo.TabStop = false;
			this.cmd_nuevo.Text = "Nuevo";
			this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
			// 
			// cmd_eliminar
			// 
			this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_eliminar.Image = null;
			this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_eliminar.Location = new System.Drawing.Point(344, 421);
			this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_eliminar.Name = "cmd_eliminar";
			this.cmd_eliminar.ShortCut = "F3";
			this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
			this.cmd_eliminar.TabIndex = 358;
			this.cmd_eliminar.TabStop = false;
			this.cmd_eliminar.Text = "Eliminar";
			this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
			// 
			// label9
			// 
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label9.Location = new System.Drawing.Point(154, 391);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(92, 20);
			this.label9.TabIndex = 397;
			this.label9.Text = "Rango permitido:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_rango
			// 
			this.txt_rango.AcceptsEscape = false;
			this.txt_rango.AutoSize = false;
			this.txt_rango.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_rango.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_rango.DateTimeInput = false;
			this.txt_rango.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_rango.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_rango.Location = new System.Drawing.Point(251, 391);
			this.txt_rango.Margin = new System.Windows.Forms.Padding(2);
			this.txt_rango.MaxLength = 240;
			this.txt_rango.Name = "txt_rango";
			this.txt_rango.NumericInput = false;
			this.txt_rango.ReadOnly = true;
			this.txt_rango.Size = new System.Drawing.Size(533, 20);
			this.txt_rango.TabIndex = 396;
			this.txt_rango.Tag = null;
			this.txt_rango.TextDetached = true;
			this.txt_rango.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_rango.WordWrap = false;
			// 
			// cmd_cerrar
			// 
			this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cerrar.FlatAppearance.BorderSize = 0;
			this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cerrar.Image = null;
			this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_cerrar.Location = new System.Drawing.Point(694, 421);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.ShortCut = "Esc";
			this.cmd_cerrar.Size = new System.Drawing.Size(90, 34);
			this.cmd_cerrar.TabIndex = 398;
			this.cmd_cerrar.TabStop = false;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// sist_configuracion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(788, 459);
			this.Controls.Add(this.cmd_cerrar);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txt_rango);
			this.Controls.Add(this.cmd_eliminar);
			this.Controls.Add(this.cmd_modificar);
			this.Controls.Add(this.cmd_nuevo);
			this.Controls.Add(this.grid_lista);
			this.Controls.Add(this.label_curmodulo);
			this.Controls.Add(this.cmd_siguiente);
			this.Controls.Add(this.cmd_anterior);
			this.Controls.Add(this.cmd_rrhh);
			this.Controls.Add(this.cmd_contabilidad);
			this.Controls.Add(this.cmd_bancos);
			this.Controls.Add(this.cmd_proveedores);
			this.Controls.Add(this.cmd_clientes);
			this.Controls.Add(this.cmd_ventas);
			this.Controls.Add(this.cmd_compras);
			this.Controls.Add(this.cmd_inventario);
			this.Controls.Add(this.cmd_general);
			this.Controls.Add(this.PictureBox2);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "sist_configuracion";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Configuración general";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sist_compania_data_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_compania_data_FormClosed);
			this.Load += new System.EventHandler(this.sist_compania_data_Load);
			this.Shown += new System.EventHandler(this.sist_compania_data_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_compania_data_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label_curmodulo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_rango)).EndInit();
			this.ResumeLayout(false);

		}

		internal System.Windows.Forms.PictureBox PictureBox2;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.ImageList ImageList1;
		internal System.Windows.Forms.Button cmd_rrhh;
		internal System.Windows.Forms.Button cmd_contabilidad;
		internal System.Windows.Forms.Button cmd_bancos;
		internal System.Windows.Forms.Button cmd_proveedores;
		internal System.Windows.Forms.Button cmd_clientes;
		internal System.Windows.Forms.Button cmd_ventas;
		internal System.Windows.Forms.Button cmd_compras;
		internal System.Windows.Forms.Button cmd_inventario;
		internal System.Windows.Forms.Button cmd_general;
		internal C1.Win.C1Input.C1Label label_curmodulo;
		internal System.Windows.Forms.Button cmd_siguiente;
		internal System.Windows.Forms.Button cmd_anterior;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		internal tormerix.sam_button cmd_modificar;
		internal tormerix.sam_button cmd_nuevo;
		internal tormerix.sam_button cmd_eliminar;
		internal System.Windows.Forms.Label label9;
		internal C1.Win.C1Input.C1TextBox txt_rango;
		private tormerix.sam_button cmd_cerrar;
	}
}
