namespace sam3_api
{
    partial class cxc_mant_tipopagos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_mant_tipopagos));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_comandos = new System.Windows.Forms.Panel();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.txt_cuenta_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_fpfinan_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.txt_fpfinan = new C1.Win.C1Input.C1NumericEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.combo_tipo = new C1.Win.C1List.C1Combo();
            this.txt_abreviacion = new C1.Win.C1Input.C1TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.switch_mostrar = new tormerix.sam_switch();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.txt_id = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_comandos.SuspendLayout();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpfinan_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpfinan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abreviacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(462, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(63, 65);
            this.loadcircle.TabIndex = 194;
            this.loadcircle.TabStop = false;
            // 
            // panel_comandos
            // 
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_close);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_comandos.Location = new System.Drawing.Point(0, 671);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new System.Drawing.Size(525, 44);
            this.panel_comandos.TabIndex = 193;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new System.Drawing.Point(5, 5);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
            this.cmd_nuevo.TabIndex = 7;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Location = new System.Drawing.Point(197, 5);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
            this.cmd_eliminar.TabIndex = 9;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(426, 5);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 10;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(101, 5);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 8;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.txt_cuenta_desc);
            this.panel_datos.Controls.Add(this.txt_fpfinan_desc);
            this.panel_datos.Controls.Add(this.txt_cuenta);
            this.panel_datos.Controls.Add(this.txt_fpfinan);
            this.panel_datos.Controls.Add(this.label4);
            this.panel_datos.Controls.Add(this.combo_tipo);
            this.panel_datos.Controls.Add(this.txt_abreviacion);
            this.panel_datos.Controls.Add(this.label3);
            this.panel_datos.Controls.Add(this.switch_mostrar);
            this.panel_datos.Controls.Add(this.label2);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Controls.Add(this.txt_id);
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.txt_valor);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.Label14);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 335);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(525, 292);
            this.panel_datos.TabIndex = 192;
            this.panel_datos.Visible = false;
            // 
            // txt_cuenta_desc
            // 
            this.txt_cuenta_desc.AcceptsEscape = false;
            this.txt_cuenta_desc.AutoSize = false;
            this.txt_cuenta_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cuenta_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta_desc.DateTimeInput = false;
            this.txt_cuenta_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta_desc.Enabled = false;
            this.txt_cuenta_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta_desc.Location = new System.Drawing.Point(256, 106);
            this.txt_cuenta_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta_desc.MaxLength = 120;
            this.txt_cuenta_desc.Name = "txt_cuenta_desc";
            this.txt_cuenta_desc.NumericInput = false;
            this.txt_cuenta_desc.Size = new System.Drawing.Size(259, 20);
            this.txt_cuenta_desc.TabIndex = 9;
            this.txt_cuenta_desc.Tag = null;
            this.txt_cuenta_desc.TextDetached = true;
            this.txt_cuenta_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta_desc.WordWrap = false;
            // 
            // txt_fpfinan_desc
            // 
            this.txt_fpfinan_desc.AcceptsEscape = false;
            this.txt_fpfinan_desc.AutoSize = false;
            this.txt_fpfinan_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fpfinan_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fpfinan_desc.DateTimeInput = false;
            this.txt_fpfinan_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fpfinan_desc.Enabled = false;
            this.txt_fpfinan_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fpfinan_desc.Location = new System.Drawing.Point(148, 82);
            this.txt_fpfinan_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fpfinan_desc.MaxLength = 240;
            this.txt_fpfinan_desc.Name = "txt_fpfinan_desc";
            this.txt_fpfinan_desc.NumericInput = false;
            this.txt_fpfinan_desc.ReadOnly = true;
            this.txt_fpfinan_desc.Size = new System.Drawing.Size(206, 20);
            this.txt_fpfinan_desc.TabIndex = 7;
            this.txt_fpfinan_desc.TabStop = false;
            this.txt_fpfinan_desc.Tag = null;
            this.txt_fpfinan_desc.TextDetached = true;
            this.txt_fpfinan_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fpfinan_desc.WordWrap = false;
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = System.Drawing.Color.White;
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.DateTimeInput = false;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new System.Drawing.Point(117, 106);
            this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta.MaxLength = 17;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.Size = new System.Drawing.Size(135, 20);
            this.txt_cuenta.TabIndex = 8;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cuenta.Validated += new System.EventHandler(this.txt_cuenta_Validated);
            // 
            // txt_fpfinan
            // 
            this.txt_fpfinan.AcceptsEscape = false;
            this.txt_fpfinan.AutoSize = false;
            this.txt_fpfinan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fpfinan.CustomFormat = "0";
            this.txt_fpfinan.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_fpfinan.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_fpfinan.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fpfinan.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fpfinan.EditFormat.CustomFormat = "##";
            this.txt_fpfinan.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fpfinan.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fpfinan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fpfinan.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fpfinan.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fpfinan.Location = new System.Drawing.Point(117, 82);
            this.txt_fpfinan.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fpfinan.MaxLength = 9;
            this.txt_fpfinan.Name = "txt_fpfinan";
            this.txt_fpfinan.NullText = "0";
            this.txt_fpfinan.Size = new System.Drawing.Size(28, 20);
            this.txt_fpfinan.TabIndex = 6;
            this.txt_fpfinan.Tag = null;
            this.txt_fpfinan.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_fpfinan.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fpfinan.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_fpfinan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_fpfinan_KeyDown);
            this.txt_fpfinan.Validated += new System.EventHandler(this.txt_fpfinan_Validated);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(280, 58);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 20);
            this.label4.TabIndex = 376;
            this.label4.Text = "Tipo:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipo
            // 
            this.combo_tipo.AllowColMove = false;
            this.combo_tipo.AllowSort = false;
            this.combo_tipo.AutoCompletion = true;
            this.combo_tipo.AutoSize = false;
            this.combo_tipo.Caption = "";
            this.combo_tipo.CaptionHeight = 17;
            this.combo_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipo.ColumnCaptionHeight = 17;
            this.combo_tipo.ColumnFooterHeight = 17;
            this.combo_tipo.ColumnHeaders = false;
            this.combo_tipo.ContentHeight = 14;
            this.combo_tipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipo.EditorBackColor = System.Drawing.Color.White;
            this.combo_tipo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_tipo.ExtendRightColumn = true;
            this.combo_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipo.Images"))));
            this.combo_tipo.KeepForeColor = true;
            this.combo_tipo.LimitToList = true;
            this.combo_tipo.Location = new System.Drawing.Point(358, 58);
            this.combo_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipo.MatchEntryTimeout = ((long)(2000));
            this.combo_tipo.MaxDropDownItems = ((short)(10));
            this.combo_tipo.MaxLength = 32767;
            this.combo_tipo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipo.Name = "combo_tipo";
            this.combo_tipo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipo.Size = new System.Drawing.Size(103, 20);
            this.combo_tipo.SuperBack = true;
            this.combo_tipo.TabIndex = 5;
            this.combo_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
            // 
            // txt_abreviacion
            // 
            this.txt_abreviacion.AcceptsEscape = false;
            this.txt_abreviacion.AutoSize = false;
            this.txt_abreviacion.BackColor = System.Drawing.Color.White;
            this.txt_abreviacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_abreviacion.DateTimeInput = false;
            this.txt_abreviacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_abreviacion.Location = new System.Drawing.Point(358, 10);
            this.txt_abreviacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_abreviacion.MaxLength = 3;
            this.txt_abreviacion.Name = "txt_abreviacion";
            this.txt_abreviacion.NumericInput = false;
            this.txt_abreviacion.Size = new System.Drawing.Size(32, 20);
            this.txt_abreviacion.TabIndex = 2;
            this.txt_abreviacion.Tag = null;
            this.txt_abreviacion.TextDetached = true;
            this.txt_abreviacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_abreviacion.WordWrap = false;
            this.txt_abreviacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(281, 10);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 20);
            this.label3.TabIndex = 374;
            this.label3.Text = "Abreviación:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_mostrar
            // 
            this.switch_mostrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_mostrar.Location = new System.Drawing.Point(117, 130);
            this.switch_mostrar.Name = "switch_mostrar";
            this.switch_mostrar.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_mostrar.TextOff = "NO";
            this.switch_mostrar.OffTextColor = System.Drawing.Color.Gray;
            this.switch_mostrar.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_mostrar.TextOn = "SI";
            this.switch_mostrar.OnTextColor = System.Drawing.Color.Black;
            this.switch_mostrar.Size = new System.Drawing.Size(52, 20);
            this.switch_mostrar.TabIndex = 10;
            this.switch_mostrar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.switch_firmado_KeyDown);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 130);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 20);
            this.label2.TabIndex = 372;
            this.label2.Text = "Mostrar en lista:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(117, 34);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 20;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new System.Drawing.Size(237, 20);
            this.txt_descripcion.TabIndex = 3;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_id
            // 
            this.txt_id.AcceptsEscape = false;
            this.txt_id.AutoSize = false;
            this.txt_id.BackColor = System.Drawing.Color.White;
            this.txt_id.CustomFormat = "00;00; ";
            this.txt_id.DataType = typeof(short);
            this.txt_id.DisplayFormat.CustomFormat = "00;00;";
            this.txt_id.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.EditFormat.CustomFormat = "00;00; ";
            this.txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.Enabled = false;
            this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_id.Location = new System.Drawing.Point(117, 10);
            this.txt_id.Margin = new System.Windows.Forms.Padding(2);
            this.txt_id.MaxLength = 3;
            this.txt_id.Name = "txt_id";
            this.txt_id.NullText = "0";
            this.txt_id.Size = new System.Drawing.Size(23, 20);
            this.txt_id.TabIndex = 1;
            this.txt_id.Tag = null;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_id.Value = ((short)(0));
            this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 20);
            this.label1.TabIndex = 371;
            this.label1.Text = "Número:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_valor
            // 
            this.txt_valor.AcceptsEscape = false;
            this.txt_valor.AutoSize = false;
            this.txt_valor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_valor.CustomFormat = "#,##0.00";
            this.txt_valor.DisabledForeColor = System.Drawing.SystemColors.GrayText;
            this.txt_valor.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor.EditFormat.CustomFormat = "#,##0.00";
            this.txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor.Location = new System.Drawing.Point(117, 58);
            this.txt_valor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor.MaxLength = 0;
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.NullText = "0";
            this.txt_valor.Size = new System.Drawing.Size(52, 20);
            this.txt_valor.TabIndex = 4;
            this.txt_valor.Tag = null;
            this.txt_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(292, 166);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 12;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(123, 166);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 11;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(9, 106);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(104, 20);
            this.Label14.TabIndex = 369;
            this.Label14.Text = "Cuenta contable:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(9, 34);
            this.Label11.Margin = new System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(104, 20);
            this.Label11.TabIndex = 367;
            this.Label11.Text = "Descripción:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(9, 58);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(104, 20);
            this.Label8.TabIndex = 357;
            this.Label8.Text = "% Retención:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(9, 82);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(104, 20);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "Cod. FP financiero:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(525, 335);
            this.panel_lista.TabIndex = 191;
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
            this.txt_buscar.Location = new System.Drawing.Point(5, 4);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(326, 24);
            this.txt_buscar.TabIndex = 4;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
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
            this.grid_lista.Location = new System.Drawing.Point(4, 31);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(516, 299);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridLista_AfterScroll);
            this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // cxc_mant_tipopagos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 715);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_mant_tipopagos";
            this.ShowInTaskbar = false;
            this.Text = "Clientes: Tipos de pago";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_transportistas_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_transportistas_Load);
            this.Shown += new System.EventHandler(this.inv_mant_transportistas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_transportistas_KeyDown);
            this.panel_comandos.ResumeLayout(false);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpfinan_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpfinan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abreviacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }

        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Panel panel_comandos;
        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Panel panel_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_modificar;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal System.Windows.Forms.Label label2;
        internal tormerix.sam_switch switch_mostrar;
        internal C1.Win.C1Input.C1TextBox txt_abreviacion;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1List.C1Combo combo_tipo;
        internal C1.Win.C1Input.C1TextBox txt_fpfinan_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_fpfinan;
        internal C1.Win.C1Input.C1TextBox txt_cuenta_desc;
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
    }
}
