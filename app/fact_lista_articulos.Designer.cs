namespace sam3_api
{
    partial class fact_lista_articulos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_lista_articulos));
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_descp1 = new C1.Win.C1Input.C1NumericEdit();
            this.Label11 = new System.Windows.Forms.Label();
            this.txt_descp2 = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_descp3 = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_descp4 = new C1.Win.C1Input.C1NumericEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_codfabr = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codfabr)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(5, 4);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(383, 24);
            this.txt_buscar.TabIndex = 201;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(907, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(73, 59);
            this.loadcircle.TabIndex = 200;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(505, 5);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(433, 21);
            this.label_registros.TabIndex = 199;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 33);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 21;
            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(974, 372);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_AfterEdit);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // txt_descp1
            // 
            this.txt_descp1.AcceptsEscape = false;
            this.txt_descp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_descp1.AutoSize = false;
            this.txt_descp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descp1.CustomFormat = "0.00";
            this.txt_descp1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descp1.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_descp1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp1.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_descp1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp1.Enabled = false;
            this.txt_descp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descp1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descp1.Location = new System.Drawing.Point(78, 433);
            this.txt_descp1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descp1.Name = "txt_descp1";
            this.txt_descp1.NullText = "0";
            this.txt_descp1.ReadOnly = true;
            this.txt_descp1.Size = new System.Drawing.Size(74, 20);
            this.txt_descp1.TabIndex = 394;
            this.txt_descp1.TabStop = false;
            this.txt_descp1.Tag = null;
            this.txt_descp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descp1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_descp1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descp1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label11
            // 
            this.Label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Location = new System.Drawing.Point(5, 433);
            this.Label11.Margin = new System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(69, 20);
            this.Label11.TabIndex = 395;
            this.Label11.Text = "%Desc.P#1:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_descp2
            // 
            this.txt_descp2.AcceptsEscape = false;
            this.txt_descp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_descp2.AutoSize = false;
            this.txt_descp2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descp2.CustomFormat = "0.00";
            this.txt_descp2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descp2.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_descp2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp2.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_descp2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp2.Enabled = false;
            this.txt_descp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descp2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descp2.Location = new System.Drawing.Point(246, 433);
            this.txt_descp2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descp2.Name = "txt_descp2";
            this.txt_descp2.NullText = "0";
            this.txt_descp2.ReadOnly = true;
            this.txt_descp2.Size = new System.Drawing.Size(74, 20);
            this.txt_descp2.TabIndex = 396;
            this.txt_descp2.TabStop = false;
            this.txt_descp2.Tag = null;
            this.txt_descp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descp2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_descp2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descp2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(173, 433);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 20);
            this.label1.TabIndex = 397;
            this.label1.Text = "%Desc.P#2:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_descp3
            // 
            this.txt_descp3.AcceptsEscape = false;
            this.txt_descp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_descp3.AutoSize = false;
            this.txt_descp3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descp3.CustomFormat = "0.00";
            this.txt_descp3.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descp3.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_descp3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp3.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp3.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_descp3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp3.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp3.Enabled = false;
            this.txt_descp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descp3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descp3.Location = new System.Drawing.Point(415, 433);
            this.txt_descp3.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descp3.Name = "txt_descp3";
            this.txt_descp3.NullText = "0";
            this.txt_descp3.ReadOnly = true;
            this.txt_descp3.Size = new System.Drawing.Size(74, 20);
            this.txt_descp3.TabIndex = 398;
            this.txt_descp3.TabStop = false;
            this.txt_descp3.Tag = null;
            this.txt_descp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descp3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_descp3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descp3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(342, 433);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 20);
            this.label2.TabIndex = 399;
            this.label2.Text = "%Desc.P#3:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_descp4
            // 
            this.txt_descp4.AcceptsEscape = false;
            this.txt_descp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_descp4.AutoSize = false;
            this.txt_descp4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descp4.CustomFormat = "0.00";
            this.txt_descp4.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descp4.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_descp4.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp4.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp4.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_descp4.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp4.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_descp4.Enabled = false;
            this.txt_descp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descp4.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descp4.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descp4.Location = new System.Drawing.Point(587, 433);
            this.txt_descp4.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descp4.Name = "txt_descp4";
            this.txt_descp4.NullText = "0";
            this.txt_descp4.ReadOnly = true;
            this.txt_descp4.Size = new System.Drawing.Size(74, 20);
            this.txt_descp4.TabIndex = 400;
            this.txt_descp4.TabStop = false;
            this.txt_descp4.Tag = null;
            this.txt_descp4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descp4.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_descp4.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descp4.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(514, 433);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 20);
            this.label3.TabIndex = 401;
            this.label3.Text = "%Desc.P#4:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(700, 417);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(88, 34);
            this.cmd_consultar.TabIndex = 472;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.Location = new System.Drawing.Point(792, 417);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.ShortCut = "Enter";
            this.cmd_ok.Size = new System.Drawing.Size(88, 34);
            this.cmd_ok.TabIndex = 403;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(884, 417);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(88, 34);
            this.cmd_cancelar.TabIndex = 404;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(5, 409);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 20);
            this.label4.TabIndex = 473;
            this.label4.Text = "Cod. barra:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_codfabr
            // 
            this.txt_codfabr.AcceptsEscape = false;
            this.txt_codfabr.AutoSize = false;
            this.txt_codfabr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_codfabr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codfabr.DateTimeInput = false;
            this.txt_codfabr.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_codfabr.Enabled = false;
            this.txt_codfabr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codfabr.Location = new System.Drawing.Point(78, 409);
            this.txt_codfabr.Margin = new System.Windows.Forms.Padding(2);
            this.txt_codfabr.MaxLength = 240;
            this.txt_codfabr.Name = "txt_codfabr";
            this.txt_codfabr.NumericInput = false;
            this.txt_codfabr.ReadOnly = true;
            this.txt_codfabr.Size = new System.Drawing.Size(129, 20);
            this.txt_codfabr.TabIndex = 474;
            this.txt_codfabr.TabStop = false;
            this.txt_codfabr.Tag = null;
            this.txt_codfabr.TextDetached = true;
            this.txt_codfabr.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_codfabr.WordWrap = false;
            // 
            // fact_lista_articulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 457);
            this.Controls.Add(this.txt_codfabr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_descp4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_descp3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_descp2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_descp1);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_lista_articulos";
            this.ShowInTaskbar = false;
            this.Text = "Lista de artículos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_lista_articulos_FormClosed);
            this.Load += new System.EventHandler(this.fact_lista_articulos_Load);
            this.Shown += new System.EventHandler(this.fact_lista_articulos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codfabr)).EndInit();
            this.ResumeLayout(false);

        }

        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1NumericEdit txt_descp1;
        internal System.Windows.Forms.Label Label11;
        internal C1.Win.C1Input.C1NumericEdit txt_descp2;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1NumericEdit txt_descp3;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_descp4;
        internal System.Windows.Forms.Label label3;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_consultar;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1Input.C1TextBox txt_codfabr;
    }
}
