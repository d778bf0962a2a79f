namespace sam3_api
{
    partial class rol_cons_empleados_saldos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_cons_empleados_saldos));
            this.C1Label1 = new C1.Win.C1Input.C1Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_abonos = new tormerix.sam_button();
            this.cmd_cons_mov = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_vermovs = new tormerix.sam_button();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fechacierre = new C1.Win.C1Input.C1DateEdit();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.cmd_close = new tormerix.sam_button();
            this.txt_total_valor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_total_abonos = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_total_saldo = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_fechahasta = new C1.Win.C1Input.C1DateEdit();
            this.txt_fechadesde = new C1.Win.C1Input.C1DateEdit();
            this.Label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechacierre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_abonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_saldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechahasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechadesde)).BeginInit();
            this.SuspendLayout();
            // 
            // C1Label1
            // 
            this.C1Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label1.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label1.Location = new System.Drawing.Point(665, 1);
            this.C1Label1.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label1.Name = "C1Label1";
            this.C1Label1.Size = new System.Drawing.Size(263, 24);
            this.C1Label1.TabIndex = 355;
            this.C1Label1.Tag = null;
            this.C1Label1.Text = "** Saldo de empleado **";
            this.C1Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label1.TextDetached = true;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadcircle.Location = new System.Drawing.Point(871, 1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(57, 52);
            this.loadcircle.TabIndex = 348;
            this.loadcircle.TabStop = false;
            // 
            // cmd_abonos
            // 
            this.cmd_abonos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_abonos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_abonos.ImageIcon = tormerix.SamIcon.payment;
            this.cmd_abonos.Text = "Ver abonos";
            this.cmd_abonos.ShortCut = "F6";
            this.cmd_abonos.Location = new System.Drawing.Point(103, 443);
            this.cmd_abonos.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_abonos.Name = "cmd_abonos";
            this.cmd_abonos.Size = new System.Drawing.Size(92, 32);
            this.cmd_abonos.TabIndex = 338;
            this.cmd_abonos.TabStop = false;
            this.cmd_abonos.Click += new System.EventHandler(this.cmd_abonos_Click);
            // 
            // cmd_cons_mov
            // 
            this.cmd_cons_mov.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cons_mov.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cons_mov.ImageIcon = tormerix.SamIcon.search;
            this.cmd_cons_mov.Text = "Consultar";
            this.cmd_cons_mov.ShortCut = "F5";
            this.cmd_cons_mov.Location = new System.Drawing.Point(7, 443);
            this.cmd_cons_mov.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cons_mov.Name = "cmd_cons_mov";
            this.cmd_cons_mov.Size = new System.Drawing.Size(92, 32);
            this.cmd_cons_mov.TabIndex = 337;
            this.cmd_cons_mov.TabStop = false;
            this.cmd_cons_mov.Click += new System.EventHandler(this.cmd_cons_mov_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 55);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.grid_lista.Size = new System.Drawing.Size(919, 383);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_movimientos_KeyDown);
            // 
            // cmd_vermovs
            // 
            this.cmd_vermovs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_vermovs.ImageIcon = tormerix.SamIcon.search;
            this.cmd_vermovs.Text = "Ver/Listar";
            this.cmd_vermovs.ShortCut = "";
            this.cmd_vermovs.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_vermovs.Location = new System.Drawing.Point(638, 29);
            this.cmd_vermovs.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_vermovs.Name = "cmd_vermovs";
            this.cmd_vermovs.Size = new System.Drawing.Size(92, 22);
            this.cmd_vermovs.TabIndex = 5;
            this.cmd_vermovs.Click += new System.EventHandler(this.cmd_vermovs_Click);
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(510, 5);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(57, 20);
            this.Label6.TabIndex = 330;
            this.Label6.Text = "Ult.Cierre:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechacierre
            // 
            this.txt_fechacierre.AutoSize = false;
            this.txt_fechacierre.BackColor = System.Drawing.SystemColors.Control;
            this.txt_fechacierre.Calendar.DayNameLength = 1;
            this.txt_fechacierre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fechacierre.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechacierre.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechacierre.EditMask = "##/##/####";
            this.txt_fechacierre.Enabled = false;
            this.txt_fechacierre.ExitOnLastChar = true;
            this.txt_fechacierre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechacierre.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechacierre.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechacierre.Location = new System.Drawing.Point(570, 5);
            this.txt_fechacierre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechacierre.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechacierre.Name = "txt_fechacierre";
            this.txt_fechacierre.Size = new System.Drawing.Size(88, 20);
            this.txt_fechacierre.TabIndex = 329;
            this.txt_fechacierre.Tag = null;
            this.txt_fechacierre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechacierre.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txt_nombre
            // 
            this.txt_nombre.AcceptsEscape = false;
            this.txt_nombre.AutoSize = false;
            this.txt_nombre.BackColor = System.Drawing.SystemColors.Control;
            this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombre.DateTimeInput = false;
            this.txt_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_nombre.Enabled = false;
            this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombre.Location = new System.Drawing.Point(148, 5);
            this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_nombre.MaxLength = 240;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.NumericInput = false;
            this.txt_nombre.ReadOnly = true;
            this.txt_nombre.Size = new System.Drawing.Size(355, 20);
            this.txt_nombre.TabIndex = 327;
            this.txt_nombre.TabStop = false;
            this.txt_nombre.Tag = null;
            this.txt_nombre.TextDetached = true;
            this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_nombre.WordWrap = false;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(6, 5);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(73, 20);
            this.Label4.TabIndex = 326;
            this.Label4.Text = "Empleado:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(383, 29);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(60, 20);
            this.Label5.TabIndex = 325;
            this.Label5.Text = "Sucursal:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.SystemColors.Control;
            this.txt_cliente.CustomFormat = "0.00";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "0";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Enabled = false;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(83, 5);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.ReadOnly = true;
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 356;
            this.txt_cliente.TabStop = false;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.AllowColMove = false;
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
            this.combo_sucursal.AutoDropDown = true;
            this.combo_sucursal.AutoSize = false;
            this.combo_sucursal.Caption = "";
            this.combo_sucursal.CaptionHeight = 17;
            this.combo_sucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sucursal.ColumnCaptionHeight = 17;
            this.combo_sucursal.ColumnFooterHeight = 17;
            this.combo_sucursal.ColumnHeaders = false;
            this.combo_sucursal.ContentHeight = 14;
            this.combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(447, 29);
            this.combo_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(184, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 4;
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(199, 443);
            this.cmd_close.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 357;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // txt_total_valor
            // 
            this.txt_total_valor.AcceptsEscape = false;
            this.txt_total_valor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_valor.AutoSize = false;
            this.txt_total_valor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_total_valor.CustomFormat = "0.00";
            this.txt_total_valor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_valor.DisplayFormat.CustomFormat = "#,##0.00;#,##0.00;";
            this.txt_total_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_valor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_valor.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_valor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_valor.Enabled = false;
            this.txt_total_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_valor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_valor.Location = new System.Drawing.Point(610, 452);
            this.txt_total_valor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_valor.Name = "txt_total_valor";
            this.txt_total_valor.NullText = "0";
            this.txt_total_valor.ReadOnly = true;
            this.txt_total_valor.Size = new System.Drawing.Size(100, 20);
            this.txt_total_valor.TabIndex = 365;
            this.txt_total_valor.TabStop = false;
            this.txt_total_valor.Tag = null;
            this.txt_total_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_valor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_total_abonos
            // 
            this.txt_total_abonos.AcceptsEscape = false;
            this.txt_total_abonos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_abonos.AutoSize = false;
            this.txt_total_abonos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_total_abonos.CustomFormat = "0.00";
            this.txt_total_abonos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_abonos.DisplayFormat.CustomFormat = "#,##0.00;#,##0.00;";
            this.txt_total_abonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_abonos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_abonos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_abonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_abonos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_abonos.Enabled = false;
            this.txt_total_abonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_abonos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_abonos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_abonos.Location = new System.Drawing.Point(714, 452);
            this.txt_total_abonos.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_abonos.Name = "txt_total_abonos";
            this.txt_total_abonos.NullText = "0";
            this.txt_total_abonos.ReadOnly = true;
            this.txt_total_abonos.Size = new System.Drawing.Size(100, 20);
            this.txt_total_abonos.TabIndex = 364;
            this.txt_total_abonos.TabStop = false;
            this.txt_total_abonos.Tag = null;
            this.txt_total_abonos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_abonos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_abonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total_abonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(514, 452);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 20);
            this.label2.TabIndex = 363;
            this.label2.Text = "Saldo total:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_total_saldo
            // 
            this.txt_total_saldo.AcceptsEscape = false;
            this.txt_total_saldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_saldo.AutoSize = false;
            this.txt_total_saldo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_total_saldo.CustomFormat = "0.00";
            this.txt_total_saldo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_saldo.DisplayFormat.CustomFormat = "#,##0.00;#,##0.00;";
            this.txt_total_saldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_saldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_saldo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_saldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_saldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_saldo.Enabled = false;
            this.txt_total_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_saldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_saldo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_saldo.Location = new System.Drawing.Point(819, 452);
            this.txt_total_saldo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_saldo.Name = "txt_total_saldo";
            this.txt_total_saldo.NullText = "0";
            this.txt_total_saldo.ReadOnly = true;
            this.txt_total_saldo.Size = new System.Drawing.Size(100, 20);
            this.txt_total_saldo.TabIndex = 362;
            this.txt_total_saldo.TabStop = false;
            this.txt_total_saldo.Tag = null;
            this.txt_total_saldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_saldo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_saldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total_saldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(189, 29);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 20);
            this.label1.TabIndex = 367;
            this.label1.Text = "Fecha corte:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechahasta
            // 
            this.txt_fechahasta.AutoSize = false;
            this.txt_fechahasta.BackColor = System.Drawing.Color.White;
            this.txt_fechahasta.Calendar.DayNameLength = 1;
            this.txt_fechahasta.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechahasta.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechahasta.EditMask = "##/##/####";
            this.txt_fechahasta.ExitOnLastChar = true;
            this.txt_fechahasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechahasta.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechahasta.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechahasta.Location = new System.Drawing.Point(266, 29);
            this.txt_fechahasta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechahasta.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechahasta.Name = "txt_fechahasta";
            this.txt_fechahasta.Size = new System.Drawing.Size(88, 20);
            this.txt_fechahasta.TabIndex = 3;
            this.txt_fechahasta.Tag = null;
            this.txt_fechahasta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechahasta.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechahasta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fechadesde
            // 
            this.txt_fechadesde.AutoSize = false;
            this.txt_fechadesde.BackColor = System.Drawing.Color.White;
            this.txt_fechadesde.Calendar.DayNameLength = 1;
            this.txt_fechadesde.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechadesde.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechadesde.EditMask = "##/##/####";
            this.txt_fechadesde.ExitOnLastChar = true;
            this.txt_fechadesde.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechadesde.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechadesde.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechadesde.Location = new System.Drawing.Point(82, 29);
            this.txt_fechadesde.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechadesde.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechadesde.Name = "txt_fechadesde";
            this.txt_fechadesde.Size = new System.Drawing.Size(88, 20);
            this.txt_fechadesde.TabIndex = 2;
            this.txt_fechadesde.Tag = null;
            this.txt_fechadesde.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechadesde.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechadesde.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(5, 29);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(74, 20);
            this.Label3.TabIndex = 369;
            this.Label3.Text = "Ver desde:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rol_cons_empleados_saldos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 487);
            this.Controls.Add(this.txt_fechadesde);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_fechahasta);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_total_valor);
            this.Controls.Add(this.txt_total_abonos);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_total_saldo);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.C1Label1);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_nombre);
            this.Controls.Add(this.txt_fechacierre);
            this.Controls.Add(this.cmd_abonos);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.cmd_cons_mov);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.cmd_vermovs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "rol_cons_empleados_saldos";
            this.Text = "Nómina: Consulta de saldos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_cons_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_cons_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_cons_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_cons_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechacierre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_abonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_saldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechahasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechadesde)).EndInit();
            this.ResumeLayout(false);

        }

        internal C1.Win.C1Input.C1Label C1Label1;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_abonos;
        internal tormerix.sam_button cmd_cons_mov;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_vermovs;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fechacierre;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal tormerix.sam_button cmd_close;
        internal C1.Win.C1Input.C1NumericEdit txt_total_valor;
        internal C1.Win.C1Input.C1NumericEdit txt_total_abonos;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_total_saldo;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1DateEdit txt_fechahasta;
        internal C1.Win.C1Input.C1DateEdit txt_fechadesde;
        internal System.Windows.Forms.Label Label3;
    }
}
