namespace sam3_api
{
    partial class ban_proc_conciliacion_ver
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_proc_conciliacion_ver));
            this.C1Label1 = new C1.Win.C1Input.C1Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_fechaant = new C1.Win.C1Input.C1DateEdit();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_cheques_nocob = new C1.Win.C1Input.C1NumericEdit();
            this.txt_depositos_noreg = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_saldo_chequera = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fechaconc = new C1.Win.C1Input.C1DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_saldobanco = new C1.Win.C1Input.C1NumericEdit();
            this.txt_banco = new C1.Win.C1Input.C1TextBox();
            this.txt_saldoant = new C1.Win.C1Input.C1NumericEdit();
            this.txt_nds_noreg = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ncs_noreg = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label_estado = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_diferencia = new C1.Win.C1Input.C1NumericEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_saldo_conciliado = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_buscar = new System.Windows.Forms.Button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.label_cerrada = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cheques_nocob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_depositos_noreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldo_chequera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaconc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldobanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nds_noreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ncs_noreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diferencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldo_conciliado)).BeginInit();
            this.SuspendLayout();
            // 
            // C1Label1
            // 
            this.C1Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label1.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label1.Location = new System.Drawing.Point(629, 0);
            this.C1Label1.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label1.Name = "C1Label1";
            this.C1Label1.Size = new System.Drawing.Size(287, 24);
            this.C1Label1.TabIndex = 355;
            this.C1Label1.Tag = null;
            this.C1Label1.Text = "** Consulta de conciliación **";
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
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.Enabled = false;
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
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(919, 298);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 3;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_AfterEdit);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            // 
            // txt_fechaant
            // 
            this.txt_fechaant.AutoSize = false;
            this.txt_fechaant.BackColor = System.Drawing.SystemColors.Control;
            this.txt_fechaant.Calendar.DayNameLength = 1;
            this.txt_fechaant.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fechaant.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechaant.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechaant.EditMask = "##/##/####";
            this.txt_fechaant.Enabled = false;
            this.txt_fechaant.ExitOnLastChar = true;
            this.txt_fechaant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechaant.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechaant.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechaant.Location = new System.Drawing.Point(105, 30);
            this.txt_fechaant.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechaant.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechaant.Name = "txt_fechaant";
            this.txt_fechaant.Size = new System.Drawing.Size(88, 20);
            this.txt_fechaant.TabIndex = 329;
            this.txt_fechaant.Tag = null;
            this.txt_fechaant.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechaant.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txt_nombre
            // 
            this.txt_nombre.AcceptsEscape = false;
            this.txt_nombre.AutoSize = false;
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombre.DateTimeInput = false;
            this.txt_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_nombre.Enabled = false;
            this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombre.Location = new System.Drawing.Point(243, 5);
            this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_nombre.MaxLength = 240;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.NumericInput = false;
            this.txt_nombre.ReadOnly = true;
            this.txt_nombre.Size = new System.Drawing.Size(373, 20);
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
            this.Label4.Location = new System.Drawing.Point(8, 5);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(92, 20);
            this.Label4.TabIndex = 326;
            this.Label4.Text = "Cuenta banco:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(7, 30);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(93, 20);
            this.Label3.TabIndex = 324;
            this.Label3.Text = "Conciliación ant.:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cheques_nocob
            // 
            this.txt_cheques_nocob.AcceptsEscape = false;
            this.txt_cheques_nocob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_cheques_nocob.AutoSize = false;
            this.txt_cheques_nocob.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cheques_nocob.CustomFormat = "0.00";
            this.txt_cheques_nocob.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cheques_nocob.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            this.txt_cheques_nocob.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cheques_nocob.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cheques_nocob.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_cheques_nocob.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cheques_nocob.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cheques_nocob.Enabled = false;
            this.txt_cheques_nocob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cheques_nocob.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cheques_nocob.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cheques_nocob.Location = new System.Drawing.Point(144, 389);
            this.txt_cheques_nocob.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cheques_nocob.Name = "txt_cheques_nocob";
            this.txt_cheques_nocob.NullText = "0";
            this.txt_cheques_nocob.ReadOnly = true;
            this.txt_cheques_nocob.Size = new System.Drawing.Size(95, 20);
            this.txt_cheques_nocob.TabIndex = 365;
            this.txt_cheques_nocob.TabStop = false;
            this.txt_cheques_nocob.Tag = null;
            this.txt_cheques_nocob.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cheques_nocob.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cheques_nocob.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cheques_nocob.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_depositos_noreg
            // 
            this.txt_depositos_noreg.AcceptsEscape = false;
            this.txt_depositos_noreg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_depositos_noreg.AutoSize = false;
            this.txt_depositos_noreg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_depositos_noreg.CustomFormat = "0.00";
            this.txt_depositos_noreg.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_depositos_noreg.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            this.txt_depositos_noreg.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_depositos_noreg.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_depositos_noreg.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_depositos_noreg.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_depositos_noreg.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_depositos_noreg.Enabled = false;
            this.txt_depositos_noreg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_depositos_noreg.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_depositos_noreg.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_depositos_noreg.Location = new System.Drawing.Point(144, 413);
            this.txt_depositos_noreg.Margin = new System.Windows.Forms.Padding(2);
            this.txt_depositos_noreg.Name = "txt_depositos_noreg";
            this.txt_depositos_noreg.NullText = "0";
            this.txt_depositos_noreg.ReadOnly = true;
            this.txt_depositos_noreg.Size = new System.Drawing.Size(95, 20);
            this.txt_depositos_noreg.TabIndex = 364;
            this.txt_depositos_noreg.TabStop = false;
            this.txt_depositos_noreg.Tag = null;
            this.txt_depositos_noreg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_depositos_noreg.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_depositos_noreg.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_depositos_noreg.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(5, 365);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 20);
            this.label2.TabIndex = 363;
            this.label2.Text = "Saldo chequera:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldo_chequera
            // 
            this.txt_saldo_chequera.AcceptsEscape = false;
            this.txt_saldo_chequera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_saldo_chequera.AutoSize = false;
            this.txt_saldo_chequera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_saldo_chequera.CustomFormat = "0.00";
            this.txt_saldo_chequera.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldo_chequera.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            this.txt_saldo_chequera.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo_chequera.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldo_chequera.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldo_chequera.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo_chequera.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldo_chequera.Enabled = false;
            this.txt_saldo_chequera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldo_chequera.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo_chequera.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldo_chequera.Location = new System.Drawing.Point(144, 365);
            this.txt_saldo_chequera.Margin = new System.Windows.Forms.Padding(2);
            this.txt_saldo_chequera.Name = "txt_saldo_chequera";
            this.txt_saldo_chequera.NullText = "0";
            this.txt_saldo_chequera.ReadOnly = true;
            this.txt_saldo_chequera.Size = new System.Drawing.Size(95, 20);
            this.txt_saldo_chequera.TabIndex = 362;
            this.txt_saldo_chequera.TabStop = false;
            this.txt_saldo_chequera.Tag = null;
            this.txt_saldo_chequera.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldo_chequera.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_saldo_chequera.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldo_chequera.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_fechaconc
            // 
            this.txt_fechaconc.AutoSize = false;
            this.txt_fechaconc.BackColor = System.Drawing.Color.White;
            this.txt_fechaconc.Calendar.DayNameLength = 1;
            this.txt_fechaconc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fechaconc.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechaconc.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechaconc.EditMask = "##/##/####";
            this.txt_fechaconc.Enabled = false;
            this.txt_fechaconc.ExitOnLastChar = true;
            this.txt_fechaconc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechaconc.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechaconc.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechaconc.Location = new System.Drawing.Point(474, 30);
            this.txt_fechaconc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechaconc.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechaconc.Name = "txt_fechaconc";
            this.txt_fechaconc.ReadOnly = true;
            this.txt_fechaconc.Size = new System.Drawing.Size(88, 20);
            this.txt_fechaconc.TabIndex = 0;
            this.txt_fechaconc.TabStop = false;
            this.txt_fechaconc.Tag = null;
            this.txt_fechaconc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechaconc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechaconc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(358, 30);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(112, 20);
            this.label7.TabIndex = 369;
            this.label7.Text = "Fecha concialiación:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(577, 30);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 20);
            this.label8.TabIndex = 371;
            this.label8.Text = "Saldo est. cuenta:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldobanco
            // 
            this.txt_saldobanco.AcceptsEscape = false;
            this.txt_saldobanco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_saldobanco.AutoSize = false;
            this.txt_saldobanco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_saldobanco.CustomFormat = "0.00";
            this.txt_saldobanco.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldobanco.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            this.txt_saldobanco.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldobanco.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldobanco.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldobanco.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldobanco.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldobanco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldobanco.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldobanco.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldobanco.Location = new System.Drawing.Point(682, 30);
            this.txt_saldobanco.Margin = new System.Windows.Forms.Padding(2);
            this.txt_saldobanco.Name = "txt_saldobanco";
            this.txt_saldobanco.NullText = "0";
            this.txt_saldobanco.ReadOnly = true;
            this.txt_saldobanco.Size = new System.Drawing.Size(95, 20);
            this.txt_saldobanco.TabIndex = 1;
            this.txt_saldobanco.TabStop = false;
            this.txt_saldobanco.Tag = null;
            this.txt_saldobanco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldobanco.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_saldobanco.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldobanco.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_saldobanco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_banco
            // 
            this.txt_banco.AcceptsEscape = false;
            this.txt_banco.AutoSize = false;
            this.txt_banco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_banco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_banco.DateTimeInput = false;
            this.txt_banco.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_banco.Enabled = false;
            this.txt_banco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_banco.Location = new System.Drawing.Point(105, 5);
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
            // txt_saldoant
            // 
            this.txt_saldoant.AcceptsEscape = false;
            this.txt_saldoant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_saldoant.AutoSize = false;
            this.txt_saldoant.BackColor = System.Drawing.SystemColors.Control;
            this.txt_saldoant.CustomFormat = "0.00";
            this.txt_saldoant.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldoant.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            this.txt_saldoant.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoant.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoant.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldoant.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoant.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoant.Enabled = false;
            this.txt_saldoant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldoant.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoant.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldoant.Location = new System.Drawing.Point(197, 30);
            this.txt_saldoant.Margin = new System.Windows.Forms.Padding(2);
            this.txt_saldoant.Name = "txt_saldoant";
            this.txt_saldoant.NullText = "0";
            this.txt_saldoant.ReadOnly = true;
            this.txt_saldoant.Size = new System.Drawing.Size(95, 20);
            this.txt_saldoant.TabIndex = 403;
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
            // txt_nds_noreg
            // 
            this.txt_nds_noreg.AcceptsEscape = false;
            this.txt_nds_noreg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_nds_noreg.AutoSize = false;
            this.txt_nds_noreg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_nds_noreg.CustomFormat = "0.00";
            this.txt_nds_noreg.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_nds_noreg.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            this.txt_nds_noreg.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_nds_noreg.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_nds_noreg.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_nds_noreg.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_nds_noreg.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_nds_noreg.Enabled = false;
            this.txt_nds_noreg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nds_noreg.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_nds_noreg.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_nds_noreg.Location = new System.Drawing.Point(144, 437);
            this.txt_nds_noreg.Margin = new System.Windows.Forms.Padding(2);
            this.txt_nds_noreg.Name = "txt_nds_noreg";
            this.txt_nds_noreg.NullText = "0";
            this.txt_nds_noreg.ReadOnly = true;
            this.txt_nds_noreg.Size = new System.Drawing.Size(95, 20);
            this.txt_nds_noreg.TabIndex = 405;
            this.txt_nds_noreg.TabStop = false;
            this.txt_nds_noreg.Tag = null;
            this.txt_nds_noreg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_nds_noreg.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_nds_noreg.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_nds_noreg.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ncs_noreg
            // 
            this.txt_ncs_noreg.AcceptsEscape = false;
            this.txt_ncs_noreg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ncs_noreg.AutoSize = false;
            this.txt_ncs_noreg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ncs_noreg.CustomFormat = "0.00";
            this.txt_ncs_noreg.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ncs_noreg.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            this.txt_ncs_noreg.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ncs_noreg.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ncs_noreg.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ncs_noreg.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ncs_noreg.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ncs_noreg.Enabled = false;
            this.txt_ncs_noreg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ncs_noreg.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ncs_noreg.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ncs_noreg.Location = new System.Drawing.Point(144, 461);
            this.txt_ncs_noreg.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ncs_noreg.Name = "txt_ncs_noreg";
            this.txt_ncs_noreg.NullText = "0";
            this.txt_ncs_noreg.ReadOnly = true;
            this.txt_ncs_noreg.Size = new System.Drawing.Size(95, 20);
            this.txt_ncs_noreg.TabIndex = 404;
            this.txt_ncs_noreg.TabStop = false;
            this.txt_ncs_noreg.Tag = null;
            this.txt_ncs_noreg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ncs_noreg.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ncs_noreg.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ncs_noreg.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(5, 389);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 20);
            this.label1.TabIndex = 406;
            this.label1.Text = "Cheques no cobrados:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(5, 412);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 20);
            this.label5.TabIndex = 407;
            this.label5.Text = "Depósitos no registrados:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(5, 460);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 20);
            this.label6.TabIndex = 409;
            this.label6.Text = "N/Cs no registradas:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(5, 437);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(135, 20);
            this.label9.TabIndex = 408;
            this.label9.Text = "N/Ds no registradas:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_estado
            // 
            this.label_estado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_estado.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_estado.Location = new System.Drawing.Point(255, 423);
            this.label_estado.Margin = new System.Windows.Forms.Padding(2);
            this.label_estado.Name = "label_estado";
            this.label_estado.Size = new System.Drawing.Size(273, 34);
            this.label_estado.TabIndex = 415;
            this.label_estado.Text = "Conciliación no cuadra";
            this.label_estado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(255, 394);
            this.label11.Margin = new System.Windows.Forms.Padding(2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(144, 25);
            this.label11.TabIndex = 414;
            this.label11.Text = "Diferencia:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_diferencia
            // 
            this.txt_diferencia.AcceptsEscape = false;
            this.txt_diferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_diferencia.AutoSize = false;
            this.txt_diferencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_diferencia.CustomFormat = "0.00";
            this.txt_diferencia.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_diferencia.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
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
            this.txt_diferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_diferencia.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diferencia.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_diferencia.Location = new System.Drawing.Point(403, 394);
            this.txt_diferencia.Margin = new System.Windows.Forms.Padding(2);
            this.txt_diferencia.Name = "txt_diferencia";
            this.txt_diferencia.NullText = "0";
            this.txt_diferencia.ReadOnly = true;
            this.txt_diferencia.Size = new System.Drawing.Size(125, 25);
            this.txt_diferencia.TabIndex = 413;
            this.txt_diferencia.TabStop = false;
            this.txt_diferencia.Tag = null;
            this.txt_diferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_diferencia.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_diferencia.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_diferencia.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(255, 365);
            this.label12.Margin = new System.Windows.Forms.Padding(2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(144, 25);
            this.label12.TabIndex = 411;
            this.label12.Text = "Saldo conciliado:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldo_conciliado
            // 
            this.txt_saldo_conciliado.AcceptsEscape = false;
            this.txt_saldo_conciliado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_saldo_conciliado.AutoSize = false;
            this.txt_saldo_conciliado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_saldo_conciliado.CustomFormat = "0.00";
            this.txt_saldo_conciliado.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldo_conciliado.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            this.txt_saldo_conciliado.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo_conciliado.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldo_conciliado.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldo_conciliado.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo_conciliado.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldo_conciliado.Enabled = false;
            this.txt_saldo_conciliado.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldo_conciliado.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo_conciliado.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldo_conciliado.Location = new System.Drawing.Point(403, 365);
            this.txt_saldo_conciliado.Margin = new System.Windows.Forms.Padding(2);
            this.txt_saldo_conciliado.Name = "txt_saldo_conciliado";
            this.txt_saldo_conciliado.NullText = "0";
            this.txt_saldo_conciliado.ReadOnly = true;
            this.txt_saldo_conciliado.Size = new System.Drawing.Size(125, 25);
            this.txt_saldo_conciliado.TabIndex = 410;
            this.txt_saldo_conciliado.TabStop = false;
            this.txt_saldo_conciliado.Tag = null;
            this.txt_saldo_conciliado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldo_conciliado.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_saldo_conciliado.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldo_conciliado.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_buscar
            // 
            this.cmd_buscar.Enabled = false;
            this.cmd_buscar.Location = new System.Drawing.Point(773, 360);
            this.cmd_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_buscar.Name = "cmd_buscar";
            this.cmd_buscar.Size = new System.Drawing.Size(149, 22);
            this.cmd_buscar.TabIndex = 417;
            this.cmd_buscar.TabStop = false;
            this.cmd_buscar.Text = "Buscar documentos [Ctrl+B]";
            this.cmd_buscar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_buscar.UseVisualStyleBackColor = true;
            this.cmd_buscar.Click += new System.EventHandler(this.cmd_buscar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.Enabled = false;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(638, 450);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 416;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_imprimir.Enabled = false;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Location = new System.Drawing.Point(734, 450);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 373;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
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
            // label_cerrada
            // 
            this.label_cerrada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_cerrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_cerrada.ForeColor = System.Drawing.Color.Maroon;
            this.label_cerrada.Location = new System.Drawing.Point(638, 396);
            this.label_cerrada.Margin = new System.Windows.Forms.Padding(2);
            this.label_cerrada.Name = "label_cerrada";
            this.label_cerrada.Size = new System.Drawing.Size(278, 50);
            this.label_cerrada.TabIndex = 418;
            this.label_cerrada.Text = "Conciliación aun no ha sido cerrada";
            this.label_cerrada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_cerrada.Visible = false;
            // 
            // ban_proc_conciliacion_ver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 487);
            this.Controls.Add(this.label_cerrada);
            this.Controls.Add(this.cmd_buscar);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.label_estado);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_diferencia);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_saldo_conciliado);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_nds_noreg);
            this.Controls.Add(this.txt_ncs_noreg);
            this.Controls.Add(this.txt_saldoant);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.txt_banco);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_saldobanco);
            this.Controls.Add(this.txt_fechaconc);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_cheques_nocob);
            this.Controls.Add(this.txt_depositos_noreg);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_saldo_chequera);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.C1Label1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_nombre);
            this.Controls.Add(this.txt_fechaant);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ban_proc_conciliacion_ver";
            this.Text = "Bancos: Consulta de conciliación";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ban_proc_conciliacion_conc_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_cons_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_cons_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_cons_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_cons_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cheques_nocob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_depositos_noreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldo_chequera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaconc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldobanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nds_noreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ncs_noreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldo_conciliado)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal C1.Win.C1Input.C1Label C1Label1;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1DateEdit txt_fechaant;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal tormerix.sam_button cmd_close;
        internal C1.Win.C1Input.C1NumericEdit txt_cheques_nocob;
        internal C1.Win.C1Input.C1NumericEdit txt_depositos_noreg;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_saldo_chequera;
        internal C1.Win.C1Input.C1DateEdit txt_fechaconc;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label8;
        internal C1.Win.C1Input.C1NumericEdit txt_saldobanco;
        internal C1.Win.C1Input.C1TextBox txt_banco;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1NumericEdit txt_saldoant;
        internal C1.Win.C1Input.C1NumericEdit txt_nds_noreg;
        internal C1.Win.C1Input.C1NumericEdit txt_ncs_noreg;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label_estado;
        internal System.Windows.Forms.Label label11;
        internal C1.Win.C1Input.C1NumericEdit txt_diferencia;
        internal System.Windows.Forms.Label label12;
        internal C1.Win.C1Input.C1NumericEdit txt_saldo_conciliado;
        internal tormerix.sam_button cmd_consultar;
        internal System.Windows.Forms.Button cmd_buscar;
        internal System.Windows.Forms.Label label_cerrada;
    }
}
