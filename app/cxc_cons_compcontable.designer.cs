namespace sam3_api
{
    public partial class cxc_cons_compcontable : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal tormerix.sam_button cmd_consultar;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1FlexGrid.C1FlexGrid Grid_Lista;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_listar;
        internal C1.Win.C1FlexGrid.C1FlexGrid Grid_Movs;
        internal C1.Win.C1Input.C1NumericEdit txt_dif_debe;
        internal C1.Win.C1Input.C1NumericEdit txt_dif_haber;
        internal C1.Win.C1Input.C1NumericEdit txt_cargos;
        internal C1.Win.C1Input.C1NumericEdit txt_abonos;
        internal C1.Win.C1Input.C1NumericEdit txt_debe;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1NumericEdit txt_haber;
        internal C1.Win.C1List.C1Combo combo_tipocons;
        internal System.Windows.Forms.Label label2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_cons_compcontable));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.cmd_consultar = new tormerix.sam_button();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.cmd_imprimir = new tormerix.sam_button();
            this.Grid_Lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_listar = new tormerix.sam_button();
            this.Grid_Movs = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_dif_debe = new C1.Win.C1Input.C1NumericEdit();
            this.txt_dif_haber = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cargos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_abonos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_debe = new C1.Win.C1Input.C1NumericEdit();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_haber = new C1.Win.C1Input.C1NumericEdit();
            this.combo_tipocons = new C1.Win.C1List.C1Combo();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Movs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dif_debe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dif_haber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cargos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_debe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_haber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipocons)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(872, 3);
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
            this.C1Label13.Location = new System.Drawing.Point(622, 1);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(302, 23);
            this.C1Label13.TabIndex = 352;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Clientes: Resumen comp. contable :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = ((tormerix.SamIcon)(51));
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(5, 470);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(0);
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
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 349;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(281, 3);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(60, 20);
            this.Label1.TabIndex = 346;
            this.Label1.Text = "Sucursal:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.AllowColMove = false;
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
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
            this.combo_sucursal.EditorBackColor = System.Drawing.Color.White;
            this.combo_sucursal.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.KeepForeColor = true;
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(347, 4);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(199, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 1;
            this.combo_sucursal.RowChange += new System.EventHandler(this.combo_bodega_RowChange);
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo_sucursal_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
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
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(190, 29);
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
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(72, 29);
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
            this.cmd_imprimir.ImageIcon = ((tormerix.SamIcon)(45));
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Location = new System.Drawing.Point(100, 470);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 345;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // Grid_Lista
            // 
            this.Grid_Lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.Grid_Lista.AllowEditing = false;
            this.Grid_Lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.Grid_Lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.Grid_Lista.AutoClipboard = true;
            this.Grid_Lista.AutoGenerateColumns = false;
            this.Grid_Lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.Grid_Lista.BackColor = System.Drawing.Color.White;
            this.Grid_Lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Grid_Lista.ColumnInfo = resources.GetString("Grid_Lista.ColumnInfo");
            this.Grid_Lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.Grid_Lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Grid_Lista.Footers.Fixed = true;
            this.Grid_Lista.ForeColor = System.Drawing.Color.Black;
            this.Grid_Lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.Grid_Lista.Location = new System.Drawing.Point(4, 55);
            this.Grid_Lista.Name = "Grid_Lista";
            this.Grid_Lista.Rows.Count = 1;
            this.Grid_Lista.Rows.DefaultSize = 19;
            this.Grid_Lista.Rows.MaxSize = 19;
            this.Grid_Lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.Grid_Lista.Size = new System.Drawing.Size(920, 112);
            this.Grid_Lista.StyleInfo = resources.GetString("Grid_Lista.StyleInfo");
            this.Grid_Lista.TabIndex = 5;
            this.Grid_Lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = ((tormerix.SamIcon)(13));
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(196, 470);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 342;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_listar
            // 
            this.cmd_listar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_listar.ImageIcon = ((tormerix.SamIcon)(51));
            this.cmd_listar.Text = "Ver/Listar";
            this.cmd_listar.ShortCut = "";
            this.cmd_listar.ImageIconSize = ((tormerix.SamIconSize)(24));
            this.cmd_listar.Location = new System.Drawing.Point(281, 28);
            this.cmd_listar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_listar.Name = "cmd_listar";
            this.cmd_listar.Size = new System.Drawing.Size(92, 22);
            this.cmd_listar.TabIndex = 4;
            this.cmd_listar.Click += new System.EventHandler(this.cmd_listar_Click);
            // 
            // Grid_Movs
            // 
            this.Grid_Movs.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.Grid_Movs.AllowEditing = false;
            this.Grid_Movs.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.Grid_Movs.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.Grid_Movs.AutoClipboard = true;
            this.Grid_Movs.AutoGenerateColumns = false;
            this.Grid_Movs.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.Grid_Movs.BackColor = System.Drawing.Color.White;
            this.Grid_Movs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Grid_Movs.ColumnInfo = resources.GetString("Grid_Movs.ColumnInfo");
            this.Grid_Movs.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.Grid_Movs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Grid_Movs.Footers.Fixed = true;
            this.Grid_Movs.ForeColor = System.Drawing.Color.Black;
            this.Grid_Movs.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.Grid_Movs.Location = new System.Drawing.Point(4, 239);
            this.Grid_Movs.Name = "Grid_Movs";
            this.Grid_Movs.Rows.Count = 1;
            this.Grid_Movs.Rows.DefaultSize = 19;
            this.Grid_Movs.Rows.MaxSize = 19;
            this.Grid_Movs.Size = new System.Drawing.Size(920, 225);
            this.Grid_Movs.StyleInfo = resources.GetString("Grid_Movs.StyleInfo");
            this.Grid_Movs.TabIndex = 6;
            this.Grid_Movs.Visible = false;
            // 
            // txt_dif_debe
            // 
            this.txt_dif_debe.AcceptsEscape = false;
            this.txt_dif_debe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_dif_debe.AutoSize = false;
            this.txt_dif_debe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_dif_debe.CustomFormat = "0.00";
            this.txt_dif_debe.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_dif_debe.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_dif_debe.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dif_debe.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_dif_debe.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_dif_debe.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dif_debe.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_dif_debe.Enabled = false;
            this.txt_dif_debe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dif_debe.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dif_debe.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_dif_debe.Location = new System.Drawing.Point(740, 473);
            this.txt_dif_debe.Name = "txt_dif_debe";
            this.txt_dif_debe.NullText = "0";
            this.txt_dif_debe.ReadOnly = true;
            this.txt_dif_debe.Size = new System.Drawing.Size(80, 20);
            this.txt_dif_debe.TabIndex = 361;
            this.txt_dif_debe.TabStop = false;
            this.txt_dif_debe.Tag = null;
            this.txt_dif_debe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dif_debe.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_dif_debe.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_dif_debe.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_dif_haber
            // 
            this.txt_dif_haber.AcceptsEscape = false;
            this.txt_dif_haber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_dif_haber.AutoSize = false;
            this.txt_dif_haber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_dif_haber.CustomFormat = "0.00";
            this.txt_dif_haber.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_dif_haber.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_dif_haber.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dif_haber.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_dif_haber.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_dif_haber.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dif_haber.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_dif_haber.Enabled = false;
            this.txt_dif_haber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dif_haber.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dif_haber.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_dif_haber.Location = new System.Drawing.Point(821, 473);
            this.txt_dif_haber.Name = "txt_dif_haber";
            this.txt_dif_haber.NullText = "0";
            this.txt_dif_haber.ReadOnly = true;
            this.txt_dif_haber.Size = new System.Drawing.Size(80, 20);
            this.txt_dif_haber.TabIndex = 360;
            this.txt_dif_haber.TabStop = false;
            this.txt_dif_haber.Tag = null;
            this.txt_dif_haber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dif_haber.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_dif_haber.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_dif_haber.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_cargos
            // 
            this.txt_cargos.AcceptsEscape = false;
            this.txt_cargos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_cargos.AutoSize = false;
            this.txt_cargos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cargos.CustomFormat = "0.00";
            this.txt_cargos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cargos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_cargos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cargos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cargos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_cargos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cargos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cargos.Enabled = false;
            this.txt_cargos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cargos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cargos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cargos.Location = new System.Drawing.Point(416, 473);
            this.txt_cargos.Name = "txt_cargos";
            this.txt_cargos.NullText = "0";
            this.txt_cargos.ReadOnly = true;
            this.txt_cargos.Size = new System.Drawing.Size(80, 20);
            this.txt_cargos.TabIndex = 359;
            this.txt_cargos.TabStop = false;
            this.txt_cargos.Tag = null;
            this.txt_cargos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cargos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cargos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cargos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_abonos
            // 
            this.txt_abonos.AcceptsEscape = false;
            this.txt_abonos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_abonos.AutoSize = false;
            this.txt_abonos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_abonos.CustomFormat = "0.00";
            this.txt_abonos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_abonos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_abonos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_abonos.Enabled = false;
            this.txt_abonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_abonos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_abonos.Location = new System.Drawing.Point(497, 473);
            this.txt_abonos.Name = "txt_abonos";
            this.txt_abonos.NullText = "0";
            this.txt_abonos.ReadOnly = true;
            this.txt_abonos.Size = new System.Drawing.Size(80, 20);
            this.txt_abonos.TabIndex = 358;
            this.txt_abonos.TabStop = false;
            this.txt_abonos.Tag = null;
            this.txt_abonos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_abonos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_abonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_abonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_debe
            // 
            this.txt_debe.AcceptsEscape = false;
            this.txt_debe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_debe.AutoSize = false;
            this.txt_debe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_debe.CustomFormat = "0.00";
            this.txt_debe.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_debe.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_debe.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_debe.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_debe.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_debe.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_debe.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_debe.Enabled = false;
            this.txt_debe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_debe.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_debe.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_debe.Location = new System.Drawing.Point(578, 473);
            this.txt_debe.Name = "txt_debe";
            this.txt_debe.NullText = "0";
            this.txt_debe.ReadOnly = true;
            this.txt_debe.Size = new System.Drawing.Size(80, 20);
            this.txt_debe.TabIndex = 357;
            this.txt_debe.TabStop = false;
            this.txt_debe.Tag = null;
            this.txt_debe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_debe.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_debe.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_debe.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label8
            // 
            this.Label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(362, 473);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(50, 20);
            this.Label8.TabIndex = 356;
            this.Label8.Text = "Totales:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_haber
            // 
            this.txt_haber.AcceptsEscape = false;
            this.txt_haber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_haber.AutoSize = false;
            this.txt_haber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_haber.CustomFormat = "0.00";
            this.txt_haber.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_haber.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_haber.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_haber.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_haber.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_haber.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_haber.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_haber.Enabled = false;
            this.txt_haber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_haber.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_haber.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_haber.Location = new System.Drawing.Point(659, 473);
            this.txt_haber.Name = "txt_haber";
            this.txt_haber.NullText = "0";
            this.txt_haber.ReadOnly = true;
            this.txt_haber.Size = new System.Drawing.Size(80, 20);
            this.txt_haber.TabIndex = 355;
            this.txt_haber.TabStop = false;
            this.txt_haber.Tag = null;
            this.txt_haber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_haber.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_haber.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_haber.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.combo_tipocons.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipocons.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipocons.Images"))));
            this.combo_tipocons.KeepForeColor = true;
            this.combo_tipocons.LimitToList = true;
            this.combo_tipocons.Location = new System.Drawing.Point(72, 5);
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
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 20);
            this.label2.TabIndex = 363;
            this.label2.Text = "Tipo cons.:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cxc_cons_compcontable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 511);
            this.Controls.Add(this.combo_tipocons);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_dif_debe);
            this.Controls.Add(this.txt_dif_haber);
            this.Controls.Add(this.txt_cargos);
            this.Controls.Add(this.txt_abonos);
            this.Controls.Add(this.txt_debe);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.txt_haber);
            this.Controls.Add(this.Grid_Movs);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.Grid_Lista);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_listar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_cons_compcontable";
            this.ShowInTaskbar = false;
            this.Text = "Clientes: Resumen comparativo contable";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_cons_retesxfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_cons_retesxfacts_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_cons_retesxfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Movs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dif_debe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dif_haber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_debe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_haber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipocons)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
