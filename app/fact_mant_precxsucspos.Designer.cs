namespace sam3_api
{
	partial class fact_mant_precxsucspos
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_precxsucspos));
			this.label_registros = new C1.Win.C1Input.C1Label();
			this.cmd_close = new tormerix.sam_button();
			this.cmd_consultar = new tormerix.sam_button();
			this.loadcircle = new tormerix.sam_spinner();
			this.cmd_listar = new tormerix.sam_button();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.cmd_grabar = new tormerix.sam_button();
			this.cmd_exportexcel = new tormerix.sam_button();
			this.cmd_seleccionar = new tormerix.sam_button();
			this.txt_buscar = new C1.Win.C1Input.C1TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
			this.cmd_exportxml = new tormerix.sam_button();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label_registros
			// 
			this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label_registros.BackColor = System.Drawing.SystemColors.Control;
			this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_registros.Location = new System.Drawing.Point(690, 6);
			this.label_registros.Margin = new System.Windows.Forms.Padding(2);
			this.label_registros.Name = "label_registros";
			this.label_registros.Size = new System.Drawing.Size(288, 21);
			this.label_registros.TabIndex = 204;
			this.label_registros.Tag = null;
			this.label_registros.Text = "-";
			this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label_registros.TextDetached = true;
			// 
			// cmd_close
			// 
			this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_close.Image = null;
			this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_close.Location = new System.Drawing.Point(288, 2);
			this.cmd_close.Name = "cmd_close";
			this.cmd_close.ShortCut = "Esc";
			this.cmd_close.Size = new System.Drawing.Size(78, 32);
			this.cmd_close.TabIndex = 199;
			this.cmd_close.TabStop = false;
			this.cmd_close.Text = "Cerrar";
			this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
			// 
			// cmd_consultar
			// 
			this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_consultar.Image = null;
			this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
			this.cmd_consultar.Location = new System.Drawing.Point(6, 478);
			this.cmd_consultar.Name = "cmd_consultar";
			this.cmd_consultar.ShortCut = "F5";
			this.cmd_consultar.Size = new System.Drawing.Size(81, 32);
			this.cmd_consultar.TabIndex = 196;
			this.cmd_consultar.TabStop = false;
			this.cmd_consultar.Text = "Consultar";
			this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
			this.loadcircle.Location = new System.Drawing.Point(910, 2);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(72, 69);
			this.loadcircle.SpinStarPadding = 4;
			this.loadcircle.TabIndex = 366;
			this.loadcircle.Visible = true;
			// 
			// cmd_listar
			// 
			this.cmd_listar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_listar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_listar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_listar.Image = null;
			this.cmd_listar.ImageIcon = tormerix.SamIcon.search;
			this.cmd_listar.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.cmd_listar.Location = new System.Drawing.Point(527, 5);
			this.cmd_listar.Name = "cmd_listar";
			this.cmd_listar.Size = new System.Drawing.Size(90, 22);
			this.cmd_listar.TabIndex = 3;
			this.cmd_listar.Text = "Ver/Listar";
			this.cmd_listar.Click += new System.EventHandler(this.cmd_ver_Click);
			// 
			// Label4
			// 
			this.Label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.Label4.Location = new System.Drawing.Point(195, 477);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(347, 15);
			this.Label4.TabIndex = 387;
			this.Label4.Text = "[F8] Copiar precio GENERAL a la sucursal seleccionada";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label3
			// 
			this.Label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.Label3.Location = new System.Drawing.Point(195, 497);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(295, 15);
			this.Label3.TabIndex = 386;
			this.Label3.Text = "[F9] Copiar precio GENERAL a todas las sucursales";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmd_grabar
			// 
			this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_grabar.Enabled = false;
			this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_grabar.Image = null;
			this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
			this.cmd_grabar.Location = new System.Drawing.Point(91, 478);
			this.cmd_grabar.Name = "cmd_grabar";
			this.cmd_grabar.ShortCut = "F10";
			this.cmd_grabar.Size = new System.Drawing.Size(81, 32);
			this.cmd_grabar.TabIndex = 388;
			this.cmd_grabar.TabStop = false;
			this.cmd_grabar.Text = "Grabar";
			this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
			// 
			// cmd_exportexcel
			// 
			this.cmd_exportexcel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_exportexcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_exportexcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_exportexcel.Image = null;
			this.cmd_exportexcel.ImageIcon = tormerix.SamIcon.excel;
			this.cmd_exportexcel.Location = new System.Drawing.Point(100, 2);
			this.cmd_exportexcel.Name = "cmd_exportexcel";
			this.cmd_exportexcel.ShortCut = "Ctrl+E";
			this.cmd_exportexcel.Size = new System.Drawing.Size(88, 32);
			this.cmd_exportexcel.TabIndex = 390;
			this.cmd_exportexcel.TabStop = false;
			this.cmd_exportexcel.Text = "Exportar";
			this.cmd_exportexcel.Visible = false;
			this.cmd_exportexcel.Click += new System.EventHandler(this.cmd_exportexcel_Click);
			// 
			// cmd_seleccionar
			// 
			this.cmd_seleccionar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_seleccionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_seleccionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_seleccionar.Image = null;
			this.cmd_seleccionar.ImageIcon = tormerix.SamIcon.check;
			this.cmd_seleccionar.Location = new System.Drawing.Point(192, 2);
			this.cmd_seleccionar.Name = "cmd_seleccionar";
			this.cmd_seleccionar.ShortCut = "F7";
			this.cmd_seleccionar.Size = new System.Drawing.Size(92, 32);
			this.cmd_seleccionar.TabIndex = 389;
			this.cmd_seleccionar.TabStop = false;
			this.cmd_seleccionar.Text = "Seleccionar";
			this.cmd_seleccionar.Click += new System.EventHandler(this.cmd_seleccionar_Click);
			// 
			// txt_buscar
			// 
			this.txt_buscar.AcceptsEscape = false;
			this.txt_buscar.AutoSize = false;
			this.txt_buscar.BackColor = System.Drawing.Color.White;
			this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_buscar.DateTimeInput = false;
			this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_buscar.Location = new System.Drawing.Point(395, 6);
			this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
			this.txt_buscar.MaxLength = 240;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.NumericInput = false;
			this.txt_buscar.Size = new System.Drawing.Size(128, 20);
			this.txt_buscar.TabIndex = 2;
			this.txt_buscar.Tag = null;
			this.txt_buscar.TextDetached = true;
			this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_buscar.WordWrap = false;
			this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// Label2
			// 
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.Location = new System.Drawing.Point(340, 6);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(51, 20);
			this.Label2.TabIndex = 394;
			this.Label2.Text = "Buscar:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label1
			// 
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.Location = new System.Drawing.Point(6, 6);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(69, 20);
			this.Label1.TabIndex = 393;
			this.Label1.Text = "Línea:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
			this.grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
			this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.grid_lista.AutoClipboard = true;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = "5,0,1,0,0,95,Columns:";
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grid_lista.ForeColor = System.Drawing.Color.Black;
			this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(6, 32);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 2;
			this.grid_lista.Rows.DefaultSize = 19;
			this.grid_lista.Rows.Fixed = 2;
			this.grid_lista.Size = new System.Drawing.Size(973, 441);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_AfterEdit);
			this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
			this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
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
			this.txt_linea_desc.Location = new System.Drawing.Point(122, 6);
			this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_linea_desc.MaxLength = 240;
			this.txt_linea_desc.Name = "txt_linea_desc";
			this.txt_linea_desc.NumericInput = false;
			this.txt_linea_desc.Size = new System.Drawing.Size(182, 20);
			this.txt_linea_desc.TabIndex = 396;
			this.txt_linea_desc.Tag = null;
			this.txt_linea_desc.TextDetached = true;
			this.txt_linea_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_linea_desc.WordWrap = false;
			// 
			// txt_linea
			// 
			this.txt_linea.AcceptsEscape = false;
			this.txt_linea.AutoSize = false;
			this.txt_linea.BackColor = System.Drawing.Color.White;
			this.txt_linea.CustomFormat = "0";
			this.txt_linea.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_linea.DisplayFormat.CustomFormat = "0;-0; ";
			this.txt_linea.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_linea.EditFormat.CustomFormat = "#########";
			this.txt_linea.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_linea.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_linea.Location = new System.Drawing.Point(80, 6);
			this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
			this.txt_linea.MaxLength = 9;
			this.txt_linea.Name = "txt_linea";
			this.txt_linea.NullText = "0";
			this.txt_linea.Size = new System.Drawing.Size(38, 20);
			this.txt_linea.TabIndex = 1;
			this.txt_linea.Tag = null;
			this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_linea.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea_KeyDown);
			this.txt_linea.Validated += new System.EventHandler(this.txt_linea_Validated);
			// 
			// cmd_exportxml
			// 
			this.cmd_exportxml.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_exportxml.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_exportxml.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_exportxml.Image = null;
			this.cmd_exportxml.ImageIcon = tormerix.SamIcon.xml;
			this.cmd_exportxml.Location = new System.Drawing.Point(8, 2);
			this.cmd_exportxml.Name = "cmd_exportxml";
			this.cmd_exportxml.ShortCut = "Ctrl+X";
			this.cmd_exportxml.Size = new System.Drawing.Size(88, 32);
			this.cmd_exportxml.TabIndex = 397;
			this.cmd_exportxml.TabStop = false;
			this.cmd_exportxml.Text = "Exportar";
			this.cmd_exportxml.Visible = false;
			this.cmd_exportxml.Click += new System.EventHandler(this.cmd_exportxml_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel1.Controls.Add(this.cmd_close);
			this.flowLayoutPanel1.Controls.Add(this.cmd_seleccionar);
			this.flowLayoutPanel1.Controls.Add(this.cmd_exportexcel);
			this.flowLayoutPanel1.Controls.Add(this.cmd_exportxml);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(612, 477);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.flowLayoutPanel1.Size = new System.Drawing.Size(368, 36);
			this.flowLayoutPanel1.TabIndex = 398;
			// 
			// fact_mant_precxsucspos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 518);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.txt_linea_desc);
			this.Controls.Add(this.txt_linea);
			this.Controls.Add(this.grid_lista);
			this.Controls.Add(this.txt_buscar);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.cmd_grabar);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.cmd_listar);
			this.Controls.Add(this.label_registros);
			this.Controls.Add(this.cmd_consultar);
			this.Controls.Add(this.loadcircle);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "fact_mant_precxsucspos";
			this.ShowInTaskbar = false;
			this.Text = "Ventas: Precios para sucursales";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fact_mant_precxsucspos_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_articulos_FormClosed);
			this.Load += new System.EventHandler(this.inv_mant_articulos_Load);
			this.Shown += new System.EventHandler(this.inv_mant_articulos_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_articulos_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		internal C1.Win.C1Input.C1Label label_registros;
		internal tormerix.sam_button cmd_close;
		internal tormerix.sam_button cmd_consultar;
		internal tormerix.sam_spinner loadcircle;
		internal tormerix.sam_button cmd_listar;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label3;
		internal tormerix.sam_button cmd_grabar;
		internal tormerix.sam_button cmd_exportexcel;
		internal tormerix.sam_button cmd_seleccionar;
		internal C1.Win.C1Input.C1TextBox txt_buscar;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		internal C1.Win.C1Input.C1TextBox txt_linea_desc;
		internal C1.Win.C1Input.C1NumericEdit txt_linea;
		internal tormerix.sam_button cmd_exportxml;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
	}
}
