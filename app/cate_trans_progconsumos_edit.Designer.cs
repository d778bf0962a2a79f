namespace sam3_api
{
    partial class cate_trans_progconsumos_edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cate_trans_progconsumos_edit));
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_sucursal_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_horario = new C1.Win.C1Input.C1NumericEdit();
            this.txt_horario_desc = new C1.Win.C1Input.C1TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_receta = new C1.Win.C1Input.C1TextBox();
            this.txt_receta_desc = new C1.Win.C1Input.C1TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_cantidad = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_articulo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horario_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receta_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(5, 57);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(93, 20);
            this.Label1.TabIndex = 274;
            this.Label1.Text = "Fecha:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(341, 208);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 4;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(175, 208);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 3;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(560, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(57, 54);
            this.loadcircle.TabIndex = 364;
            this.loadcircle.TabStop = false;
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.Enabled = false;
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(103, 57);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.ReadOnly = true;
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 5;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.ValueChanged += new System.EventHandler(this.txt_fecha_ValueChanged);
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.White;
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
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
            this.txt_cliente.Enabled = false;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(103, 33);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(57, 20);
            this.txt_cliente.TabIndex = 1;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.White;
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(163, 33);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(392, 20);
            this.txt_cliente_nombre.TabIndex = 2;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 20);
            this.label2.TabIndex = 395;
            this.label2.Text = "Cliente:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sucursal_nombre
            // 
            this.txt_sucursal_nombre.AcceptsEscape = false;
            this.txt_sucursal_nombre.AutoSize = false;
            this.txt_sucursal_nombre.BackColor = System.Drawing.Color.White;
            this.txt_sucursal_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_nombre.DateTimeInput = false;
            this.txt_sucursal_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_nombre.Enabled = false;
            this.txt_sucursal_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_nombre.Location = new System.Drawing.Point(129, 9);
            this.txt_sucursal_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_nombre.MaxLength = 240;
            this.txt_sucursal_nombre.Name = "txt_sucursal_nombre";
            this.txt_sucursal_nombre.NumericInput = false;
            this.txt_sucursal_nombre.ReadOnly = true;
            this.txt_sucursal_nombre.Size = new System.Drawing.Size(150, 20);
            this.txt_sucursal_nombre.TabIndex = 4;
            this.txt_sucursal_nombre.TabStop = false;
            this.txt_sucursal_nombre.Tag = null;
            this.txt_sucursal_nombre.TextDetached = true;
            this.txt_sucursal_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_nombre.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal.DisplayFormat.CustomFormat = "0";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "#######";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(103, 9);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(23, 20);
            this.txt_sucursal.TabIndex = 3;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_horario
            // 
            this.txt_horario.AcceptsEscape = false;
            this.txt_horario.AutoSize = false;
            this.txt_horario.BackColor = System.Drawing.Color.White;
            this.txt_horario.CustomFormat = "0";
            this.txt_horario.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horario.DisplayFormat.CustomFormat = "0";
            this.txt_horario.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horario.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horario.EditFormat.CustomFormat = "#######";
            this.txt_horario.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horario.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horario.Enabled = false;
            this.txt_horario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_horario.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horario.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horario.Location = new System.Drawing.Point(103, 81);
            this.txt_horario.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horario.MaxLength = 9;
            this.txt_horario.Name = "txt_horario";
            this.txt_horario.NullText = "0";
            this.txt_horario.Size = new System.Drawing.Size(22, 20);
            this.txt_horario.TabIndex = 6;
            this.txt_horario.Tag = null;
            this.txt_horario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horario.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_horario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_horario.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_horario_desc
            // 
            this.txt_horario_desc.AcceptsEscape = false;
            this.txt_horario_desc.AutoSize = false;
            this.txt_horario_desc.BackColor = System.Drawing.Color.White;
            this.txt_horario_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_horario_desc.DateTimeInput = false;
            this.txt_horario_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horario_desc.Enabled = false;
            this.txt_horario_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_horario_desc.Location = new System.Drawing.Point(129, 81);
            this.txt_horario_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horario_desc.MaxLength = 240;
            this.txt_horario_desc.Name = "txt_horario_desc";
            this.txt_horario_desc.NumericInput = false;
            this.txt_horario_desc.ReadOnly = true;
            this.txt_horario_desc.Size = new System.Drawing.Size(158, 20);
            this.txt_horario_desc.TabIndex = 7;
            this.txt_horario_desc.TabStop = false;
            this.txt_horario_desc.Tag = null;
            this.txt_horario_desc.TextDetached = true;
            this.txt_horario_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_horario_desc.WordWrap = false;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 20);
            this.label4.TabIndex = 399;
            this.label4.Text = "Horario:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 20);
            this.label7.TabIndex = 404;
            this.label7.Text = "Establecimiento:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(5, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 20);
            this.label5.TabIndex = 406;
            this.label5.Text = "Receta:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_receta
            // 
            this.txt_receta.AcceptsEscape = false;
            this.txt_receta.AutoSize = false;
            this.txt_receta.BackColor = System.Drawing.Color.White;
            this.txt_receta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_receta.DateTimeInput = false;
            this.txt_receta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_receta.Enabled = false;
            this.txt_receta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_receta.Location = new System.Drawing.Point(103, 105);
            this.txt_receta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_receta.MaxLength = 240;
            this.txt_receta.Name = "txt_receta";
            this.txt_receta.NumericInput = false;
            this.txt_receta.ReadOnly = true;
            this.txt_receta.Size = new System.Drawing.Size(137, 20);
            this.txt_receta.TabIndex = 0;
            this.txt_receta.Tag = null;
            this.txt_receta.TextDetached = true;
            this.txt_receta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_receta.WordWrap = false;
            this.txt_receta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_receta_KeyDown);
            this.txt_receta.Validating += new System.ComponentModel.CancelEventHandler(this.txt_receta_Validating);
            // 
            // txt_receta_desc
            // 
            this.txt_receta_desc.AcceptsEscape = false;
            this.txt_receta_desc.AutoSize = false;
            this.txt_receta_desc.BackColor = System.Drawing.Color.White;
            this.txt_receta_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_receta_desc.DateTimeInput = false;
            this.txt_receta_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_receta_desc.Enabled = false;
            this.txt_receta_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_receta_desc.Location = new System.Drawing.Point(244, 105);
            this.txt_receta_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_receta_desc.MaxLength = 240;
            this.txt_receta_desc.Name = "txt_receta_desc";
            this.txt_receta_desc.NumericInput = false;
            this.txt_receta_desc.ReadOnly = true;
            this.txt_receta_desc.Size = new System.Drawing.Size(362, 20);
            this.txt_receta_desc.TabIndex = 408;
            this.txt_receta_desc.TabStop = false;
            this.txt_receta_desc.Tag = null;
            this.txt_receta_desc.TextDetached = true;
            this.txt_receta_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_receta_desc.WordWrap = false;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 167);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 20);
            this.label6.TabIndex = 410;
            this.label6.Text = "Cantidad:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.AcceptsEscape = false;
            this.txt_cantidad.AutoSize = false;
            this.txt_cantidad.BackColor = System.Drawing.Color.White;
            this.txt_cantidad.CustomFormat = "0";
            this.txt_cantidad.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cantidad.DisplayFormat.CustomFormat = "#,##0.0000";
            this.txt_cantidad.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cantidad.EditFormat.CustomFormat = "###,##0.0000";
            this.txt_cantidad.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cantidad.Enabled = false;
            this.txt_cantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cantidad.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cantidad.Location = new System.Drawing.Point(103, 167);
            this.txt_cantidad.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cantidad.MaxLength = 9;
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.NullText = "0";
            this.txt_cantidad.Size = new System.Drawing.Size(78, 20);
            this.txt_cantidad.TabIndex = 2;
            this.txt_cantidad.Tag = null;
            this.txt_cantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cantidad.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cantidad.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cantidad.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.Enabled = false;
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(214, 57);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.ReadOnly = true;
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 411;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txt_articulo_desc
            // 
            this.txt_articulo_desc.AcceptsEscape = false;
            this.txt_articulo_desc.AutoSize = false;
            this.txt_articulo_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_articulo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo_desc.DateTimeInput = false;
            this.txt_articulo_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo_desc.Enabled = false;
            this.txt_articulo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo_desc.Location = new System.Drawing.Point(244, 143);
            this.txt_articulo_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_articulo_desc.MaxLength = 240;
            this.txt_articulo_desc.Name = "txt_articulo_desc";
            this.txt_articulo_desc.NumericInput = false;
            this.txt_articulo_desc.ReadOnly = true;
            this.txt_articulo_desc.Size = new System.Drawing.Size(362, 20);
            this.txt_articulo_desc.TabIndex = 414;
            this.txt_articulo_desc.TabStop = false;
            this.txt_articulo_desc.Tag = null;
            this.txt_articulo_desc.TextDetached = true;
            this.txt_articulo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo_desc.WordWrap = false;
            // 
            // txt_articulo
            // 
            this.txt_articulo.AcceptsEscape = false;
            this.txt_articulo.AutoSize = false;
            this.txt_articulo.BackColor = System.Drawing.Color.White;
            this.txt_articulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo.DateTimeInput = false;
            this.txt_articulo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo.Location = new System.Drawing.Point(103, 143);
            this.txt_articulo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_articulo.MaxLength = 240;
            this.txt_articulo.Name = "txt_articulo";
            this.txt_articulo.NumericInput = false;
            this.txt_articulo.ReadOnly = true;
            this.txt_articulo.Size = new System.Drawing.Size(137, 20);
            this.txt_articulo.TabIndex = 1;
            this.txt_articulo.Tag = null;
            this.txt_articulo.TextDetached = true;
            this.txt_articulo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo.WordWrap = false;
            this.txt_articulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_articulo_KeyDown);
            this.txt_articulo.Validating += new System.ComponentModel.CancelEventHandler(this.txt_articulo_Validating);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 142);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 20);
            this.label3.TabIndex = 413;
            this.label3.Text = "Ingrediente:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cate_trans_progconsumos_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(617, 249);
            this.Controls.Add(this.txt_articulo_desc);
            this.Controls.Add(this.txt_articulo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_cantidad);
            this.Controls.Add(this.txt_receta_desc);
            this.Controls.Add(this.txt_receta);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_horario);
            this.Controls.Add(this.txt_horario_desc);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.txt_sucursal_nombre);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cate_trans_progconsumos_edit";
            this.ShowInTaskbar = false;
            this.Text = "Catering: Modificar consumo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cate_mant_recetas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cate_mant_recetas_data_FormClosed);
            this.Load += new System.EventHandler(this.cate_mant_recetas_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cate_mant_recetas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horario_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receta_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Label Label1;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_grabar;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1NumericEdit txt_horario;
        internal C1.Win.C1Input.C1TextBox txt_horario_desc;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_receta;
        internal C1.Win.C1Input.C1TextBox txt_receta_desc;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1NumericEdit txt_cantidad;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1TextBox txt_articulo_desc;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal System.Windows.Forms.Label label3;
    }
}
