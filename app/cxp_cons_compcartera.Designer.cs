using C1.Win.C1Input;
namespace sam3_api
{
	partial class cxp_cons_compcartera : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		// Form reemplaza a Dispose para depurar la lista de componentes.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// NOTA: el Diseñador de Windows Forms necesita el siguiente procedimiento
		// Puede modificarse usando el Diseñador de Windows Forms.  
		// No lo modifique con el editor de código.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_cons_compcartera));
			this.loadcircle = new tormerix.sam_spinner();
			this.C1Label13 = new C1.Win.C1Input.C1Label();
			this.cmd_consultar = new tormerix.sam_button();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
			this.cmd_imprimir = new tormerix.sam_button();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmd_close = new tormerix.sam_button();
			this.cmd_listar = new tormerix.sam_button();
			this.txt_cartera = new C1.Win.C1Input.C1NumericEdit();
			this.txt_saldo = new C1.Win.C1Input.C1NumericEdit();
			this.Label8 = new System.Windows.Forms.Label();
			this.txt_diferencia = new C1.Win.C1Input.C1NumericEdit();
			this.combo_tipocons = new C1.Win.C1List.C1Combo();
			this.label2 = new System.Windows.Forms.Label();
			this.cmd_movimientos = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cartera)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_saldo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_diferencia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tipocons)).BeginInit();
			this.SuspendLayout();
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(872, 3);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(55, 46);
			this.loadcircle.TabIndex = 344;
			this.loadcircle.TabStop = false;
			// 
			// C1Label13
			// 
			this.C1Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.C1Label13.Location = new System.Drawing.Point(564, 1);
			this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
			this.C1Label13.Name = "C1Label13";
			this.C1Label13.Size = new System.Drawing.Size(360, 23);
			this.C1Label13.TabIndex = 352;
			this.C1Label13.Tag = null;
			this.C1Label13.Text = ".: Proveedores: Resumen comp. cartera :.";
			this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.C1Label13.TextDetached = true;
			// 
			// cmd_consultar
			// 
			this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_consultar.ImageIcon = tormerix.SamIcon.gridmoves;
			this.cmd_consultar.Text = "Consultar";
			this.cmd_consultar.ShortCut = "F5";
			this.cmd_consultar.Location = new System.Drawing.Point(5, 470);
			this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_consultar.Name = "cmd_consultar";
			this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
			this.cmd_consultar.TabIndex = 351;
			this.cmd_consultar.TabStop = false;
			this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Location = new System.Drawing.Point(4, 29);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(64, 20);
			this.Label4.TabIndex = 350;
			this.Label4.Text = "Fecha del:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label5
			// 
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label5.Location = new System.Drawing.Point(160, 29);
			this.Label5.Margin = new System.Windows.Forms.Padding(2);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(24, 20);
			this.Label5.TabIndex = 349;
			this.Label5.Text = "Al:";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_fecha2
			// 
			this.txt_fecha2.AutoSize = false;
			this.txt_fecha2.BackColor = System.Drawing.Color.White;
			this.txt_fecha2.Calendar.DayNameLength = 1;
			this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha2.Location = new System.Drawing.Point(190, 29);
			this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.Size = new System.Drawing.Size(83, 20);
			this.txt_fecha2.TabIndex = 3;
			this.txt_fecha2.Tag = null;
			this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_fecha2_KeyDown);
			this.txt_fecha2.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha2_Validating);
			// 
			// txt_fecha1
			// 
			this.txt_fecha1.AutoSize = false;
			this.txt_fecha1.BackColor = System.Drawing.Color.White;
			this.txt_fecha1.Calendar.DayNameLength = 1;
			this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha1.EditMask = "##/##/####";
			this.txt_fecha1.ExitOnLastChar = true;
			this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha1.Location = new System.Drawing.Point(72, 29);
			this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.Size = new System.Drawing.Size(83, 20);
			this.txt_fecha1.TabIndex = 2;
			this.txt_fecha1.Tag = null;
			this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_fecha1_KeyDown);
			this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha1_Validating);
			// 
			// cmd_imprimir
			// 
			this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.ShortCut = "Ctrl+P";
			this.cmd_imprimir.Location = new System.Drawing.Point(197, 470);
			this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
			this.cmd_imprimir.TabIndex = 345;
			this.cmd_imprimir.TabStop = false;
			this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AllowEditing = false;
			this.grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
			this.grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
			this.grid_lista.AutoClipboard = true;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grid_lista.Footers.Fixed = true;
			this.grid_lista.ForeColor = System.Drawing.Color.Black;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(4, 55);
			this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 19;
			this.grid_lista.Rows.MaxSize = 19;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grid_lista.Size = new System.Drawing.Size(920, 409);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 5;
			this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
			// 
			// cmd_close
			// 
			this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
			this.cmd_close.Text = "Cerrar";
			this.cmd_close.ShortCut = "Esc";
			this.cmd_close.Location = new System.Drawing.Point(293, 470);
			this.cmd_close.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_close.Name = "cmd_close";
			this.cmd_close.Size = new System.Drawing.Size(92, 32);
			this.cmd_close.TabIndex = 342;
			this.cmd_close.TabStop = false;
			this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
			// 
			// cmd_listar
			// 
			this.cmd_listar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_listar.ImageIcon = tormerix.SamIcon.gridmoves;
			this.cmd_listar.Text = "Ver/Listar";
			this.cmd_listar.ShortCut = "";
			this.cmd_listar.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.cmd_listar.Location = new System.Drawing.Point(281, 28);
			this.cmd_listar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_listar.Name = "cmd_listar";
			this.cmd_listar.Size = new System.Drawing.Size(92, 22);
			this.cmd_listar.TabIndex = 4;
			this.cmd_listar.Click += new System.EventHandler(this.cmd_listar_Click);
			// 
			// txt_cartera
			// 
			this.txt_cartera.AcceptsEscape = false;
			this.txt_cartera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_cartera.AutoSize = false;
			this.txt_cartera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_cartera.CustomFormat = "0.00";
			this.txt_cartera.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cartera.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_cartera.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cartera.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cartera.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_cartera.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cartera.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cartera.Enabled = false;
			this.txt_cartera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_cartera.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cartera.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_cartera.Location = new System.Drawing.Point(615, 470);
			this.txt_cartera.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cartera.Name = "txt_cartera";
			this.txt_cartera.NullText = "0";
			this.txt_cartera.ReadOnly = true;
			this.txt_cartera.Size = new System.Drawing.Size(90, 20);
			this.txt_cartera.TabIndex = 359;
			this.txt_cartera.TabStop = false;
			this.txt_cartera.Tag = null;
			this.txt_cartera.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_cartera.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_cartera.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_cartera.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// txt_saldo
			// 
			this.txt_saldo.AcceptsEscape = false;
			this.txt_saldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_saldo.AutoSize = false;
			this.txt_saldo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_saldo.CustomFormat = "0.00";
			this.txt_saldo.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_saldo.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_saldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_saldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_saldo.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_saldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_saldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_saldo.Enabled = false;
			this.txt_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_saldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_saldo.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_saldo.Location = new System.Drawing.Point(711, 470);
			this.txt_saldo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_saldo.Name = "txt_saldo";
			this.txt_saldo.NullText = "0";
			this.txt_saldo.ReadOnly = true;
			this.txt_saldo.Size = new System.Drawing.Size(90, 20);
			this.txt_saldo.TabIndex = 358;
			this.txt_saldo.TabStop = false;
			this.txt_saldo.Tag = null;
			this.txt_saldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_saldo.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_saldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_saldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// Label8
			// 
			this.Label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(561, 470);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(50, 20);
			this.Label8.TabIndex = 356;
			this.Label8.Text = "Totales:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_diferencia
			// 
			this.txt_diferencia.AcceptsEscape = false;
			this.txt_diferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_diferencia.AutoSize = false;
			this.txt_diferencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_diferencia.CustomFormat = "0.00";
			this.txt_diferencia.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_diferencia.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_diferencia.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_diferencia.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_diferencia.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_diferencia.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_diferencia.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_diferencia.Enabled = false;
			this.txt_diferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
			this.txt_diferencia.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_diferencia.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_diferencia.Location = new System.Drawing.Point(807, 470);
			this.txt_diferencia.Margin = new System.Windows.Forms.Padding(2);
			this.txt_diferencia.Name = "txt_diferencia";
			this.txt_diferencia.NullText = "0";
			this.txt_diferencia.ReadOnly = true;
			this.txt_diferencia.Size = new System.Drawing.Size(90, 20);
			this.txt_diferencia.TabIndex = 355;
			this.txt_diferencia.TabStop = false;
			this.txt_diferencia.Tag = null;
			this.txt_diferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_diferencia.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_diferencia.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_diferencia.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// combo_tipocons
			// 
			this.combo_tipocons.AllowColMove = false;
			this.combo_tipocons.AllowSort = false;
			this.combo_tipocons.AutoCompletion = true;
			this.combo_tipocons.AutoSize = false;
			this.combo_tipocons.Caption = "";
			this.combo_tipocons.CaptionHeight = 17;
			this.combo_tipocons.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_tipocons.ColumnCaptionHeight = 17;
			this.combo_tipocons.ColumnFooterHeight = 17;
			this.combo_tipocons.ColumnHeaders = false;
			this.combo_tipocons.ContentHeight = 14;
			this.combo_tipocons.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_tipocons.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_tipocons.EditorBackColor = System.Drawing.Color.White;
			this.combo_tipocons.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_tipocons.ExtendRightColumn = true;
			this.combo_tipocons.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.combo_tipocons.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipocons.Images"))));
			this.combo_tipocons.KeepForeColor = true;
			this.combo_tipocons.LimitToList = true;
			this.combo_tipocons.Location = new System.Drawing.Point(72, 5);
			this.combo_tipocons.Margin = new System.Windows.Forms.Padding(2);
			this.combo_tipocons.MatchEntryTimeout = ((long)(2000));
			this.combo_tipocons.MaxDropDownItems = ((short)(10));
			this.combo_tipocons.MaxLength = 32767;
			this.combo_tipocons.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_tipocons.Name = "combo_tipocons";
			this.combo_tipocons.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_tipocons.Size = new System.Drawing.Size(152, 20);
			this.combo_tipocons.SuperBack = true;
			this.combo_tipocons.TabIndex = 0;
			this.combo_tipocons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo_sucursal_KeyDown);
			this.combo_tipocons.PropBag = resources.GetString("combo_tipocons.PropBag");
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(4, 5);
			this.label2.Margin = new System.Windows.Forms.Padding(2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 20);
			this.label2.TabIndex = 363;
			this.label2.Text = "Tipo cons.:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmd_movimientos
			// 
			this.cmd_movimientos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_movimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_movimientos.ImageIcon = tormerix.SamIcon.files;
			this.cmd_movimientos.Text = "Movimientos";
			this.cmd_movimientos.ShortCut = "F6";
			this.cmd_movimientos.Location = new System.Drawing.Point(101, 470);
			this.cmd_movimientos.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_movimientos.Name = "cmd_movimientos";
			this.cmd_movimientos.Size = new System.Drawing.Size(92, 32);
			this.cmd_movimientos.TabIndex = 364;
			this.cmd_movimientos.TabStop = false;
			this.cmd_movimientos.Click += new System.EventHandler(this.cmd_movimientos_Click);
			// 
			// cxp_cons_compcartera
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(927, 511);
			this.Controls.Add(this.cmd_movimientos);
			this.Controls.Add(this.combo_tipocons);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txt_cartera);
			this.Controls.Add(this.txt_saldo);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.txt_diferencia);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.C1Label13);
			this.Controls.Add(this.cmd_consultar);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.txt_fecha2);
			this.Controls.Add(this.txt_fecha1);
			this.Controls.Add(this.cmd_imprimir);
			this.Controls.Add(this.grid_lista);
			this.Controls.Add(this.cmd_close);
			this.Controls.Add(this.cmd_listar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "cxp_cons_compcartera";
			this.ShowInTaskbar = false;
			this.Text = "Proveedores: Resumen comparativo cartera";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_cons_retesxfacts_FormClosed);
			this.Load += new System.EventHandler(this.fact_cons_retesxfacts_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_cons_retesxfacts_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cartera)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_saldo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_diferencia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tipocons)).EndInit();
			this.ResumeLayout(false);

		}
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1Input.C1Label C1Label13;
		internal tormerix.sam_button cmd_consultar;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label5;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		internal tormerix.sam_button cmd_imprimir;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		internal tormerix.sam_button cmd_close;
		internal tormerix.sam_button cmd_listar;
		internal C1.Win.C1Input.C1NumericEdit txt_cartera;
		internal C1.Win.C1Input.C1NumericEdit txt_saldo;
		internal System.Windows.Forms.Label Label8;
		internal C1.Win.C1Input.C1NumericEdit txt_diferencia;
		internal C1.Win.C1List.C1Combo combo_tipocons;
		internal System.Windows.Forms.Label label2;
		internal tormerix.sam_button cmd_movimientos;
	}
}
