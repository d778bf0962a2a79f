namespace sam3_api
{
    partial class fact_mant_garantias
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_garantias));
            this.panel_lista = new System.Windows.Forms.Panel();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_actualizar = new tormerix.sam_button();
            this.txt_buscar = new System.Windows.Forms.TextBox();
            this.grid_lista = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.loadcircle2 = new tormerix.sam_spinner();
            this.txt_marca_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_marca = new C1.Win.C1Input.C1NumericEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.txt_articulo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_meses = new C1.Win.C1Input.C1NumericEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_detalle = new tormerix.sam_textbox();
            this.panel_comandos = new System.Windows.Forms.Panel();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_marca_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_marca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_meses)).BeginInit();
            this.panel_comandos.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.cmd_actualizar);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(759, 335);
            this.panel_lista.TabIndex = 16;
            this.panel_lista.TabStop = true;
            this.panel_lista.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_lista_Paint);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(659, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 56);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 191;
            this.loadcircle.Visible = true;
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.ImageOffsetX = 3;
            this.cmd_actualizar.Location = new System.Drawing.Point(721, 3);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(33, 26);
            this.cmd_actualizar.TabIndex = 431;
            this.cmd_actualizar.Text = "";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // txt_buscar
            // 
            this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.txt_buscar.Location = new System.Drawing.Point(5, 3);
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.ReadOnly = true;
            this.txt_buscar.Size = new System.Drawing.Size(385, 26);
            this.txt_buscar.TabIndex = 430;
            this.txt_buscar.TabStop = false;
            this.txt_buscar.Enter += new System.EventHandler(this.txt_buscar_Enter);
            // 
            // grid_lista
            // 
            this.grid_lista.AccessibleName = "Table";
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowGrouping = false;
            this.grid_lista.AllowStandardTab = true;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.Location = new System.Drawing.Point(5, 32);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.RowHeaderWidth = 22D;
            this.grid_lista.RowHeight = 21;
            this.grid_lista.Size = new System.Drawing.Size(749, 298);
            this.grid_lista.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.grid_lista.Style.CellStyle.Font.Size = 8F;
            this.grid_lista.Style.CurrentCellStyle.BorderThickness = Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin;
            this.grid_lista.Style.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.grid_lista.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.grid_lista.Style.RowHeaderStyle.Font.Size = 8F;
            this.grid_lista.Style.SelectionStyle.BackColor = System.Drawing.Color.Transparent;
            this.grid_lista.TabIndex = 0;
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.loadcircle2);
            this.panel_datos.Controls.Add(this.txt_marca_desc);
            this.panel_datos.Controls.Add(this.txt_marca);
            this.panel_datos.Controls.Add(this.label4);
            this.panel_datos.Controls.Add(this.txt_articulo);
            this.panel_datos.Controls.Add(this.txt_articulo_desc);
            this.panel_datos.Controls.Add(this.txt_linea_desc);
            this.panel_datos.Controls.Add(this.txt_linea);
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.label2);
            this.panel_datos.Controls.Add(this.label14);
            this.panel_datos.Controls.Add(this.txt_meses);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.txt_detalle);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 335);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(759, 346);
            this.panel_datos.TabIndex = 17;
            this.panel_datos.Visible = false;
            this.panel_datos.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_datos_Paint);
            // 
            // loadcircle2
            // 
            this.loadcircle2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle2.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle2.Location = new System.Drawing.Point(688, 3);
            this.loadcircle2.Name = "loadcircle2";
            this.loadcircle2.Size = new System.Drawing.Size(59, 56);
            this.loadcircle2.SpinStarPadding = 4;
            this.loadcircle2.TabIndex = 451;
            this.loadcircle2.Visible = true;
            // 
            // txt_marca_desc
            // 
            this.txt_marca_desc.AcceptsEscape = false;
            this.txt_marca_desc.AutoSize = false;
            this.txt_marca_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_marca_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_marca_desc.DateTimeInput = false;
            this.txt_marca_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_marca_desc.Enabled = false;
            this.txt_marca_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_marca_desc.Location = new System.Drawing.Point(134, 35);
            this.txt_marca_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_marca_desc.MaxLength = 240;
            this.txt_marca_desc.Name = "txt_marca_desc";
            this.txt_marca_desc.NumericInput = false;
            this.txt_marca_desc.ReadOnly = true;
            this.txt_marca_desc.Size = new System.Drawing.Size(226, 21);
            this.txt_marca_desc.TabIndex = 4;
            this.txt_marca_desc.TabStop = false;
            this.txt_marca_desc.Tag = null;
            this.txt_marca_desc.TextDetached = true;
            this.txt_marca_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_marca_desc.WordWrap = false;
            // 
            // txt_marca
            // 
            this.txt_marca.AcceptsEscape = false;
            this.txt_marca.AutoSize = false;
            this.txt_marca.BackColor = System.Drawing.Color.White;
            this.txt_marca.CustomFormat = "0";
            this.txt_marca.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_marca.DisplayFormat.CustomFormat = "0";
            this.txt_marca.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_marca.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_marca.EditFormat.CustomFormat = "#########";
            this.txt_marca.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_marca.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_marca.Enabled = false;
            this.txt_marca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_marca.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_marca.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_marca.Location = new System.Drawing.Point(83, 35);
            this.txt_marca.Margin = new System.Windows.Forms.Padding(2);
            this.txt_marca.MaxLength = 9;
            this.txt_marca.Name = "txt_marca";
            this.txt_marca.NullText = "0";
            this.txt_marca.Size = new System.Drawing.Size(46, 21);
            this.txt_marca.TabIndex = 2;
            this.txt_marca.Tag = null;
            this.txt_marca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_marca.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_marca.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_marca.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_marca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_marca_KeyDown);
            this.txt_marca.Validating += new System.ComponentModel.CancelEventHandler(this.txt_marca_Validating);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(6, 35);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 21);
            this.label4.TabIndex = 450;
            this.label4.Text = "Marca:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_articulo
            // 
            this.txt_articulo.AcceptsEscape = false;
            this.txt_articulo.AutoSize = false;
            this.txt_articulo.BackColor = System.Drawing.Color.White;
            this.txt_articulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo.DateTimeInput = false;
            this.txt_articulo.Enabled = false;
            this.txt_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo.Location = new System.Drawing.Point(83, 60);
            this.txt_articulo.Margin = new System.Windows.Forms.Padding(1);
            this.txt_articulo.MaxLength = 17;
            this.txt_articulo.Name = "txt_articulo";
            this.txt_articulo.NumericInput = false;
            this.txt_articulo.Size = new System.Drawing.Size(128, 21);
            this.txt_articulo.TabIndex = 3;
            this.txt_articulo.Tag = null;
            this.txt_articulo.TextDetached = true;
            this.txt_articulo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo.WordWrap = false;
            this.txt_articulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_articulo_KeyDown);
            this.txt_articulo.Validating += new System.ComponentModel.CancelEventHandler(this.txt_articulo_Validating);
            // 
            // txt_articulo_desc
            // 
            this.txt_articulo_desc.AcceptsEscape = false;
            this.txt_articulo_desc.AutoSize = false;
            this.txt_articulo_desc.BackColor = System.Drawing.Color.White;
            this.txt_articulo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo_desc.DateTimeInput = false;
            this.txt_articulo_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo_desc.Location = new System.Drawing.Point(215, 60);
            this.txt_articulo_desc.Margin = new System.Windows.Forms.Padding(1);
            this.txt_articulo_desc.MaxLength = 240;
            this.txt_articulo_desc.Name = "txt_articulo_desc";
            this.txt_articulo_desc.NumericInput = false;
            this.txt_articulo_desc.ReadOnly = true;
            this.txt_articulo_desc.Size = new System.Drawing.Size(309, 21);
            this.txt_articulo_desc.TabIndex = 6;
            this.txt_articulo_desc.TabStop = false;
            this.txt_articulo_desc.Tag = null;
            this.txt_articulo_desc.TextDetached = true;
            this.txt_articulo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo_desc.WordWrap = false;
            // 
            // txt_linea_desc
            // 
            this.txt_linea_desc.AcceptsEscape = false;
            this.txt_linea_desc.AutoSize = false;
            this.txt_linea_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_linea_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_linea_desc.DateTimeInput = false;
            this.txt_linea_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea_desc.Enabled = false;
            this.txt_linea_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea_desc.Location = new System.Drawing.Point(134, 10);
            this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea_desc.MaxLength = 240;
            this.txt_linea_desc.Name = "txt_linea_desc";
            this.txt_linea_desc.NumericInput = false;
            this.txt_linea_desc.ReadOnly = true;
            this.txt_linea_desc.Size = new System.Drawing.Size(226, 21);
            this.txt_linea_desc.TabIndex = 2;
            this.txt_linea_desc.TabStop = false;
            this.txt_linea_desc.Tag = null;
            this.txt_linea_desc.TextDetached = true;
            this.txt_linea_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea_desc.WordWrap = false;
            // 
            // txt_linea
            // 
            this.txt_linea.AcceptsEscape = false;
            this.txt_linea.AutoSize = false;
            this.txt_linea.BackColor = System.Drawing.Color.White;
            this.txt_linea.CustomFormat = "0";
            this.txt_linea.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea.DisplayFormat.CustomFormat = "0";
            this.txt_linea.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_linea.EditFormat.CustomFormat = "#########";
            this.txt_linea.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_linea.Enabled = false;
            this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea.Location = new System.Drawing.Point(83, 10);
            this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea.MaxLength = 9;
            this.txt_linea.Name = "txt_linea";
            this.txt_linea.NullText = "0";
            this.txt_linea.Size = new System.Drawing.Size(46, 21);
            this.txt_linea.TabIndex = 1;
            this.txt_linea.Tag = null;
            this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea_KeyDown);
            this.txt_linea.Validating += new System.ComponentModel.CancelEventHandler(this.txt_linea_Validating);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(6, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 21);
            this.label1.TabIndex = 446;
            this.label1.Text = "Línea:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 60);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 21);
            this.label2.TabIndex = 445;
            this.label2.Text = "Artículo:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Location = new System.Drawing.Point(6, 85);
            this.label14.Margin = new System.Windows.Forms.Padding(2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 21);
            this.label14.TabIndex = 420;
            this.label14.Text = "Meses:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_meses
            // 
            this.txt_meses.AcceptsEscape = false;
            this.txt_meses.AutoSize = false;
            this.txt_meses.BackColor = System.Drawing.Color.White;
            this.txt_meses.CustomFormat = "0";
            this.txt_meses.DisplayFormat.CustomFormat = "###0";
            this.txt_meses.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_meses.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_meses.EditFormat.CustomFormat = "###0";
            this.txt_meses.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_meses.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_meses.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_meses.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_meses.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_meses.Location = new System.Drawing.Point(83, 85);
            this.txt_meses.Margin = new System.Windows.Forms.Padding(2);
            this.txt_meses.MaxLength = 4;
            this.txt_meses.Name = "txt_meses";
            this.txt_meses.NullText = "0";
            this.txt_meses.Size = new System.Drawing.Size(47, 21);
            this.txt_meses.TabIndex = 4;
            this.txt_meses.Tag = null;
            this.txt_meses.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_meses.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_meses.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_meses.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_meses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(6, 110);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(73, 21);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "Detalle:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(359, 192);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(86, 34);
            this.cmd_cancelar.TabIndex = 11;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(174, 192);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(81, 34);
            this.cmd_grabar.TabIndex = 10;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // txt_detalle
            // 
            this.txt_detalle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_detalle.Location = new System.Drawing.Point(83, 110);
            this.txt_detalle.MaxLength = 250;
            this.txt_detalle.Multiline = true;
            this.txt_detalle.Name = "txt_detalle";
            this.txt_detalle.Size = new System.Drawing.Size(566, 65);
            this.txt_detalle.TabIndex = 5;
            // 
            // panel_comandos
            // 
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_close);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_comandos.Location = new System.Drawing.Point(0, 705);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new System.Drawing.Size(759, 40);
            this.panel_comandos.TabIndex = 19;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(5, 2);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 34);
            this.cmd_nuevo.TabIndex = 1;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(201, 2);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 34);
            this.cmd_eliminar.TabIndex = 3;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Location = new System.Drawing.Point(660, 2);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(94, 34);
            this.cmd_close.TabIndex = 6;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(103, 2);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 34);
            this.cmd_modificar.TabIndex = 2;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // fact_mant_garantias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 745);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_mant_garantias";
            this.ShowInTaskbar = false;
            this.Text = "Garantías de productos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_mant_lineas_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_lineas_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_lineas_Load);
            this.Shown += new System.EventHandler(this.inv_mant_lineas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_lineas_KeyDown);
            this.panel_lista.ResumeLayout(false);
            this.panel_lista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_marca_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_marca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_meses)).EndInit();
            this.panel_comandos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Panel panel_lista;
        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label7;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_textbox txt_detalle;
        internal System.Windows.Forms.Panel panel_comandos;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label label14;
        internal C1.Win.C1Input.C1NumericEdit txt_meses;
        private Syncfusion.WinForms.DataGrid.SfDataGrid grid_lista;
        private System.Windows.Forms.TextBox txt_buscar;
        internal tormerix.sam_button cmd_actualizar;
        internal C1.Win.C1Input.C1TextBox txt_marca_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_marca;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal C1.Win.C1Input.C1TextBox txt_articulo_desc;
        internal C1.Win.C1Input.C1TextBox txt_linea_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_linea;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal tormerix.sam_spinner loadcircle2;
    }
}
