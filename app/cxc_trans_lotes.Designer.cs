namespace sam3_api
{
    partial class cxc_trans_lotes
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_trans_lotes));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.C1Label2 = new C1.Win.C1Input.C1Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_anular = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_auditoria = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(880, 6);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 49);
            this.loadcircle.TabIndex = 371;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(728, 5);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(202, 23);
            this.C1Label13.TabIndex = 370;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Lotes de vouchers :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(296, 29);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(65, 20);
            this.Label3.TabIndex = 369;
            this.Label3.Text = "Buscar:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(296, 5);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(65, 20);
            this.Label4.TabIndex = 368;
            this.Label4.Text = "Cliente:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(6, 29);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(65, 20);
            this.Label2.TabIndex = 367;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(6, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(65, 20);
            this.Label1.TabIndex = 366;
            this.Label1.Text = "Sucursal:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(647, 32);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(281, 20);
            this.label_registros.TabIndex = 365;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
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
            this.combo_sucursal.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_sucursal.ContentHeight = 14;
            this.combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sucursal.EditorBackColor = System.Drawing.Color.White;
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(74, 5);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(211, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 1;
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(3, 58);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(926, 404);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.grid_lista_AfterSort);
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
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
            this.txt_buscar.Location = new System.Drawing.Point(365, 29);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(184, 20);
            this.txt_buscar.TabIndex = 5;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label2
            // 
            this.C1Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label2.Location = new System.Drawing.Point(169, 31);
            this.C1Label2.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label2.Name = "C1Label2";
            this.C1Label2.Size = new System.Drawing.Size(25, 17);
            this.C1Label2.TabIndex = 364;
            this.C1Label2.Tag = null;
            this.C1Label2.Text = "Al";
            this.C1Label2.TextDetached = true;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(195, 29);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 4;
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
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(74, 30);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 3;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.White;
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#######";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(365, 5);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 2;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);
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
            this.txt_cliente_nombre.Location = new System.Drawing.Point(430, 5);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(214, 20);
            this.txt_cliente_nombre.TabIndex = 352;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.ImageIcon = ((tormerix.SamIcon)(51));
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.ShortCut = "";
            this.cmd_actualizar.ImageIconSize = ((tormerix.SamIconSize)(24));
            this.cmd_actualizar.Location = new System.Drawing.Point(554, 29);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(90, 22);
            this.cmd_actualizar.TabIndex = 6;
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = ((tormerix.SamIcon)(51));
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(193, 467);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 377;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_anular
            // 
            this.cmd_anular.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_anular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_anular.ImageIcon = ((tormerix.SamIcon)(10));
            this.cmd_anular.Text = "Anular";
            this.cmd_anular.ShortCut = "F3";
            this.cmd_anular.Location = new System.Drawing.Point(288, 467);
            this.cmd_anular.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_anular.Name = "cmd_anular";
            this.cmd_anular.Size = new System.Drawing.Size(92, 32);
            this.cmd_anular.TabIndex = 376;
            this.cmd_anular.TabStop = false;
            this.cmd_anular.Click += new System.EventHandler(this.cmd_anular_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = ((tormerix.SamIcon)(43));
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(98, 467);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 375;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.ImageIcon = ((tormerix.SamIcon)(1));
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new System.Drawing.Point(3, 467);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
            this.cmd_nuevo.TabIndex = 374;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.ImageIcon = ((tormerix.SamIcon)(45));
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Location = new System.Drawing.Point(384, 467);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 373;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_auditoria.ImageIcon = ((tormerix.SamIcon)(38));
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Location = new System.Drawing.Point(742, 467);
            this.cmd_auditoria.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.Size = new System.Drawing.Size(92, 32);
            this.cmd_auditoria.TabIndex = 379;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = ((tormerix.SamIcon)(49));
            this.cmd_close.Text = "Salir";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(837, 467);
            this.cmd_close.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 378;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cxc_trans_lotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 504);
            this.Controls.Add(this.cmd_auditoria);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_anular);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.C1Label2);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_cliente_nombre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_trans_lotes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lotes de vouchers";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1Input.C1Label C1Label2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal tormerix.sam_button cmd_actualizar;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_anular;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_button cmd_auditoria;
        internal tormerix.sam_button cmd_close;
    }
}
