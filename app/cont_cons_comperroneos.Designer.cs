namespace sam3_api
{
	partial class cont_cons_comperroneos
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_cons_comperroneos));
			this.Label6 = new System.Windows.Forms.Label();
			this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
			this.loadcircle = new tormerix.sam_spinner();
			this.combo_clasificacion = new C1.Win.C1List.C1Combo();
			this.Label_sucursal = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.cmd_actualizar = new tormerix.sam_button();
			this.cmd_imprimir = new tormerix.sam_button();
			this.cmd_close = new tormerix.sam_button();
			this.cmd_consultar = new tormerix.sam_button();
			this.cmd_procesar = new tormerix.sam_button();
			this.label_registros = new C1.Win.C1Input.C1Label();
			this.C1Label13 = new C1.Win.C1Input.C1Label();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_clasificacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			this.SuspendLayout();
			// 
			// Label6
			// 
			this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label6.Location = new System.Drawing.Point(191, 33);
			this.Label6.Margin = new System.Windows.Forms.Padding(2);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(24, 20);
			this.Label6.TabIndex = 355;
			this.Label6.Text = "Al:";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_fecha2
			// 
			this.txt_fecha2.AutoSize = false;
			this.txt_fecha2.BackColor = System.Drawing.Color.White;
			this.txt_fecha2.Calendar.DayNameLength = 1;
			this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
			this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha2.Location = new System.Drawing.Point(219, 33);
			this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.Size = new System.Drawing.Size(83, 20);
			this.txt_fecha2.TabIndex = 3;
			this.txt_fecha2.Tag = null;
			this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_fecha1
			// 
			this.txt_fecha1.AutoSize = false;
			this.txt_fecha1.BackColor = System.Drawing.Color.White;
			this.txt_fecha1.Calendar.DayNameLength = 1;
			this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
			this.txt_fecha1.EditMask = "##/##/####";
			this.txt_fecha1.ExitOnLastChar = true;
			this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
			this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha1.Location = new System.Drawing.Point(86, 33);
			this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.Size = new System.Drawing.Size(83, 20);
			this.txt_fecha1.TabIndex = 2;
			this.txt_fecha1.Tag = null;
			this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(866, 1);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(68, 65);
			this.loadcircle.TabIndex = 353;
			this.loadcircle.TabStop = false;
			// 
			// combo_clasificacion
			// 
			this.combo_clasificacion.AllowColMove = false;
			this.combo_clasificacion.AllowSort = false;
			this.combo_clasificacion.AutoCompletion = true;
			this.combo_clasificacion.AutoDropDown = true;
			this.combo_clasificacion.AutoSize = false;
			this.combo_clasificacion.Caption = "";
			this.combo_clasificacion.CaptionHeight = 17;
			this.combo_clasificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_clasificacion.ColumnCaptionHeight = 17;
			this.combo_clasificacion.ColumnFooterHeight = 17;
			this.combo_clasificacion.ColumnHeaders = false;
			this.combo_clasificacion.ContentHeight = 14;
			this.combo_clasificacion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_clasificacion.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_clasificacion.DropdownPosition = ((C1.Win.C1List.DropdownPositionEnum)(3));
			this.combo_clasificacion.DropDownWidth = 220;
			this.combo_clasificacion.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.combo_clasificacion.ExtendRightColumn = true;
			this.combo_clasificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_clasificacion.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_clasificacion.Images"))));
			this.combo_clasificacion.LimitToList = true;
			this.combo_clasificacion.Location = new System.Drawing.Point(86, 10);
			this.combo_clasificacion.Margin = new System.Windows.Forms.Padding(2);
			this.combo_clasificacion.MatchEntryTimeout = ((long)(2000));
			this.combo_clasificacion.MaxDropDownItems = ((short)(10));
			this.combo_clasificacion.MaxLength = 32767;
			this.combo_clasificacion.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_clasificacion.Name = "combo_clasificacion";
			this.combo_clasificacion.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_clasificacion.Size = new System.Drawing.Size(216, 20);
			this.combo_clasificacion.SuperBack = true;
			this.combo_clasificacion.TabIndex = 1;
			this.combo_clasificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_clasificacion.PropBag = resources.GetString("combo_clasificacion.PropBag");
			// 
			// Label_sucursal
			// 
			this.Label_sucursal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label_sucursal.Location = new System.Drawing.Point(6, 10);
			this.Label_sucursal.Margin = new System.Windows.Forms.Padding(2);
			this.Label_sucursal.Name = "Label_sucursal";
			this.Label_sucursal.Size = new System.Drawing.Size(75, 19);
			this.Label_sucursal.TabIndex = 352;
			this.Label_sucursal.Text = "Clasificación:";
			this.Label_sucursal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label1
			// 
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.Location = new System.Drawing.Point(6, 33);
			this.Label1.Margin = new System.Windows.Forms.Padding(2);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(76, 19);
			this.Label1.TabIndex = 351;
			this.Label1.Text = "Fecha del:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmd_actualizar
			// 
			this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_actualizar.Image = null;
			this.cmd_actualizar.ImageIcon = ((tormerix.SamIcon)(51));
			this.cmd_actualizar.ImageIconSize = ((tormerix.SamIconSize)(24));
			this.cmd_actualizar.Location = new System.Drawing.Point(306, 32);
			this.cmd_actualizar.Name = "cmd_actualizar";
			this.cmd_actualizar.Size = new System.Drawing.Size(92, 22);
			this.cmd_actualizar.TabIndex = 4;
			this.cmd_actualizar.Text = "Ver/Listar";
			this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
			// 
			// cmd_imprimir
			// 
			this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_imprimir.Image = null;
			this.cmd_imprimir.ImageIcon = ((tormerix.SamIcon)(45));
			this.cmd_imprimir.Location = new System.Drawing.Point(742, 466);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.ShortCut = "Ctrl+P";
			this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
			this.cmd_imprimir.TabIndex = 369;
			this.cmd_imprimir.TabStop = false;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
			// 
			// cmd_close
			// 
			this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_close.Image = null;
			this.cmd_close.ImageIcon = ((tormerix.SamIcon)(13));
			this.cmd_close.Location = new System.Drawing.Point(836, 466);
			this.cmd_close.Name = "cmd_close";
			this.cmd_close.ShortCut = "Esc";
			this.cmd_close.Size = new System.Drawing.Size(92, 32);
			this.cmd_close.TabIndex = 370;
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
			this.cmd_consultar.ImageIcon = ((tormerix.SamIcon)(51));
			this.cmd_consultar.Location = new System.Drawing.Point(6, 466);
			this.cmd_consultar.Name = "cmd_consultar";
			this.cmd_consultar.ShortCut = "F5";
			this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
			this.cmd_consultar.TabIndex = 371;
			this.cmd_consultar.TabStop = false;
			this.cmd_consultar.Text = "Consultar";
			this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
			// 
			// cmd_procesar
			// 
			this.cmd_procesar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_procesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_procesar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_procesar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_procesar.Image = null;
			this.cmd_procesar.ImageIcon = ((tormerix.SamIcon)(46));
			this.cmd_procesar.Location = new System.Drawing.Point(646, 466);
			this.cmd_procesar.Name = "cmd_procesar";
			this.cmd_procesar.ShortCut = "F9";
			this.cmd_procesar.Size = new System.Drawing.Size(92, 32);
			this.cmd_procesar.TabIndex = 372;
			this.cmd_procesar.TabStop = false;
			this.cmd_procesar.Text = "Procesar";
			this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
			// 
			// label_registros
			// 
			this.label_registros.BackColor = System.Drawing.SystemColors.Control;
			this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_registros.Location = new System.Drawing.Point(584, 34);
			this.label_registros.Margin = new System.Windows.Forms.Padding(1);
			this.label_registros.Name = "label_registros";
			this.label_registros.Size = new System.Drawing.Size(343, 17);
			this.label_registros.TabIndex = 373;
			this.label_registros.Tag = null;
			this.label_registros.Text = "-";
			this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label_registros.TextDetached = true;
			// 
			// C1Label13
			// 
			this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.C1Label13.Location = new System.Drawing.Point(581, 4);
			this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
			this.C1Label13.Name = "C1Label13";
			this.C1Label13.Size = new System.Drawing.Size(349, 23);
			this.C1Label13.TabIndex = 374;
			this.C1Label13.Tag = null;
			this.C1Label13.Text = ".: Comprobantes contables erróneos :.";
			this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.C1Label13.TextDetached = true;
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AllowEditing = false;
			this.grid_lista.AutoClipboard = true;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(251)))));
			this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(5, 61);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 21;
			this.grid_lista.Rows.MaxSize = 19;
			this.grid_lista.Rows.MinSize = 19;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grid_lista.Size = new System.Drawing.Size(925, 399);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
			// 
			// cont_cons_comperroneos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(934, 504);
			this.Controls.Add(this.grid_lista);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.label_registros);
			this.Controls.Add(this.C1Label13);
			this.Controls.Add(this.cmd_procesar);
			this.Controls.Add(this.cmd_consultar);
			this.Controls.Add(this.cmd_close);
			this.Controls.Add(this.cmd_imprimir);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.txt_fecha2);
			this.Controls.Add(this.txt_fecha1);
			this.Controls.Add(this.cmd_actualizar);
			this.Controls.Add(this.combo_clasificacion);
			this.Controls.Add(this.Label_sucursal);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "cont_cons_comperroneos";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Contab: Comprobantes contables erróneos";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_cons_movimientos_FormClosed);
			this.Load += new System.EventHandler(this.cont_cons_movimientos_Load);
			this.Shown += new System.EventHandler(this.cont_cons_movimientos_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cont_cons_movimientos_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_clasificacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			this.ResumeLayout(false);

		}

		internal System.Windows.Forms.Label Label6;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		internal tormerix.sam_button cmd_actualizar;
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1List.C1Combo combo_clasificacion;
		internal System.Windows.Forms.Label Label_sucursal;
		internal System.Windows.Forms.Label Label1;
		internal tormerix.sam_button cmd_imprimir;
		internal tormerix.sam_button cmd_close;
		internal tormerix.sam_button cmd_consultar;
		internal tormerix.sam_button cmd_procesar;
		internal C1.Win.C1Input.C1Label label_registros;
		internal C1.Win.C1Input.C1Label C1Label13;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
	}
}
