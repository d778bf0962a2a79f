namespace sam3_api
{
    partial class ban_cons_bancos_saldo : System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_cons_bancos_saldo));
            this.C1Label1 = new C1.Win.C1Input.C1Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_consultar = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_vermovs = new tormerix.sam_button();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fechacierre = new C1.Win.C1Input.C1DateEdit();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_fechadesde = new C1.Win.C1Input.C1DateEdit();
            this.cmd_close = new tormerix.sam_button();
            this.txt_total_debe = new C1.Win.C1Input.C1NumericEdit();
            this.txt_total_haber = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_total_saldo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fechahasta = new C1.Win.C1Input.C1DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_saldoant = new C1.Win.C1Input.C1NumericEdit();
            this.txt_banco = new C1.Win.C1Input.C1TextBox();
            this.cmd_imprimir = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechacierre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechadesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_debe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_haber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_saldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechahasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco)).BeginInit();
            this.SuspendLayout();
            // 
            // C1Label1
            // 
            this.C1Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label1.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label1.Location = new System.Drawing.Point(693, 0);
            this.C1Label1.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label1.Name = "C1Label1";
            this.C1Label1.Size = new System.Drawing.Size(223, 24);
            this.C1Label1.TabIndex = 355;
            this.C1Label1.Tag = null;
            this.C1Label1.Text = "** Saldo de banco **";
            this.C1Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label1.TextDetached = true;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.loadcircle.Location = new System.Drawing.Point(870, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(57, 52);
            this.loadcircle.TabIndex = 348;
            this.loadcircle.TabStop = false;
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(7, 450);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 337;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.grid_lista.Location = new System.Drawing.Point(5, 58);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.grid_lista.Size = new System.Drawing.Size(919, 388);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_AfterEdit);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            // 
            // cmd_vermovs
            // 
            this.cmd_vermovs.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_vermovs.ImageIcon = tormerix.SamIcon.search;
            this.cmd_vermovs.Text = "Ver/Listar";
            this.cmd_vermovs.ShortCut = "";
            this.cmd_vermovs.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_vermovs.Location = new System.Drawing.Point(325, 28);
            this.cmd_vermovs.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_vermovs.Name = "cmd_vermovs";
            this.cmd_vermovs.Size = new System.Drawing.Size(92, 22);
            this.cmd_vermovs.TabIndex = 5;
            this.cmd_vermovs.Click += new System.EventHandler(this.cmd_vermovs_Click);
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(542, 5);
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
            this.txt_fechacierre.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechacierre.EditMask = "##/##/####";
            this.txt_fechacierre.Enabled = false;
            this.txt_fechacierre.ExitOnLastChar = true;
            this.txt_fechacierre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechacierre.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechacierre.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechacierre.Location = new System.Drawing.Point(602, 5);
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
            this.txt_nombre.Location = new System.Drawing.Point(224, 5);
            this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_nombre.MaxLength = 240;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.NumericInput = false;
            this.txt_nombre.ReadOnly = true;
            this.txt_nombre.Size = new System.Drawing.Size(296, 20);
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
            this.Label4.Size = new System.Drawing.Size(74, 20);
            this.Label4.TabIndex = 326;
            this.Label4.Text = "Banco:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(5, 29);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(75, 20);
            this.Label3.TabIndex = 324;
            this.Label3.Text = "Fecha desde:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechadesde
            // 
            this.txt_fechadesde.AutoSize = false;
            this.txt_fechadesde.BackColor = System.Drawing.Color.White;
            this.txt_fechadesde.Calendar.DayNameLength = 1;
            this.txt_fechadesde.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechadesde.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechadesde.EditMask = "##/##/####";
            this.txt_fechadesde.ExitOnLastChar = true;
            this.txt_fechadesde.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechadesde.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechadesde.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechadesde.Location = new System.Drawing.Point(86, 29);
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
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(830, 450);
            this.cmd_close.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 357;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // txt_total_debe
            // 
            this.txt_total_debe.AcceptsEscape = false;
            this.txt_total_debe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_debe.AutoSize = false;
            this.txt_total_debe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_total_debe.CustomFormat = "0.00";
            this.txt_total_debe.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_debe.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            this.txt_total_debe.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_debe.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_debe.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_debe.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_debe.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_debe.Enabled = false;
            this.txt_total_debe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_debe.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_debe.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_debe.Location = new System.Drawing.Point(323, 455);
            this.txt_total_debe.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_debe.Name = "txt_total_debe";
            this.txt_total_debe.NullText = "0";
            this.txt_total_debe.ReadOnly = true;
            this.txt_total_debe.Size = new System.Drawing.Size(90, 20);
            this.txt_total_debe.TabIndex = 365;
            this.txt_total_debe.TabStop = false;
            this.txt_total_debe.Tag = null;
            this.txt_total_debe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_debe.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_debe.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total_debe.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_total_haber
            // 
            this.txt_total_haber.AcceptsEscape = false;
            this.txt_total_haber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_haber.AutoSize = false;
            this.txt_total_haber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_total_haber.CustomFormat = "0.00";
            this.txt_total_haber.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_haber.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            this.txt_total_haber.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_haber.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_haber.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_haber.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_haber.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_haber.Enabled = false;
            this.txt_total_haber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_haber.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_haber.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_haber.Location = new System.Drawing.Point(417, 455);
            this.txt_total_haber.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_haber.Name = "txt_total_haber";
            this.txt_total_haber.NullText = "0";
            this.txt_total_haber.ReadOnly = true;
            this.txt_total_haber.Size = new System.Drawing.Size(90, 20);
            this.txt_total_haber.TabIndex = 364;
            this.txt_total_haber.TabStop = false;
            this.txt_total_haber.Tag = null;
            this.txt_total_haber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_haber.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_haber.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total_haber.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(258, 455);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 20);
            this.label2.TabIndex = 363;
            this.label2.Text = "Totales:";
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
            this.txt_total_saldo.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            this.txt_total_saldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_saldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_saldo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_saldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_saldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_saldo.Enabled = false;
            this.txt_total_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_saldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_saldo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_saldo.Location = new System.Drawing.Point(511, 455);
            this.txt_total_saldo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_saldo.Name = "txt_total_saldo";
            this.txt_total_saldo.NullText = "0";
            this.txt_total_saldo.ReadOnly = true;
            this.txt_total_saldo.Size = new System.Drawing.Size(90, 20);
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
            // txt_fechahasta
            // 
            this.txt_fechahasta.AutoSize = false;
            this.txt_fechahasta.BackColor = System.Drawing.Color.White;
            this.txt_fechahasta.Calendar.DayNameLength = 1;
            this.txt_fechahasta.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechahasta.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechahasta.EditMask = "##/##/####";
            this.txt_fechahasta.ExitOnLastChar = true;
            this.txt_fechahasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechahasta.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechahasta.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechahasta.Location = new System.Drawing.Point(224, 29);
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
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(178, 29);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 20);
            this.label7.TabIndex = 369;
            this.label7.Text = "Hasta:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(489, 30);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(107, 20);
            this.label8.TabIndex = 371;
            this.label8.Text = "Saldo anterior:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldoant
            // 
            this.txt_saldoant.AcceptsEscape = false;
            this.txt_saldoant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_saldoant.AutoSize = false;
            this.txt_saldoant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_saldoant.CustomFormat = "0.00";
            this.txt_saldoant.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldoant.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            this.txt_saldoant.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoant.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoant.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldoant.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoant.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoant.Enabled = false;
            this.txt_saldoant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldoant.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoant.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldoant.Location = new System.Drawing.Point(600, 30);
            this.txt_saldoant.Margin = new System.Windows.Forms.Padding(2);
            this.txt_saldoant.Name = "txt_saldoant";
            this.txt_saldoant.NullText = "0";
            this.txt_saldoant.ReadOnly = true;
            this.txt_saldoant.Size = new System.Drawing.Size(90, 20);
            this.txt_saldoant.TabIndex = 370;
            this.txt_saldoant.TabStop = false;
            this.txt_saldoant.Tag = null;
            this.txt_saldoant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldoant.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_saldoant.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldoant.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_banco
            // 
            this.txt_banco.AcceptsEscape = false;
            this.txt_banco.AutoSize = false;
            this.txt_banco.BackColor = System.Drawing.SystemColors.Control;
            this.txt_banco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_banco.DateTimeInput = false;
            this.txt_banco.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_banco.Enabled = false;
            this.txt_banco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_banco.Location = new System.Drawing.Point(86, 5);
            this.txt_banco.Margin = new System.Windows.Forms.Padding(2);
            this.txt_banco.MaxLength = 240;
            this.txt_banco.Name = "txt_banco";
            this.txt_banco.NumericInput = false;
            this.txt_banco.ReadOnly = true;
            this.txt_banco.Size = new System.Drawing.Size(134, 20);
            this.txt_banco.TabIndex = 372;
            this.txt_banco.TabStop = false;
            this.txt_banco.Tag = null;
            this.txt_banco.TextDetached = true;
            this.txt_banco.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_banco.WordWrap = false;
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Location = new System.Drawing.Point(734, 450);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 373;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // ban_cons_bancos_saldo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 487);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.txt_banco);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_saldoant);
            this.Controls.Add(this.txt_fechahasta);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_total_debe);
            this.Controls.Add(this.txt_total_haber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_total_saldo);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.C1Label1);
            this.Controls.Add(this.txt_fechadesde);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_nombre);
            this.Controls.Add(this.txt_fechacierre);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.cmd_vermovs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ban_cons_bancos_saldo";
            this.Text = "Bancos: Consulta de saldo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_cons_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_cons_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_cons_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_cons_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechacierre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechadesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_debe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_haber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_saldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechahasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco)).EndInit();
            this.ResumeLayout(false);
        }

        internal C1.Win.C1Input.C1Label C1Label1;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_consultar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_vermovs;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fechacierre;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fechadesde;
        internal tormerix.sam_button cmd_close;
        internal C1.Win.C1Input.C1NumericEdit txt_total_debe;
        internal C1.Win.C1Input.C1NumericEdit txt_total_haber;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_total_saldo;
        internal C1.Win.C1Input.C1DateEdit txt_fechahasta;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label8;
        internal C1.Win.C1Input.C1NumericEdit txt_saldoant;
        internal C1.Win.C1Input.C1TextBox txt_banco;
        internal tormerix.sam_button cmd_imprimir;
    }
}
