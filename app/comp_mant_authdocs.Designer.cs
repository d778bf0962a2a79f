namespace sam3_api
{
    partial class comp_mant_authdocs
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label11;
        internal C1.Win.C1List.C1Combo combo_tipo;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Panel panel_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1NumericEdit txt_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_local;
        internal C1.Win.C1Input.C1NumericEdit txt_num_fin;
        internal C1.Win.C1Input.C1NumericEdit txt_num_ini;
        internal C1.Win.C1Input.C1DateEdit txt_fecha_fin;
        internal C1.Win.C1Input.C1DateEdit txt_fecha_ini;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1List.C1Combo combo_documento;
        internal System.Windows.Forms.Label label12;
        internal tormerix.sam_switch switch_default;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_auditoria;
        private tormerix.sam_button cmd_salir;
        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_mant_authdocs));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.label12 = new System.Windows.Forms.Label();
            this.switch_default = new tormerix.sam_switch();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_documento = new C1.Win.C1List.C1Combo();
            this.txt_fecha_fin = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha_ini = new C1.Win.C1Input.C1DateEdit();
            this.txt_num_fin = new C1.Win.C1Input.C1NumericEdit();
            this.txt_num_ini = new C1.Win.C1Input.C1NumericEdit();
            this.txt_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_local = new C1.Win.C1Input.C1NumericEdit();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.combo_tipo = new C1.Win.C1List.C1Combo();
            this.txt_autorizacion = new C1.Win.C1Input.C1TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_auditoria = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.cmd_modificar = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_nuevo = new tormerix.sam_button();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_fin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_ini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_fin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_ini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_local)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_autorizacion)).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(623, 3);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(61, 59);
            this.loadcircle.TabIndex = 194;
            this.loadcircle.TabStop = false;
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.label12);
            this.panel_datos.Controls.Add(this.switch_default);
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.combo_documento);
            this.panel_datos.Controls.Add(this.txt_fecha_fin);
            this.panel_datos.Controls.Add(this.txt_fecha_ini);
            this.panel_datos.Controls.Add(this.txt_num_fin);
            this.panel_datos.Controls.Add(this.txt_num_ini);
            this.panel_datos.Controls.Add(this.txt_estab);
            this.panel_datos.Controls.Add(this.txt_local);
            this.panel_datos.Controls.Add(this.Label14);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Controls.Add(this.combo_tipo);
            this.panel_datos.Controls.Add(this.txt_autorizacion);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.Label3);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 223);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(685, 259);
            this.panel_datos.TabIndex = 192;
            this.panel_datos.Visible = false;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = global::tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(61, 201);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 32);
            this.cmd_grabar.TabIndex = 15;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = global::tormerix.SamIcon.arrowleft;
            this.cmd_cancelar.Location = new System.Drawing.Point(204, 201);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 16;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(9, 154);
            this.label12.Margin = new System.Windows.Forms.Padding(2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(102, 20);
            this.label12.TabIndex = 438;
            this.label12.Text = "Predetermina:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_default
            // 
            this.switch_default.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_default.Location = new System.Drawing.Point(117, 154);
            this.switch_default.Name = "switch_default";
            this.switch_default.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_default.TextOff = "NO";
            this.switch_default.OffTextColor = System.Drawing.Color.Gray;
            this.switch_default.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_default.TextOn = "SI";
            this.switch_default.OnTextColor = System.Drawing.Color.Black;
            this.switch_default.Size = new System.Drawing.Size(52, 19);
            this.switch_default.TabIndex = 11;

            this.switch_default.KeyDown += new System.Windows.Forms.KeyEventHandler(this.switch_default_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 20);
            this.label1.TabIndex = 371;
            this.label1.Text = "Documento:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_documento
            // 
            this.combo_documento.AllowSort = false;
            this.combo_documento.AutoCompletion = true;
            this.combo_documento.AutoDropDown = true;
            this.combo_documento.AutoSize = false;
            this.combo_documento.Caption = "";
            this.combo_documento.CaptionHeight = 0;
            this.combo_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_documento.ColumnCaptionHeight = 17;
            this.combo_documento.ColumnFooterHeight = 17;
            this.combo_documento.ColumnHeaders = false;
            this.combo_documento.ContentHeight = 14;
            this.combo_documento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_documento.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_documento.Enabled = false;
            this.combo_documento.ExtendRightColumn = true;
            this.combo_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_documento.Images.Add((System.Drawing.Image)(resources.GetObject("combo_documento.Images")));
            this.combo_documento.ItemHeight = 15;
            this.combo_documento.LimitToList = true;
            this.combo_documento.Location = new System.Drawing.Point(117, 11);
            this.combo_documento.Margin = new System.Windows.Forms.Padding(2);
            this.combo_documento.MatchEntryTimeout = ((long)(2000));
            this.combo_documento.MaxDropDownItems = ((short)(10));
            this.combo_documento.MaxLength = 32767;
            this.combo_documento.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_documento.Name = "combo_documento";
            this.combo_documento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_documento.Size = new System.Drawing.Size(147, 20);
            this.combo_documento.TabIndex = 1;

            this.combo_documento.RowChange += new System.EventHandler(this.combo_documento_RowChange);
            this.combo_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_documento.PropBag = resources.GetString("combo_documento.PropBag");
            // 
            // txt_fecha_fin
            // 
            this.txt_fecha_fin.AutoSize = false;
            this.txt_fecha_fin.BackColor = System.Drawing.Color.White;
            this.txt_fecha_fin.Calendar.DayNameLength = 1;
            this.txt_fecha_fin.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha_fin.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha_fin.EditMask = "##/##/####";
            this.txt_fecha_fin.Enabled = false;
            this.txt_fecha_fin.ExitOnLastChar = true;
            this.txt_fecha_fin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha_fin.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha_fin.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha_fin.Location = new System.Drawing.Point(211, 130);
            this.txt_fecha_fin.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha_fin.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha_fin.Name = "txt_fecha_fin";
            this.txt_fecha_fin.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha_fin.TabIndex = 9;
            this.txt_fecha_fin.Tag = null;
            this.txt_fecha_fin.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha_fin.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;

            this.txt_fecha_fin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha_ini
            // 
            this.txt_fecha_ini.AutoSize = false;
            this.txt_fecha_ini.BackColor = System.Drawing.Color.White;
            this.txt_fecha_ini.Calendar.DayNameLength = 1;
            this.txt_fecha_ini.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha_ini.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha_ini.EditMask = "##/##/####";
            this.txt_fecha_ini.Enabled = false;
            this.txt_fecha_ini.ExitOnLastChar = true;
            this.txt_fecha_ini.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha_ini.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha_ini.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha_ini.Location = new System.Drawing.Point(117, 130);
            this.txt_fecha_ini.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha_ini.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha_ini.Name = "txt_fecha_ini";
            this.txt_fecha_ini.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha_ini.TabIndex = 8;
            this.txt_fecha_ini.Tag = null;
            this.txt_fecha_ini.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha_ini.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;

            this.txt_fecha_ini.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_num_fin
            // 
            this.txt_num_fin.AcceptsEscape = false;
            this.txt_num_fin.AutoSize = false;
            this.txt_num_fin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_num_fin.CustomFormat = "0";
            this.txt_num_fin.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_num_fin.DisplayFormat.CustomFormat = "0";
            this.txt_num_fin.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_num_fin.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_num_fin.EditFormat.CustomFormat = "#########";
            this.txt_num_fin.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_num_fin.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_num_fin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_num_fin.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_num_fin.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_num_fin.Location = new System.Drawing.Point(211, 106);
            this.txt_num_fin.Margin = new System.Windows.Forms.Padding(2);
            this.txt_num_fin.MaxLength = 9;
            this.txt_num_fin.Name = "txt_num_fin";
            this.txt_num_fin.NullText = "0";
            this.txt_num_fin.Size = new System.Drawing.Size(74, 20);
            this.txt_num_fin.TabIndex = 7;
            this.txt_num_fin.Tag = null;
            this.txt_num_fin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_num_fin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_num_fin.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_num_fin.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;

            this.txt_num_fin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_num_ini
            // 
            this.txt_num_ini.AcceptsEscape = false;
            this.txt_num_ini.AutoSize = false;
            this.txt_num_ini.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_num_ini.CustomFormat = "0";
            this.txt_num_ini.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_num_ini.DisplayFormat.CustomFormat = "0";
            this.txt_num_ini.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_num_ini.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_num_ini.EditFormat.CustomFormat = "#########";
            this.txt_num_ini.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_num_ini.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_num_ini.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_num_ini.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_num_ini.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_num_ini.Location = new System.Drawing.Point(117, 106);
            this.txt_num_ini.Margin = new System.Windows.Forms.Padding(2);
            this.txt_num_ini.MaxLength = 9;
            this.txt_num_ini.Name = "txt_num_ini";
            this.txt_num_ini.NullText = "0";
            this.txt_num_ini.Size = new System.Drawing.Size(74, 20);
            this.txt_num_ini.TabIndex = 6;
            this.txt_num_ini.Tag = null;
            this.txt_num_ini.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_num_ini.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_num_ini.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_num_ini.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;

            this.txt_num_ini.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_estab
            // 
            this.txt_estab.AcceptsEscape = false;
            this.txt_estab.AutoSize = false;
            this.txt_estab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_estab.CustomFormat = "0.00";
            this.txt_estab.DataType = typeof(short);
            this.txt_estab.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            this.txt_estab.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estab.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_estab.EditFormat.CustomFormat = "000";
            this.txt_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estab.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_estab.Enabled = false;
            this.txt_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_estab.Location = new System.Drawing.Point(117, 82);
            this.txt_estab.Margin = new System.Windows.Forms.Padding(2);
            this.txt_estab.MaxLength = 3;
            this.txt_estab.Name = "txt_estab";
            this.txt_estab.NullText = "0";
            this.txt_estab.Size = new System.Drawing.Size(27, 20);
            this.txt_estab.TabIndex = 4;
            this.txt_estab.Tag = null;
            this.txt_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_estab.Value = ((short)(0));
            this.txt_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;

            this.txt_estab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_local
            // 
            this.txt_local.AcceptsEscape = false;
            this.txt_local.AutoSize = false;
            this.txt_local.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_local.CustomFormat = "0.00";
            this.txt_local.DataType = typeof(short);
            this.txt_local.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            this.txt_local.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_local.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_local.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_local.EditFormat.CustomFormat = "000";
            this.txt_local.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_local.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_local.Enabled = false;
            this.txt_local.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_local.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_local.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_local.Location = new System.Drawing.Point(149, 82);
            this.txt_local.Margin = new System.Windows.Forms.Padding(2);
            this.txt_local.MaxLength = 3;
            this.txt_local.Name = "txt_local";
            this.txt_local.NullText = "0";
            this.txt_local.Size = new System.Drawing.Size(27, 20);
            this.txt_local.TabIndex = 5;
            this.txt_local.Tag = null;
            this.txt_local.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_local.Value = ((short)(0));
            this.txt_local.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_local.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;

            this.txt_local.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(9, 106);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(102, 20);
            this.Label14.TabIndex = 369;
            this.Label14.Text = "# Inicial/Final:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(9, 34);
            this.Label11.Margin = new System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(102, 20);
            this.Label11.TabIndex = 367;
            this.Label11.Text = "Tipo autorización:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipo
            // 
            this.combo_tipo.AllowSort = false;
            this.combo_tipo.AutoCompletion = true;
            this.combo_tipo.AutoDropDown = true;
            this.combo_tipo.AutoSize = false;
            this.combo_tipo.Caption = "";
            this.combo_tipo.CaptionHeight = 0;
            this.combo_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipo.ColumnCaptionHeight = 17;
            this.combo_tipo.ColumnFooterHeight = 17;
            this.combo_tipo.ColumnHeaders = false;
            this.combo_tipo.ContentHeight = 14;
            this.combo_tipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipo.Enabled = false;
            this.combo_tipo.ExtendRightColumn = true;
            this.combo_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo.Images.Add((System.Drawing.Image)(resources.GetObject("combo_tipo.Images")));
            this.combo_tipo.ItemHeight = 15;
            this.combo_tipo.LimitToList = true;
            this.combo_tipo.Location = new System.Drawing.Point(117, 35);
            this.combo_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipo.MatchEntryTimeout = ((long)(2000));
            this.combo_tipo.MaxDropDownItems = ((short)(10));
            this.combo_tipo.MaxLength = 32767;
            this.combo_tipo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipo.Name = "combo_tipo";
            this.combo_tipo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipo.Size = new System.Drawing.Size(147, 20);
            this.combo_tipo.TabIndex = 2;

            this.combo_tipo.RowChange += new System.EventHandler(this.combo_tipo_RowChange);
            this.combo_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
            // 
            // txt_autorizacion
            // 
            this.txt_autorizacion.AcceptsEscape = false;
            this.txt_autorizacion.AutoSize = false;
            this.txt_autorizacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_autorizacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_autorizacion.Enabled = false;
            this.txt_autorizacion.Location = new System.Drawing.Point(117, 58);
            this.txt_autorizacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_autorizacion.MaxLength = 10;
            this.txt_autorizacion.Name = "txt_autorizacion";
            this.txt_autorizacion.NumericInput = false;
            this.txt_autorizacion.Size = new System.Drawing.Size(112, 20);
            this.txt_autorizacion.TabIndex = 3;
            this.txt_autorizacion.Tag = null;
            this.txt_autorizacion.TextDetached = true;
            this.txt_autorizacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_autorizacion.WordWrap = false;

            this.txt_autorizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_autorizacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_autorizacion_KeyPress);
            // 
            // label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(9, 58);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(102, 20);
            this.Label8.TabIndex = 357;
            this.Label8.Text = "# Autorización:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(9, 82);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(102, 20);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "Establec./Local";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(9, 130);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(102, 20);
            this.Label3.TabIndex = 354;
            this.Label3.Text = "Fecha inicial/final:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.cmd_salir);
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.cmd_auditoria);
            this.panel_lista.Controls.Add(this.cmd_eliminar);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.cmd_modificar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Controls.Add(this.cmd_nuevo);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(685, 223);
            this.panel_lista.TabIndex = 191;
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = global::tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(588, 183);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(90, 32);
            this.cmd_salir.TabIndex = 380;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Cerrar";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_auditoria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_auditoria.FlatAppearance.BorderSize = 0;
            this.cmd_auditoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_auditoria.Image = null;
            this.cmd_auditoria.ImageIcon = global::tormerix.SamIcon.search;
            this.cmd_auditoria.Location = new System.Drawing.Point(490, 183);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Size = new System.Drawing.Size(94, 32);
            this.cmd_auditoria.TabIndex = 379;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.FlatAppearance.BorderSize = 0;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = global::tormerix.SamIcon.arrowleft;
            this.cmd_eliminar.Location = new System.Drawing.Point(201, 183);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 32);
            this.cmd_eliminar.TabIndex = 378;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(4, 3);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(326, 24);
            this.txt_buscar.TabIndex = 4;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatAppearance.BorderSize = 0;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = global::tormerix.SamIcon.clipboard;
            this.cmd_modificar.Location = new System.Drawing.Point(103, 183);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 32);
            this.cmd_modificar.TabIndex = 377;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 32);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(676, 123);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridLista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);

            this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = global::tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(5, 183);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 32);
            this.cmd_nuevo.TabIndex = 376;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // comp_mant_authdocs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 601);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "comp_mant_authdocs";
            this.ShowInTaskbar = false;
            this.Text = "Compras: Autorización de documentos";

            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_mant_authdocs_FormClosed);
            this.Load += new System.EventHandler(this.fact_mant_authdocs_Load);
            this.Shown += new System.EventHandler(this.fact_mant_authdocs_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_mant_authdocs_KeyDown);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_fin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_ini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_fin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_ini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_local)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_autorizacion)).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
