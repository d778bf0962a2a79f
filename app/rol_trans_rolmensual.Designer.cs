namespace sam3_api
{
	partial class rol_trans_rolmensual
	{
		private System.ComponentModel.IContainer components;

		internal tormerix.sam_button cmd_consultar;
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		internal tormerix.sam_button cmd_seleccionar;
		internal System.Windows.Forms.Label label2;
		internal tormerix.sam_button cmd_actualizar;
		internal C1.Win.C1List.C1Combo combo_periodo;
		internal System.Windows.Forms.Label label4;
		internal C1.Win.C1Input.C1NumericEdit txt_anio;
		internal C1.Win.C1Input.C1Label C1Label13;
		internal C1.Win.C1List.C1Combo combo_quincena;
		internal System.Windows.Forms.Label label3;
		internal C1.Win.C1Input.C1TextBox txt_buscar;
		internal System.Windows.Forms.Label label_buscar;
		internal tormerix.sam_button cmd_auditoria;
		internal tormerix.sam_button cmd_salir;
		internal tormerix.sam_button cmd_imprimir;
		internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
		internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
		internal C1.Win.C1Input.C1Label label_estado;
		internal tormerix.sam_button cmd_cambiar;
		internal tormerix.sam_button cmd_anular;
		internal tormerix.sam_button cmd_modificar;
		internal tormerix.sam_button cmd_agregar;
		internal tormerix.sam_button cmd_procesar;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_trans_rolmensual));
			this.loadcircle = new tormerix.sam_spinner();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.label2 = new System.Windows.Forms.Label();
			this.combo_periodo = new C1.Win.C1List.C1Combo();
			this.label4 = new System.Windows.Forms.Label();
			this.txt_anio = new C1.Win.C1Input.C1NumericEdit();
			this.C1Label13 = new C1.Win.C1Input.C1Label();
			this.combo_quincena = new C1.Win.C1List.C1Combo();
			this.label3 = new System.Windows.Forms.Label();
			this.txt_buscar = new C1.Win.C1Input.C1TextBox();
			this.label_buscar = new System.Windows.Forms.Label();
			this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
			this.label_estado = new C1.Win.C1Input.C1Label();
			this.cmd_cambiar = new tormerix.sam_button();
			this.cmd_auditoria = new tormerix.sam_button();
			this.cmd_salir = new tormerix.sam_button();
			this.cmd_imprimir = new tormerix.sam_button();
			this.cmd_actualizar = new tormerix.sam_button();
			this.cmd_seleccionar = new tormerix.sam_button();
			this.cmd_consultar = new tormerix.sam_button();
			this.cmd_anular = new tormerix.sam_button();
			this.cmd_modificar = new tormerix.sam_button();
			this.cmd_agregar = new tormerix.sam_button();
			this.cmd_procesar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_anio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_quincena)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label_estado)).BeginInit();
			this.SuspendLayout();
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(859, 0);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(71, 63);
			this.loadcircle.TabIndex = 322;
			this.loadcircle.TabStop = false;
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
			this.grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
			this.grid_lista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.grid_lista.AutoClipboard = true;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.Enabled = false;
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grid_lista.ForeColor = System.Drawing.Color.Black;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(4, 62);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 21;
			this.grid_lista.Rows.MaxSize = 21;
			this.grid_lista.Rows.MinSize = 21;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grid_lista.Size = new System.Drawing.Size(923, 403);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 5;
			this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridLista_AfterScroll);
			this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
			this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
			this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
			this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridLista_KeyDown);
			this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(5, 6);
			this.label2.Margin = new System.Windows.Forms.Padding(2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(60, 20);
			this.label2.TabIndex = 348;
			this.label2.Text = "Sucursal:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combo_periodo
			// 
			this.combo_periodo.AllowColMove = false;
			this.combo_periodo.AllowSort = false;
			this.combo_periodo.AutoCompletion = true;
			this.combo_periodo.AutoSize = false;
			this.combo_periodo.Caption = "";
			this.combo_periodo.CaptionHeight = 17;
			this.combo_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_periodo.ColumnCaptionHeight = 17;
			this.combo_periodo.ColumnFooterHeight = 17;
			this.combo_periodo.ColumnHeaders = false;
			this.combo_periodo.ContentHeight = 14;
			this.combo_periodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_periodo.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_periodo.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.combo_periodo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_periodo.Enabled = false;
			this.combo_periodo.ExtendRightColumn = true;
			this.combo_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_periodo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo.Images"))));
			this.combo_periodo.KeepForeColor = true;
			this.combo_periodo.LimitToList = true;
			this.combo_periodo.Location = new System.Drawing.Point(364, 5);
			this.combo_periodo.Margin = new System.Windows.Forms.Padding(2);
			this.combo_periodo.MatchEntryTimeout = ((long)(2000));
			this.combo_periodo.MaxDropDownItems = ((short)(10));
			this.combo_periodo.MaxLength = 32767;
			this.combo_periodo.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_periodo.Name = "combo_periodo";
			this.combo_periodo.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_periodo.Size = new System.Drawing.Size(103, 20);
			this.combo_periodo.SuperBack = true;
			this.combo_periodo.TabIndex = 2;
			this.combo_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_periodo.PropBag = resources.GetString("combo_periodo.PropBag");
			// 
			// label4
			// 
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label4.Location = new System.Drawing.Point(263, 6);
			this.label4.Margin = new System.Windows.Forms.Padding(2);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 20);
			this.label4.TabIndex = 352;
			this.label4.Text = "Periodo:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_anio
			// 
			this.txt_anio.AcceptsEscape = false;
			this.txt_anio.AutoSize = false;
			this.txt_anio.BackColor = System.Drawing.Color.White;
			this.txt_anio.CustomFormat = "####";
			this.txt_anio.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_anio.DisplayFormat.CustomFormat = "####";
			this.txt_anio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_anio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_anio.EditFormat.CustomFormat = "####";
			this.txt_anio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_anio.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_anio.EditMask = "####";
			this.txt_anio.Enabled = false;
			this.txt_anio.ExitOnLastChar = true;
			this.txt_anio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_anio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_anio.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_anio.Location = new System.Drawing.Point(327, 5);
			this.txt_anio.Margin = new System.Windows.Forms.Padding(2);
			this.txt_anio.MaskInfo.AutoTabWhenFilled = true;
			this.txt_anio.MaxLength = 0;
			this.txt_anio.Name = "txt_anio";
			this.txt_anio.NullText = "0";
			this.txt_anio.Size = new System.Drawing.Size(33, 20);
			this.txt_anio.TabIndex = 1;
			this.txt_anio.Tag = null;
			this.txt_anio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_anio.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_anio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_anio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_anio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// C1Label13
			// 
			this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.C1Label13.Location = new System.Drawing.Point(713, 5);
			this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
			this.C1Label13.Name = "C1Label13";
			this.C1Label13.Size = new System.Drawing.Size(216, 25);
			this.C1Label13.TabIndex = 354;
			this.C1Label13.Tag = null;
			this.C1Label13.Text = ".: Rol mensual :.";
			this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.C1Label13.TextDetached = true;
			// 
			// combo_quincena
			// 
			this.combo_quincena.AllowColMove = false;
			this.combo_quincena.AllowSort = false;
			this.combo_quincena.AutoCompletion = true;
			this.combo_quincena.AutoSize = false;
			this.combo_quincena.Caption = "";
			this.combo_quincena.CaptionHeight = 17;
			this.combo_quincena.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_quincena.ColumnCaptionHeight = 17;
			this.combo_quincena.ColumnFooterHeight = 17;
			this.combo_quincena.ColumnHeaders = false;
			this.combo_quincena.ContentHeight = 14;
			this.combo_quincena.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_quincena.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_quincena.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.combo_quincena.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_quincena.Enabled = false;
			this.combo_quincena.ExtendRightColumn = true;
			this.combo_quincena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_quincena.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_quincena.Images"))));
			this.combo_quincena.KeepForeColor = true;
			this.combo_quincena.LimitToList = true;
			this.combo_quincena.Location = new System.Drawing.Point(528, 6);
			this.combo_quincena.Margin = new System.Windows.Forms.Padding(2);
			this.combo_quincena.MatchEntryTimeout = ((long)(2000));
			this.combo_quincena.MaxDropDownItems = ((short)(10));
			this.combo_quincena.MaxLength = 32767;
			this.combo_quincena.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_quincena.Name = "combo_quincena";
			this.combo_quincena.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_quincena.Size = new System.Drawing.Size(38, 20);
			this.combo_quincena.SuperBack = true;
			this.combo_quincena.TabIndex = 3;
			this.combo_quincena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_quincena.PropBag = resources.GetString("combo_quincena.PropBag");
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Location = new System.Drawing.Point(478, 6);
			this.label3.Margin = new System.Windows.Forms.Padding(2);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(44, 20);
			this.label3.TabIndex = 356;
			this.label3.Text = "Quinc:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_buscar
			// 
			this.txt_buscar.AcceptsEscape = false;
			this.txt_buscar.AutoSize = false;
			this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_buscar.DateTimeInput = false;
			this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_buscar.Location = new System.Drawing.Point(68, 35);
			this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
			this.txt_buscar.MaxLength = 20;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.NumericInput = false;
			this.txt_buscar.Size = new System.Drawing.Size(245, 20);
			this.txt_buscar.TabIndex = 6;
			this.txt_buscar.Tag = null;
			this.txt_buscar.TextDetached = true;
			this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_buscar.WordWrap = false;
			this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// label_buscar
			// 
			this.label_buscar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_buscar.Location = new System.Drawing.Point(4, 35);
			this.label_buscar.Margin = new System.Windows.Forms.Padding(2);
			this.label_buscar.Name = "label_buscar";
			this.label_buscar.Size = new System.Drawing.Size(61, 20);
			this.label_buscar.TabIndex = 358;
			this.label_buscar.Text = "Busqueda:";
			this.label_buscar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.txt_sucursal_desc.Location = new System.Drawing.Point(111, 6);
			this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal_desc.MaxLength = 240;
			this.txt_sucursal_desc.Name = "txt_sucursal_desc";
			this.txt_sucursal_desc.NumericInput = false;
			this.txt_sucursal_desc.ReadOnly = true;
			this.txt_sucursal_desc.Size = new System.Drawing.Size(144, 20);
			this.txt_sucursal_desc.TabIndex = 433;
			this.txt_sucursal_desc.TabStop = false;
			this.txt_sucursal_desc.Tag = null;
			this.txt_sucursal_desc.TextDetached = true;
			this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_sucursal_desc.WordWrap = false;
			// 
			// txt_sucursal
			// 
			this.txt_sucursal.AcceptsEscape = false;
			this.txt_sucursal.AutoSize = false;
			this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_sucursal.CustomFormat = "0";
			this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_sucursal.EditFormat.CustomFormat = "00";
			this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_sucursal.Enabled = false;
			this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_sucursal.Location = new System.Drawing.Point(68, 6);
			this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal.MaxLength = 9;
			this.txt_sucursal.Name = "txt_sucursal";
			this.txt_sucursal.NullText = "0";
			this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
			this.txt_sucursal.TabIndex = 0;
			this.txt_sucursal.Tag = null;
			this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
			this.txt_sucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txt_sucursal_Validating);
			// 
			// label_estado
			// 
			this.label_estado.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.label_estado.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_estado.Location = new System.Drawing.Point(443, 35);
			this.label_estado.Margin = new System.Windows.Forms.Padding(1);
			this.label_estado.Name = "label_estado";
			this.label_estado.Size = new System.Drawing.Size(484, 19);
			this.label_estado.TabIndex = 434;
			this.label_estado.Tag = null;
			this.label_estado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_estado.TextDetached = true;
			// 
			// cmd_cambiar
			// 
			this.cmd_cambiar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cambiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cambiar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cambiar.Image = ((System.Drawing.Image)(resources.GetObject("cmd_cambiar.Image")));
			this.cmd_cambiar.ImageIcon = tormerix.SamIcon.clockcal;
			this.cmd_cambiar.Location = new System.Drawing.Point(571, 5);
			this.cmd_cambiar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_cambiar.Name = "cmd_cambiar";
			this.cmd_cambiar.Size = new System.Drawing.Size(140, 22);
			this.cmd_cambiar.TabIndex = 5;
			this.cmd_cambiar.Text = "[F8] Cambiar fecha";
			this.cmd_cambiar.Visible = false;
			this.cmd_cambiar.Click += new System.EventHandler(this.cmd_cambiar_Click);
			// 
			// cmd_auditoria
			// 
			this.cmd_auditoria.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_auditoria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_auditoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_auditoria.Image = null;
			this.cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
			this.cmd_auditoria.Location = new System.Drawing.Point(737, 472);
			this.cmd_auditoria.Name = "cmd_auditoria";
			this.cmd_auditoria.ShortCut = "F10";
			this.cmd_auditoria.Size = new System.Drawing.Size(92, 32);
			this.cmd_auditoria.TabIndex = 361;
			this.cmd_auditoria.TabStop = false;
			this.cmd_auditoria.Text = "Auditoría";
			this.cmd_auditoria.Visible = false;
			this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
			// 
			// cmd_salir
			// 
			this.cmd_salir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_salir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_salir.Image = null;
			this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
			this.cmd_salir.Location = new System.Drawing.Point(833, 472);
			this.cmd_salir.Name = "cmd_salir";
			this.cmd_salir.ShortCut = "Esc";
			this.cmd_salir.Size = new System.Drawing.Size(92, 32);
			this.cmd_salir.TabIndex = 360;
			this.cmd_salir.TabStop = false;
			this.cmd_salir.Text = "Salir";
			this.cmd_salir.Click += new System.EventHandler(this.cmd_salir_Click);
			// 
			// cmd_imprimir
			// 
			this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_imprimir.Image = null;
			this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
			this.cmd_imprimir.Location = new System.Drawing.Point(482, 472);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.ShortCut = "Ctrl+P";
			this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
			this.cmd_imprimir.TabIndex = 359;
			this.cmd_imprimir.TabStop = false;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
			// 
			// cmd_actualizar
			// 
			this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_actualizar.Image = null;
			this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
			this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.cmd_actualizar.Location = new System.Drawing.Point(319, 34);
			this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_actualizar.Name = "cmd_actualizar";
			this.cmd_actualizar.Size = new System.Drawing.Size(92, 22);
			this.cmd_actualizar.TabIndex = 7;
			this.cmd_actualizar.Text = "Ver/Listar";
			this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
			// 
			// cmd_seleccionar
			// 
			this.cmd_seleccionar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_seleccionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_seleccionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_seleccionar.Image = null;
			this.cmd_seleccionar.ImageIcon = tormerix.SamIcon.check;
			this.cmd_seleccionar.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.cmd_seleccionar.Location = new System.Drawing.Point(571, 5);
			this.cmd_seleccionar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_seleccionar.Name = "cmd_seleccionar";
			this.cmd_seleccionar.Size = new System.Drawing.Size(140, 22);
			this.cmd_seleccionar.TabIndex = 4;
			this.cmd_seleccionar.Text = "[F8] Seleccionar rol";
			this.cmd_seleccionar.Click += new System.EventHandler(this.cmd_seleccionar_Click);
			// 
			// cmd_consultar
			// 
			this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_consultar.Enabled = false;
			this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_consultar.Image = null;
			this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
			this.cmd_consultar.Location = new System.Drawing.Point(387, 472);
			this.cmd_consultar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_consultar.Name = "cmd_consultar";
			this.cmd_consultar.ShortCut = "F5";
			this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
			this.cmd_consultar.TabIndex = 327;
			this.cmd_consultar.TabStop = false;
			this.cmd_consultar.Text = "Consultar";
			this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
			// 
			// cmd_anular
			// 
			this.cmd_anular.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_anular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_anular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_anular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_anular.Image = null;
			this.cmd_anular.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_anular.Location = new System.Drawing.Point(195, 472);
			this.cmd_anular.Name = "cmd_anular";
			this.cmd_anular.ShortCut = "F3";
			this.cmd_anular.Size = new System.Drawing.Size(92, 32);
			this.cmd_anular.TabIndex = 438;
			this.cmd_anular.TabStop = false;
			this.cmd_anular.Text = "Anular";
			this.cmd_anular.Click += new System.EventHandler(this.cmd_anular_Click);
			// 
			// cmd_modificar
			// 
			this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_modificar.Image = null;
			this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
			this.cmd_modificar.Location = new System.Drawing.Point(100, 472);
			this.cmd_modificar.Name = "cmd_modificar";
			this.cmd_modificar.ShortCut = "F6";
			this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
			this.cmd_modificar.TabIndex = 437;
			this.cmd_modificar.TabStop = false;
			this.cmd_modificar.Text = "Modificar";
			this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
			// 
			// cmd_agregar
			// 
			this.cmd_agregar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_agregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_agregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_agregar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_agregar.Image = null;
			this.cmd_agregar.ImageIcon = tormerix.SamIcon.add;
			this.cmd_agregar.Location = new System.Drawing.Point(5, 472);
			this.cmd_agregar.Name = "cmd_agregar";
			this.cmd_agregar.ShortCut = "F4";
			this.cmd_agregar.Size = new System.Drawing.Size(92, 32);
			this.cmd_agregar.TabIndex = 436;
			this.cmd_agregar.TabStop = false;
			this.cmd_agregar.Text = "Agregar";
			this.cmd_agregar.Click += new System.EventHandler(this.cmd_agregar_Click);
			// 
			// cmd_procesar
			// 
			this.cmd_procesar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_procesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_procesar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_procesar.Enabled = false;
			this.cmd_procesar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_procesar.Image = null;
			this.cmd_procesar.ImageIcon = tormerix.SamIcon.procesar;
			this.cmd_procesar.Location = new System.Drawing.Point(291, 472);
			this.cmd_procesar.Name = "cmd_procesar";
			this.cmd_procesar.ShortCut = "F9";
			this.cmd_procesar.Size = new System.Drawing.Size(92, 32);
			this.cmd_procesar.TabIndex = 439;
			this.cmd_procesar.TabStop = false;
			this.cmd_procesar.Text = "Procesar";
			this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
			// 
			// rol_trans_rolmensual
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(930, 511);
			this.Controls.Add(this.cmd_procesar);
			this.Controls.Add(this.cmd_anular);
			this.Controls.Add(this.cmd_modificar);
			this.Controls.Add(this.cmd_agregar);
			this.Controls.Add(this.txt_sucursal_desc);
			this.Controls.Add(this.txt_sucursal);
			this.Controls.Add(this.cmd_auditoria);
			this.Controls.Add(this.cmd_salir);
			this.Controls.Add(this.cmd_imprimir);
			this.Controls.Add(this.label_buscar);
			this.Controls.Add(this.txt_buscar);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.combo_quincena);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.C1Label13);
			this.Controls.Add(this.txt_anio);
			this.Controls.Add(this.combo_periodo);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.cmd_actualizar);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmd_seleccionar);
			this.Controls.Add(this.cmd_consultar);
			this.Controls.Add(this.grid_lista);
			this.Controls.Add(this.label_estado);
			this.Controls.Add(this.cmd_cambiar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "rol_trans_rolmensual";
			this.ShowInTaskbar = false;
			this.Text = "RRHH: Rol de pagos mensual";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_FormClosed);
			this.Load += new System.EventHandler(this.form_Load);
			this.Shown += new System.EventHandler(this.form_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_anio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_quincena)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label_estado)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
