namespace sam3_api
{
    using tormerix;

    partial class rol_cons_jornales_det
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_cons_jornales_det));
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.Label4 = new System.Windows.Forms.Label();
            this.txt_empleado = new C1.Win.C1Input.C1NumericEdit();
            this.txt_empleado_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_empl_diasbase = new C1.Win.C1Input.C1NumericEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.switch_empl_calhorasext = new tormerix.sam_switch();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_diasbase_global = new C1.Win.C1Input.C1NumericEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_empl_horasbase = new C1.Win.C1Input.C1NumericEdit();
            this.txt_valor_100 = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_horas_valid_100 = new C1.Win.C1Input.C1NumericEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_horas_real_100 = new C1.Win.C1Input.C1NumericEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_horas_real_125 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_horas_valid_125 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_valor_125 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_horas_real_150 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_horas_valid_150 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_valor_150 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_horas_real_200 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_horas_valid_200 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_valor_200 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_valorhora = new C1.Win.C1Input.C1NumericEdit();
            this.label_valorhora = new System.Windows.Forms.Label();
            this.panel_totales = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_total_sueldobase = new C1.Win.C1Input.C1NumericEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_total_horasextras = new C1.Win.C1Input.C1NumericEdit();
            this.txt_empl_anticprc = new C1.Win.C1Input.C1NumericEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_empl_sueldo = new C1.Win.C1Input.C1NumericEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empl_diasbase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diasbase_global)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empl_horasbase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_real_100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_real_125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_real_150)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_150)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_150)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_real_200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valorhora)).BeginInit();
            this.panel_totales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_sueldobase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_horasextras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empl_anticprc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empl_sueldo)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(387, 199);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(96, 85);
            this.loadcircle.TabIndex = 322;
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.grid_lista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 80);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 31;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_lista.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenFocused;
            this.grid_lista.Size = new System.Drawing.Size(923, 326);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_BeforeSelChange);
            this.grid_lista.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_StartEdit);
            this.grid_lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_AfterEdit);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridLista_KeyDown);
            this.grid_lista.Leave += new System.EventHandler(this.grid_lista_Leave);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(4, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 20);
            this.label2.TabIndex = 348;
            this.label2.Text = "Fecha:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.C1Label13.Location = new System.Drawing.Point(674, -3);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(255, 25);
            this.C1Label13.TabIndex = 354;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Detalle de jornal :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.Enabled = false;
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.DateTimeCustom;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(222, 4);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.ReadOnly = true;
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 2;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.Enabled = false;
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.DateTimeCustom;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(71, 4);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 0;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label4.Location = new System.Drawing.Point(4, 29);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(62, 20);
            this.Label4.TabIndex = 445;
            this.Label4.Text = "Empleado:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_empleado
            // 
            this.txt_empleado.AcceptsEscape = false;
            this.txt_empleado.AutoSize = false;
            this.txt_empleado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_empleado.CustomFormat = "0";
            this.txt_empleado.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado.DisplayFormat.CustomFormat = "0";
            this.txt_empleado.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empleado.EditFormat.CustomFormat = "#######";
            this.txt_empleado.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empleado.Enabled = false;
            this.txt_empleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_empleado.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_empleado.Location = new System.Drawing.Point(71, 29);
            this.txt_empleado.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empleado.MaxLength = 9;
            this.txt_empleado.Name = "txt_empleado";
            this.txt_empleado.NullText = "0";
            this.txt_empleado.Size = new System.Drawing.Size(61, 20);
            this.txt_empleado.TabIndex = 3;
            this.txt_empleado.Tag = null;
            this.txt_empleado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_empleado.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_empleado.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_empleado.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_empleado_nombre
            // 
            this.txt_empleado_nombre.AcceptsEscape = false;
            this.txt_empleado_nombre.AutoSize = false;
            this.txt_empleado_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_empleado_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_empleado_nombre.DateTimeInput = false;
            this.txt_empleado_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado_nombre.Enabled = false;
            this.txt_empleado_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_empleado_nombre.Location = new System.Drawing.Point(135, 29);
            this.txt_empleado_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empleado_nombre.MaxLength = 240;
            this.txt_empleado_nombre.Name = "txt_empleado_nombre";
            this.txt_empleado_nombre.NumericInput = false;
            this.txt_empleado_nombre.ReadOnly = true;
            this.txt_empleado_nombre.Size = new System.Drawing.Size(347, 20);
            this.txt_empleado_nombre.TabIndex = 444;
            this.txt_empleado_nombre.TabStop = false;
            this.txt_empleado_nombre.Tag = null;
            this.txt_empleado_nombre.TextDetached = true;
            this.txt_empleado_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_empleado_nombre.WordWrap = false;
            // 
            // txt_empl_diasbase
            // 
            this.txt_empl_diasbase.AcceptsEscape = false;
            this.txt_empl_diasbase.AutoSize = false;
            this.txt_empl_diasbase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_empl_diasbase.CustomFormat = "0";
            this.txt_empl_diasbase.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empl_diasbase.DisplayFormat.CustomFormat = "##,##0";
            this.txt_empl_diasbase.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empl_diasbase.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empl_diasbase.EditFormat.CustomFormat = "##,##0";
            this.txt_empl_diasbase.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empl_diasbase.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empl_diasbase.Enabled = false;
            this.txt_empl_diasbase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_empl_diasbase.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empl_diasbase.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_empl_diasbase.Location = new System.Drawing.Point(610, 54);
            this.txt_empl_diasbase.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empl_diasbase.MaxLength = 9;
            this.txt_empl_diasbase.Name = "txt_empl_diasbase";
            this.txt_empl_diasbase.NullText = "0";
            this.txt_empl_diasbase.Size = new System.Drawing.Size(39, 20);
            this.txt_empl_diasbase.TabIndex = 5;
            this.txt_empl_diasbase.TabStop = false;
            this.txt_empl_diasbase.Tag = null;
            this.txt_empl_diasbase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_empl_diasbase.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_empl_diasbase.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_empl_diasbase.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label9.Location = new System.Drawing.Point(508, 54);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 20);
            this.label9.TabIndex = 484;
            this.label9.Text = "# Días base lab.:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(689, 54);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 20);
            this.label1.TabIndex = 490;
            this.label1.Text = "Horas base:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(189, 4);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 20);
            this.label6.TabIndex = 496;
            this.label6.Text = "Al:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_empl_calhorasext
            // 
            this.switch_empl_calhorasext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_empl_calhorasext.ReadOnly = true;
            this.switch_empl_calhorasext.Location = new System.Drawing.Point(417, 54);
            this.switch_empl_calhorasext.Name = "switch_empl_calhorasext";
            this.switch_empl_calhorasext.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_empl_calhorasext.TextOff = "NO";
            this.switch_empl_calhorasext.OffTextColor = System.Drawing.Color.Gray;
            this.switch_empl_calhorasext.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_empl_calhorasext.TextOn = "SI";
            this.switch_empl_calhorasext.OnTextColor = System.Drawing.Color.Black;
            this.switch_empl_calhorasext.Size = new System.Drawing.Size(52, 20);
            this.switch_empl_calhorasext.TabIndex = 503;
            this.switch_empl_calhorasext.TabStop = false;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(501, 4);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 20);
            this.label3.TabIndex = 499;
            this.label3.Text = "# Días laborables:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_diasbase_global
            // 
            this.txt_diasbase_global.AcceptsEscape = false;
            this.txt_diasbase_global.AutoSize = false;
            this.txt_diasbase_global.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_diasbase_global.CustomFormat = "0";
            this.txt_diasbase_global.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_diasbase_global.DisplayFormat.CustomFormat = "##,##0";
            this.txt_diasbase_global.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diasbase_global.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_diasbase_global.EditFormat.CustomFormat = "##,##0";
            this.txt_diasbase_global.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diasbase_global.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_diasbase_global.Enabled = false;
            this.txt_diasbase_global.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_diasbase_global.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diasbase_global.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_diasbase_global.Location = new System.Drawing.Point(613, 4);
            this.txt_diasbase_global.Margin = new System.Windows.Forms.Padding(2);
            this.txt_diasbase_global.MaxLength = 9;
            this.txt_diasbase_global.Name = "txt_diasbase_global";
            this.txt_diasbase_global.NullText = "0";
            this.txt_diasbase_global.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.txt_diasbase_global.Size = new System.Drawing.Size(39, 20);
            this.txt_diasbase_global.TabIndex = 498;
            this.txt_diasbase_global.Tag = null;
            this.txt_diasbase_global.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_diasbase_global.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_diasbase_global.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_diasbase_global.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.Location = new System.Drawing.Point(340, 54);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 20);
            this.label8.TabIndex = 496;
            this.label8.Text = "Horas extras:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_empl_horasbase
            // 
            this.txt_empl_horasbase.AcceptsEscape = false;
            this.txt_empl_horasbase.AutoSize = false;
            this.txt_empl_horasbase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_empl_horasbase.CustomFormat = "0";
            this.txt_empl_horasbase.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empl_horasbase.DisplayFormat.CustomFormat = "##,##0.00";
            this.txt_empl_horasbase.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empl_horasbase.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empl_horasbase.EditFormat.CustomFormat = "##,##0.00";
            this.txt_empl_horasbase.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empl_horasbase.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empl_horasbase.Enabled = false;
            this.txt_empl_horasbase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_empl_horasbase.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empl_horasbase.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_empl_horasbase.Location = new System.Drawing.Point(764, 54);
            this.txt_empl_horasbase.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empl_horasbase.MaxLength = 9;
            this.txt_empl_horasbase.Name = "txt_empl_horasbase";
            this.txt_empl_horasbase.NullText = "0";
            this.txt_empl_horasbase.Size = new System.Drawing.Size(52, 20);
            this.txt_empl_horasbase.TabIndex = 495;
            this.txt_empl_horasbase.TabStop = false;
            this.txt_empl_horasbase.Tag = null;
            this.txt_empl_horasbase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_empl_horasbase.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_empl_horasbase.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_empl_horasbase.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_valor_100
            // 
            this.txt_valor_100.AcceptsEscape = false;
            this.txt_valor_100.AutoSize = false;
            this.txt_valor_100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_valor_100.CustomFormat = "0";
            this.txt_valor_100.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor_100.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_valor_100.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_100.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor_100.EditFormat.CustomFormat = "##,##0.00";
            this.txt_valor_100.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_100.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor_100.Enabled = false;
            this.txt_valor_100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_valor_100.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_100.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor_100.Location = new System.Drawing.Point(94, 47);
            this.txt_valor_100.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor_100.MaxLength = 9;
            this.txt_valor_100.Name = "txt_valor_100";
            this.txt_valor_100.NullText = "0";
            this.txt_valor_100.Size = new System.Drawing.Size(68, 20);
            this.txt_valor_100.TabIndex = 503;
            this.txt_valor_100.TabStop = false;
            this.txt_valor_100.Tag = null;
            this.txt_valor_100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor_100.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_valor_100.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_valor_100.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.Location = new System.Drawing.Point(1, 47);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.TabIndex = 502;
            this.label5.Text = "Sueldo $:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_horas_valid_100
            // 
            this.txt_horas_valid_100.AcceptsEscape = false;
            this.txt_horas_valid_100.AutoSize = false;
            this.txt_horas_valid_100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_horas_valid_100.CustomFormat = "0";
            this.txt_horas_valid_100.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horas_valid_100.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_horas_valid_100.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_100.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_valid_100.EditFormat.CustomFormat = "##,##0.00";
            this.txt_horas_valid_100.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_100.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_valid_100.Enabled = false;
            this.txt_horas_valid_100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_horas_valid_100.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_100.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horas_valid_100.Location = new System.Drawing.Point(94, 24);
            this.txt_horas_valid_100.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horas_valid_100.MaxLength = 9;
            this.txt_horas_valid_100.Name = "txt_horas_valid_100";
            this.txt_horas_valid_100.NullText = "0";
            this.txt_horas_valid_100.Size = new System.Drawing.Size(68, 20);
            this.txt_horas_valid_100.TabIndex = 505;
            this.txt_horas_valid_100.TabStop = false;
            this.txt_horas_valid_100.Tag = null;
            this.txt_horas_valid_100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horas_valid_100.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_horas_valid_100.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_horas_valid_100.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.Location = new System.Drawing.Point(1, 24);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.TabIndex = 504;
            this.label7.Text = "Horas validadas:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_horas_real_100
            // 
            this.txt_horas_real_100.AcceptsEscape = false;
            this.txt_horas_real_100.AutoSize = false;
            this.txt_horas_real_100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_horas_real_100.CustomFormat = "0";
            this.txt_horas_real_100.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horas_real_100.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_horas_real_100.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_real_100.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_real_100.EditFormat.CustomFormat = "##,##0.00";
            this.txt_horas_real_100.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_real_100.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_real_100.Enabled = false;
            this.txt_horas_real_100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_horas_real_100.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_real_100.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horas_real_100.Location = new System.Drawing.Point(94, 1);
            this.txt_horas_real_100.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horas_real_100.MaxLength = 9;
            this.txt_horas_real_100.Name = "txt_horas_real_100";
            this.txt_horas_real_100.NullText = "0";
            this.txt_horas_real_100.Size = new System.Drawing.Size(68, 20);
            this.txt_horas_real_100.TabIndex = 507;
            this.txt_horas_real_100.TabStop = false;
            this.txt_horas_real_100.Tag = null;
            this.txt_horas_real_100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horas_real_100.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_horas_real_100.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_horas_real_100.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.Location = new System.Drawing.Point(1, 1);
            this.label10.Margin = new System.Windows.Forms.Padding(2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.TabIndex = 506;
            this.label10.Text = "Horas totales:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_horas_real_125
            // 
            this.txt_horas_real_125.AcceptsEscape = false;
            this.txt_horas_real_125.AutoSize = false;
            this.txt_horas_real_125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_horas_real_125.CustomFormat = "0";
            this.txt_horas_real_125.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horas_real_125.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_horas_real_125.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_real_125.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_real_125.EditFormat.CustomFormat = "##,##0.00";
            this.txt_horas_real_125.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_real_125.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_real_125.Enabled = false;
            this.txt_horas_real_125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_horas_real_125.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_real_125.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horas_real_125.Location = new System.Drawing.Point(165, 1);
            this.txt_horas_real_125.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horas_real_125.MaxLength = 9;
            this.txt_horas_real_125.Name = "txt_horas_real_125";
            this.txt_horas_real_125.NullText = "0";
            this.txt_horas_real_125.Size = new System.Drawing.Size(68, 20);
            this.txt_horas_real_125.TabIndex = 510;
            this.txt_horas_real_125.TabStop = false;
            this.txt_horas_real_125.Tag = null;
            this.txt_horas_real_125.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horas_real_125.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_horas_real_125.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_horas_real_125.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_horas_valid_125
            // 
            this.txt_horas_valid_125.AcceptsEscape = false;
            this.txt_horas_valid_125.AutoSize = false;
            this.txt_horas_valid_125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_horas_valid_125.CustomFormat = "0";
            this.txt_horas_valid_125.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horas_valid_125.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_horas_valid_125.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_125.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_valid_125.EditFormat.CustomFormat = "##,##0.00";
            this.txt_horas_valid_125.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_125.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_valid_125.Enabled = false;
            this.txt_horas_valid_125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_horas_valid_125.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_125.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horas_valid_125.Location = new System.Drawing.Point(165, 24);
            this.txt_horas_valid_125.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horas_valid_125.MaxLength = 9;
            this.txt_horas_valid_125.Name = "txt_horas_valid_125";
            this.txt_horas_valid_125.NullText = "0";
            this.txt_horas_valid_125.Size = new System.Drawing.Size(68, 20);
            this.txt_horas_valid_125.TabIndex = 509;
            this.txt_horas_valid_125.TabStop = false;
            this.txt_horas_valid_125.Tag = null;
            this.txt_horas_valid_125.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horas_valid_125.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_horas_valid_125.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_horas_valid_125.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_valor_125
            // 
            this.txt_valor_125.AcceptsEscape = false;
            this.txt_valor_125.AutoSize = false;
            this.txt_valor_125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_valor_125.CustomFormat = "0";
            this.txt_valor_125.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor_125.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_valor_125.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_125.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor_125.EditFormat.CustomFormat = "##,##0.00";
            this.txt_valor_125.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_125.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor_125.Enabled = false;
            this.txt_valor_125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_valor_125.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_125.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor_125.Location = new System.Drawing.Point(165, 47);
            this.txt_valor_125.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor_125.MaxLength = 9;
            this.txt_valor_125.Name = "txt_valor_125";
            this.txt_valor_125.NullText = "0";
            this.txt_valor_125.Size = new System.Drawing.Size(68, 20);
            this.txt_valor_125.TabIndex = 508;
            this.txt_valor_125.TabStop = false;
            this.txt_valor_125.Tag = null;
            this.txt_valor_125.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor_125.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_valor_125.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_valor_125.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_horas_real_150
            // 
            this.txt_horas_real_150.AcceptsEscape = false;
            this.txt_horas_real_150.AutoSize = false;
            this.txt_horas_real_150.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_horas_real_150.CustomFormat = "0";
            this.txt_horas_real_150.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horas_real_150.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_horas_real_150.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_real_150.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_real_150.EditFormat.CustomFormat = "##,##0.00";
            this.txt_horas_real_150.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_real_150.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_real_150.Enabled = false;
            this.txt_horas_real_150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_horas_real_150.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_real_150.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horas_real_150.Location = new System.Drawing.Point(235, 1);
            this.txt_horas_real_150.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horas_real_150.MaxLength = 9;
            this.txt_horas_real_150.Name = "txt_horas_real_150";
            this.txt_horas_real_150.NullText = "0";
            this.txt_horas_real_150.Size = new System.Drawing.Size(68, 20);
            this.txt_horas_real_150.TabIndex = 513;
            this.txt_horas_real_150.TabStop = false;
            this.txt_horas_real_150.Tag = null;
            this.txt_horas_real_150.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horas_real_150.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_horas_real_150.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_horas_real_150.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_horas_valid_150
            // 
            this.txt_horas_valid_150.AcceptsEscape = false;
            this.txt_horas_valid_150.AutoSize = false;
            this.txt_horas_valid_150.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_horas_valid_150.CustomFormat = "0";
            this.txt_horas_valid_150.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horas_valid_150.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_horas_valid_150.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_150.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_valid_150.EditFormat.CustomFormat = "##,##0.00";
            this.txt_horas_valid_150.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_150.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_valid_150.Enabled = false;
            this.txt_horas_valid_150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_horas_valid_150.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_150.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horas_valid_150.Location = new System.Drawing.Point(235, 24);
            this.txt_horas_valid_150.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horas_valid_150.MaxLength = 9;
            this.txt_horas_valid_150.Name = "txt_horas_valid_150";
            this.txt_horas_valid_150.NullText = "0";
            this.txt_horas_valid_150.Size = new System.Drawing.Size(68, 20);
            this.txt_horas_valid_150.TabIndex = 512;
            this.txt_horas_valid_150.TabStop = false;
            this.txt_horas_valid_150.Tag = null;
            this.txt_horas_valid_150.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horas_valid_150.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_horas_valid_150.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_horas_valid_150.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_valor_150
            // 
            this.txt_valor_150.AcceptsEscape = false;
            this.txt_valor_150.AutoSize = false;
            this.txt_valor_150.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_valor_150.CustomFormat = "0";
            this.txt_valor_150.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor_150.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_valor_150.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_150.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor_150.EditFormat.CustomFormat = "##,##0.00";
            this.txt_valor_150.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_150.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor_150.Enabled = false;
            this.txt_valor_150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_valor_150.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_150.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor_150.Location = new System.Drawing.Point(235, 47);
            this.txt_valor_150.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor_150.MaxLength = 9;
            this.txt_valor_150.Name = "txt_valor_150";
            this.txt_valor_150.NullText = "0";
            this.txt_valor_150.Size = new System.Drawing.Size(68, 20);
            this.txt_valor_150.TabIndex = 511;
            this.txt_valor_150.TabStop = false;
            this.txt_valor_150.Tag = null;
            this.txt_valor_150.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor_150.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_valor_150.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_valor_150.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_horas_real_200
            // 
            this.txt_horas_real_200.AcceptsEscape = false;
            this.txt_horas_real_200.AutoSize = false;
            this.txt_horas_real_200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_horas_real_200.CustomFormat = "0";
            this.txt_horas_real_200.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horas_real_200.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_horas_real_200.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_real_200.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_real_200.EditFormat.CustomFormat = "##,##0.00";
            this.txt_horas_real_200.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_real_200.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_real_200.Enabled = false;
            this.txt_horas_real_200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_horas_real_200.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_real_200.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horas_real_200.Location = new System.Drawing.Point(305, 1);
            this.txt_horas_real_200.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horas_real_200.MaxLength = 9;
            this.txt_horas_real_200.Name = "txt_horas_real_200";
            this.txt_horas_real_200.NullText = "0";
            this.txt_horas_real_200.Size = new System.Drawing.Size(68, 20);
            this.txt_horas_real_200.TabIndex = 516;
            this.txt_horas_real_200.TabStop = false;
            this.txt_horas_real_200.Tag = null;
            this.txt_horas_real_200.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horas_real_200.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_horas_real_200.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_horas_real_200.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_horas_valid_200
            // 
            this.txt_horas_valid_200.AcceptsEscape = false;
            this.txt_horas_valid_200.AutoSize = false;
            this.txt_horas_valid_200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_horas_valid_200.CustomFormat = "0";
            this.txt_horas_valid_200.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horas_valid_200.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_horas_valid_200.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_200.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_valid_200.EditFormat.CustomFormat = "##,##0.00";
            this.txt_horas_valid_200.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_200.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horas_valid_200.Enabled = false;
            this.txt_horas_valid_200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_horas_valid_200.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_200.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horas_valid_200.Location = new System.Drawing.Point(305, 24);
            this.txt_horas_valid_200.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horas_valid_200.MaxLength = 9;
            this.txt_horas_valid_200.Name = "txt_horas_valid_200";
            this.txt_horas_valid_200.NullText = "0";
            this.txt_horas_valid_200.Size = new System.Drawing.Size(68, 20);
            this.txt_horas_valid_200.TabIndex = 515;
            this.txt_horas_valid_200.TabStop = false;
            this.txt_horas_valid_200.Tag = null;
            this.txt_horas_valid_200.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horas_valid_200.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_horas_valid_200.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_horas_valid_200.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_valor_200
            // 
            this.txt_valor_200.AcceptsEscape = false;
            this.txt_valor_200.AutoSize = false;
            this.txt_valor_200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_valor_200.CustomFormat = "0";
            this.txt_valor_200.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor_200.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_valor_200.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_200.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor_200.EditFormat.CustomFormat = "##,##0.00";
            this.txt_valor_200.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_200.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor_200.Enabled = false;
            this.txt_valor_200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_valor_200.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_200.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor_200.Location = new System.Drawing.Point(305, 47);
            this.txt_valor_200.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor_200.MaxLength = 9;
            this.txt_valor_200.Name = "txt_valor_200";
            this.txt_valor_200.NullText = "0";
            this.txt_valor_200.Size = new System.Drawing.Size(68, 20);
            this.txt_valor_200.TabIndex = 514;
            this.txt_valor_200.TabStop = false;
            this.txt_valor_200.Tag = null;
            this.txt_valor_200.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor_200.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_valor_200.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_valor_200.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_valorhora
            // 
            this.txt_valorhora.AcceptsEscape = false;
            this.txt_valorhora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_valorhora.AutoSize = false;
            this.txt_valorhora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_valorhora.CustomFormat = "0";
            this.txt_valorhora.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valorhora.DisplayFormat.CustomFormat = "##,##0.0000";
            this.txt_valorhora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valorhora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valorhora.EditFormat.CustomFormat = "##,##0.00";
            this.txt_valorhora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valorhora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valorhora.Enabled = false;
            this.txt_valorhora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_valorhora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valorhora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valorhora.Location = new System.Drawing.Point(196, 411);
            this.txt_valorhora.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valorhora.MaxLength = 9;
            this.txt_valorhora.Name = "txt_valorhora";
            this.txt_valorhora.NullText = "0";
            this.txt_valorhora.Size = new System.Drawing.Size(66, 20);
            this.txt_valorhora.TabIndex = 520;
            this.txt_valorhora.TabStop = false;
            this.txt_valorhora.Tag = null;
            this.txt_valorhora.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valorhora.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_valorhora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_valorhora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label_valorhora
            // 
            this.label_valorhora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_valorhora.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_valorhora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label_valorhora.Location = new System.Drawing.Point(103, 411);
            this.label_valorhora.Margin = new System.Windows.Forms.Padding(2);
            this.label_valorhora.Name = "label_valorhora";
            this.label_valorhora.Size = new System.Drawing.Size(89, 20);
            this.label_valorhora.TabIndex = 519;
            this.label_valorhora.Text = "Valor/Hora $:";
            this.label_valorhora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_totales
            // 
            this.panel_totales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_totales.Controls.Add(this.label14);
            this.panel_totales.Controls.Add(this.txt_total_sueldobase);
            this.panel_totales.Controls.Add(this.label11);
            this.panel_totales.Controls.Add(this.txt_total_horasextras);
            this.panel_totales.Controls.Add(this.label5);
            this.panel_totales.Controls.Add(this.txt_valor_100);
            this.panel_totales.Controls.Add(this.label7);
            this.panel_totales.Controls.Add(this.txt_horas_valid_100);
            this.panel_totales.Controls.Add(this.txt_horas_real_200);
            this.panel_totales.Controls.Add(this.label10);
            this.panel_totales.Controls.Add(this.txt_horas_valid_200);
            this.panel_totales.Controls.Add(this.txt_horas_real_100);
            this.panel_totales.Controls.Add(this.txt_valor_200);
            this.panel_totales.Controls.Add(this.txt_valor_125);
            this.panel_totales.Controls.Add(this.txt_horas_real_150);
            this.panel_totales.Controls.Add(this.txt_horas_valid_125);
            this.panel_totales.Controls.Add(this.txt_horas_valid_150);
            this.panel_totales.Controls.Add(this.txt_horas_real_125);
            this.panel_totales.Controls.Add(this.txt_valor_150);
            this.panel_totales.Location = new System.Drawing.Point(280, 410);
            this.panel_totales.Name = "panel_totales";
            this.panel_totales.Size = new System.Drawing.Size(647, 70);
            this.panel_totales.TabIndex = 521;
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label14.Location = new System.Drawing.Point(442, 9);
            this.label14.Margin = new System.Windows.Forms.Padding(2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 24);
            this.label14.TabIndex = 524;
            this.label14.Text = "Sueldo base $:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_total_sueldobase
            // 
            this.txt_total_sueldobase.AcceptsEscape = false;
            this.txt_total_sueldobase.AutoSize = false;
            this.txt_total_sueldobase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_total_sueldobase.CustomFormat = "0";
            this.txt_total_sueldobase.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_sueldobase.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_total_sueldobase.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_sueldobase.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_sueldobase.EditFormat.CustomFormat = "##,##0.00";
            this.txt_total_sueldobase.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_sueldobase.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_sueldobase.Enabled = false;
            this.txt_total_sueldobase.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_total_sueldobase.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_sueldobase.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_sueldobase.Location = new System.Drawing.Point(543, 9);
            this.txt_total_sueldobase.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_sueldobase.MaxLength = 9;
            this.txt_total_sueldobase.Name = "txt_total_sueldobase";
            this.txt_total_sueldobase.NullText = "0";
            this.txt_total_sueldobase.Size = new System.Drawing.Size(95, 24);
            this.txt_total_sueldobase.TabIndex = 523;
            this.txt_total_sueldobase.TabStop = false;
            this.txt_total_sueldobase.Tag = null;
            this.txt_total_sueldobase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_sueldobase.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_total_sueldobase.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_total_sueldobase.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label11.Location = new System.Drawing.Point(442, 37);
            this.label11.Margin = new System.Windows.Forms.Padding(2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 24);
            this.label11.TabIndex = 522;
            this.label11.Text = "T. H.Extras $:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_total_horasextras
            // 
            this.txt_total_horasextras.AcceptsEscape = false;
            this.txt_total_horasextras.AutoSize = false;
            this.txt_total_horasextras.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_total_horasextras.CustomFormat = "0";
            this.txt_total_horasextras.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_horasextras.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_total_horasextras.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_horasextras.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_horasextras.EditFormat.CustomFormat = "##,##0.00";
            this.txt_total_horasextras.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_horasextras.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_horasextras.Enabled = false;
            this.txt_total_horasextras.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_total_horasextras.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_horasextras.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_horasextras.Location = new System.Drawing.Point(543, 37);
            this.txt_total_horasextras.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_horasextras.MaxLength = 9;
            this.txt_total_horasextras.Name = "txt_total_horasextras";
            this.txt_total_horasextras.NullText = "0";
            this.txt_total_horasextras.Size = new System.Drawing.Size(95, 24);
            this.txt_total_horasextras.TabIndex = 521;
            this.txt_total_horasextras.TabStop = false;
            this.txt_total_horasextras.Tag = null;
            this.txt_total_horasextras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_horasextras.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_total_horasextras.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_total_horasextras.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_empl_anticprc
            // 
            this.txt_empl_anticprc.AcceptsEscape = false;
            this.txt_empl_anticprc.AutoSize = false;
            this.txt_empl_anticprc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_empl_anticprc.CustomFormat = "0";
            this.txt_empl_anticprc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empl_anticprc.DisplayFormat.CustomFormat = "##0.0";
            this.txt_empl_anticprc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empl_anticprc.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empl_anticprc.EditFormat.CustomFormat = "##,##0.00";
            this.txt_empl_anticprc.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empl_anticprc.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empl_anticprc.Enabled = false;
            this.txt_empl_anticprc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_empl_anticprc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empl_anticprc.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_empl_anticprc.Location = new System.Drawing.Point(257, 54);
            this.txt_empl_anticprc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empl_anticprc.MaxLength = 9;
            this.txt_empl_anticprc.Name = "txt_empl_anticprc";
            this.txt_empl_anticprc.NullText = "0";
            this.txt_empl_anticprc.Size = new System.Drawing.Size(41, 20);
            this.txt_empl_anticprc.TabIndex = 525;
            this.txt_empl_anticprc.TabStop = false;
            this.txt_empl_anticprc.Tag = null;
            this.txt_empl_anticprc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_empl_anticprc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_empl_anticprc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_empl_anticprc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label13.Location = new System.Drawing.Point(192, 54);
            this.label13.Margin = new System.Windows.Forms.Padding(2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 20);
            this.label13.TabIndex = 524;
            this.label13.Text = "% Anticip.:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_empl_sueldo
            // 
            this.txt_empl_sueldo.AcceptsEscape = false;
            this.txt_empl_sueldo.AutoSize = false;
            this.txt_empl_sueldo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_empl_sueldo.CustomFormat = "0";
            this.txt_empl_sueldo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empl_sueldo.DisplayFormat.CustomFormat = "##,##0.00";
            this.txt_empl_sueldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empl_sueldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empl_sueldo.EditFormat.CustomFormat = "##,##0.00";
            this.txt_empl_sueldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empl_sueldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empl_sueldo.Enabled = false;
            this.txt_empl_sueldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_empl_sueldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empl_sueldo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_empl_sueldo.Location = new System.Drawing.Point(71, 54);
            this.txt_empl_sueldo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empl_sueldo.MaxLength = 9;
            this.txt_empl_sueldo.Name = "txt_empl_sueldo";
            this.txt_empl_sueldo.NullText = "0";
            this.txt_empl_sueldo.Size = new System.Drawing.Size(79, 20);
            this.txt_empl_sueldo.TabIndex = 523;
            this.txt_empl_sueldo.TabStop = false;
            this.txt_empl_sueldo.Tag = null;
            this.txt_empl_sueldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_empl_sueldo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_empl_sueldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_empl_sueldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label12.Location = new System.Drawing.Point(4, 54);
            this.label12.Margin = new System.Windows.Forms.Padding(2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(62, 20);
            this.label12.TabIndex = 522;
            this.label12.Text = "Sueldo:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(4, 443);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(84, 34);
            this.cmd_imprimir.TabIndex = 526;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(92, 443);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(84, 34);
            this.cmd_salir.TabIndex = 446;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_salir_Click);
            // 
            // rol_cons_jornales_det
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 482);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.txt_empl_anticprc);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txt_empl_sueldo);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_diasbase_global);
            this.Controls.Add(this.switch_empl_calhorasext);
            this.Controls.Add(this.label_valorhora);
            this.Controls.Add(this.panel_totales);
            this.Controls.Add(this.txt_valorhora);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_empl_horasbase);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_empleado_nombre);
            this.Controls.Add(this.txt_empl_diasbase);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_empleado);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "rol_cons_jornales_det";
            this.ShowInTaskbar = false;
            this.KeyPreview = true;
            this.Text = "Detalle de jornal";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_FormClosed);
            this.Load += new System.EventHandler(this.form_Load);
            this.Shown += new System.EventHandler(this.form_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empl_diasbase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diasbase_global)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empl_horasbase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_real_100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_real_125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_real_150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_real_200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valorhora)).EndInit();
            this.panel_totales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_sueldobase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_horasextras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empl_anticprc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empl_sueldo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1NumericEdit txt_empleado;
        internal C1.Win.C1Input.C1TextBox txt_empleado_nombre;
        private sam_button cmd_salir;
        internal C1.Win.C1Input.C1NumericEdit txt_empl_diasbase;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label6;
        internal sam_switch switch_empl_calhorasext;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1NumericEdit txt_diasbase_global;
        internal System.Windows.Forms.Label label8;
        internal C1.Win.C1Input.C1NumericEdit txt_empl_horasbase;
        internal C1.Win.C1Input.C1NumericEdit txt_valor_100;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1NumericEdit txt_horas_valid_100;
        internal System.Windows.Forms.Label label7;
        internal C1.Win.C1Input.C1NumericEdit txt_horas_real_100;
        internal System.Windows.Forms.Label label10;
        internal C1.Win.C1Input.C1NumericEdit txt_horas_real_125;
        internal C1.Win.C1Input.C1NumericEdit txt_horas_valid_125;
        internal C1.Win.C1Input.C1NumericEdit txt_valor_125;
        internal C1.Win.C1Input.C1NumericEdit txt_horas_real_150;
        internal C1.Win.C1Input.C1NumericEdit txt_horas_valid_150;
        internal C1.Win.C1Input.C1NumericEdit txt_valor_150;
        internal C1.Win.C1Input.C1NumericEdit txt_horas_real_200;
        internal C1.Win.C1Input.C1NumericEdit txt_horas_valid_200;
        internal C1.Win.C1Input.C1NumericEdit txt_valor_200;
        internal C1.Win.C1Input.C1NumericEdit txt_valorhora;
        internal System.Windows.Forms.Label label_valorhora;
        private System.Windows.Forms.Panel panel_totales;
        internal C1.Win.C1Input.C1NumericEdit txt_empl_anticprc;
        internal System.Windows.Forms.Label label13;
        internal C1.Win.C1Input.C1NumericEdit txt_empl_sueldo;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Label label14;
        internal C1.Win.C1Input.C1NumericEdit txt_total_sueldobase;
        internal System.Windows.Forms.Label label11;
        internal C1.Win.C1Input.C1NumericEdit txt_total_horasextras;
        private sam_button cmd_imprimir;
    }
}
