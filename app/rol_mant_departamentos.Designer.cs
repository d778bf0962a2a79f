namespace sam3_api { partial class rol_mant_departamentos : System.Windows.Forms.Form { private System.ComponentModel.IContainer components = null; internal tormerix.sam_spinner loadcircle; internal System.Windows.Forms.Panel panel_comandos; internal System.Windows.Forms.Panel panel_datos; internal C1.Win.C1Input.C1TextBox txt_centro_desc; internal C1.Win.C1Input.C1NumericEdit txt_centro; internal System.Windows.Forms.Label label8; internal C1.Win.C1Input.C1NumericEdit txt_numero; internal C1.Win.C1Input.C1TextBox txt_cta_horasext; internal System.Windows.Forms.Label label6; internal C1.Win.C1Input.C1TextBox txt_cta_sueldo; internal System.Windows.Forms.Label label7; internal C1.Win.C1Input.C1TextBox txt_cta_vacaciones; internal System.Windows.Forms.Label label5; internal C1.Win.C1Input.C1TextBox txt_cta_fondo; internal System.Windows.Forms.Label label4; internal C1.Win.C1Input.C1TextBox txt_cta_aporte; internal System.Windows.Forms.Label label3; internal C1.Win.C1Input.C1TextBox txt_cta_14to; internal System.Windows.Forms.Label label2; internal C1.Win.C1Input.C1TextBox txt_cta_13ro; internal C1.Win.C1Input.C1TextBox txt_descripcion; internal System.Windows.Forms.Label label1; internal tormerix.sam_button cmd_cancelar; internal tormerix.sam_button cmd_grabar; internal System.Windows.Forms.Label Label14; internal System.Windows.Forms.Label Label11; internal System.Windows.Forms.Panel panel_lista; internal C1.Win.C1Input.C1TextBox txt_buscar; internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista; internal tormerix.sam_button cmd_nuevo; internal tormerix.sam_button cmd_eliminar; internal tormerix.sam_button cmd_close; internal tormerix.sam_button cmd_modificar;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_mant_departamentos));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_comandos = new System.Windows.Forms.Panel();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.txt_centro_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_centro = new C1.Win.C1Input.C1NumericEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cta_horasext = new C1.Win.C1Input.C1TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_cta_sueldo = new C1.Win.C1Input.C1TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_cta_vacaciones = new C1.Win.C1Input.C1TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_cta_fondo = new C1.Win.C1Input.C1TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_cta_aporte = new C1.Win.C1Input.C1TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_cta_14to = new C1.Win.C1Input.C1TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_cta_13ro = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_comandos.SuspendLayout();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txt_centro_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_centro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_numero).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_horasext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_sueldo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_vacaciones).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_fondo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_aporte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_14to).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_13ro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_descripcion).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).BeginInit();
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
            this.panel_datos.Controls.Add(this.txt_centro_desc);
            this.panel_datos.Controls.Add(this.txt_centro);
            this.panel_datos.Controls.Add(this.label8);
            this.panel_datos.Controls.Add(this.txt_numero);
            this.panel_datos.Controls.Add(this.txt_cta_horasext);
            this.panel_datos.Controls.Add(this.label6);
            this.panel_datos.Controls.Add(this.txt_cta_sueldo);
            this.panel_datos.Controls.Add(this.label7);
            this.panel_datos.Controls.Add(this.txt_cta_vacaciones);
            this.panel_datos.Controls.Add(this.label5);
            this.panel_datos.Controls.Add(this.txt_cta_fondo);
            this.panel_datos.Controls.Add(this.label4);
            this.panel_datos.Controls.Add(this.txt_cta_aporte);
            this.panel_datos.Controls.Add(this.label3);
            this.panel_datos.Controls.Add(this.txt_cta_14to);
            this.panel_datos.Controls.Add(this.label2);
            this.panel_datos.Controls.Add(this.txt_cta_13ro);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.Label14);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 335);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(525, 317);
            this.panel_datos.TabIndex = 192;
            this.panel_datos.Visible = false;
            // 
            // txt_centro_desc
            // 
            this.txt_centro_desc.AcceptsEscape = false;
            this.txt_centro_desc.AutoSize = false;
            this.txt_centro_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_centro_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_centro_desc.DateTimeInput = false;
            this.txt_centro_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_centro_desc.Enabled = false;
            this.txt_centro_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_centro_desc.Location = new System.Drawing.Point(154, 58);
            this.txt_centro_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_centro_desc.MaxLength = 240;
            this.txt_centro_desc.Name = "txt_centro_desc";
            this.txt_centro_desc.NumericInput = false;
            this.txt_centro_desc.ReadOnly = true;
            this.txt_centro_desc.Size = new System.Drawing.Size(206, 20);
            this.txt_centro_desc.TabIndex = 385;
            this.txt_centro_desc.TabStop = false;
            this.txt_centro_desc.Tag = null;
            this.txt_centro_desc.TextDetached = true;
            this.txt_centro_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_centro_desc.WordWrap = false;
            // 
            // txt_centro
            // 
            this.txt_centro.AcceptsEscape = false;
            this.txt_centro.AutoSize = false;
            this.txt_centro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_centro.CustomFormat = "0";
            this.txt_centro.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_centro.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_centro.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_centro.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_centro.EditFormat.CustomFormat = "##";
            this.txt_centro.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_centro.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_centro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_centro.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_centro.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_centro.Location = new System.Drawing.Point(119, 58);
            this.txt_centro.Margin = new System.Windows.Forms.Padding(2);
            this.txt_centro.MaxLength = 9;
            this.txt_centro.Name = "txt_centro";
            this.txt_centro.NullText = "0";
            this.txt_centro.Size = new System.Drawing.Size(31, 20);
            this.txt_centro.TabIndex = 3;
            this.txt_centro.Tag = null;
            this.txt_centro.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_centro.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_centro.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_centro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_centro_KeyDown);
            this.txt_centro.Validated += new System.EventHandler(this.txt_centro_Validated);
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(9, 58);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 20);
            this.label8.TabIndex = 386;
            this.label8.Text = "Centro/Area:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.White;
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_numero.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.EditFormat.CustomFormat = "00";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(119, 10);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.Size = new System.Drawing.Size(39, 20);
            this.txt_numero.TabIndex = 1;
            this.txt_numero.Tag = null;
            this.txt_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cta_horasext
            // 
            this.txt_cta_horasext.AcceptsEscape = false;
            this.txt_cta_horasext.AutoSize = false;
            this.txt_cta_horasext.BackColor = System.Drawing.Color.White;
            this.txt_cta_horasext.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_horasext.DateTimeInput = false;
            this.txt_cta_horasext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cta_horasext.Location = new System.Drawing.Point(119, 154);
            this.txt_cta_horasext.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cta_horasext.MaxLength = 17;
            this.txt_cta_horasext.Name = "txt_cta_horasext";
            this.txt_cta_horasext.NumericInput = false;
            this.txt_cta_horasext.Size = new System.Drawing.Size(135, 20);
            this.txt_cta_horasext.TabIndex = 7;
            this.txt_cta_horasext.Tag = null;
            this.txt_cta_horasext.TextDetached = true;
            this.txt_cta_horasext.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cta_horasext.WordWrap = false;
            this.txt_cta_horasext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cta_horasext.Validated += new System.EventHandler(this.txt_cuenta_Validated);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(9, 154);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 20);
            this.label6.TabIndex = 383;
            this.label6.Text = "Gasto horas extras:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cta_sueldo
            // 
            this.txt_cta_sueldo.AcceptsEscape = false;
            this.txt_cta_sueldo.AutoSize = false;
            this.txt_cta_sueldo.BackColor = System.Drawing.Color.White;
            this.txt_cta_sueldo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_sueldo.DateTimeInput = false;
            this.txt_cta_sueldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cta_sueldo.Location = new System.Drawing.Point(119, 130);
            this.txt_cta_sueldo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cta_sueldo.MaxLength = 17;
            this.txt_cta_sueldo.Name = "txt_cta_sueldo";
            this.txt_cta_sueldo.NumericInput = false;
            this.txt_cta_sueldo.Size = new System.Drawing.Size(135, 20);
            this.txt_cta_sueldo.TabIndex = 6;
            this.txt_cta_sueldo.Tag = null;
            this.txt_cta_sueldo.TextDetached = true;
            this.txt_cta_sueldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cta_sueldo.WordWrap = false;
            this.txt_cta_sueldo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cta_sueldo.Validated += new System.EventHandler(this.txt_cuenta_Validated);
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(9, 130);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 20);
            this.label7.TabIndex = 381;
            this.label7.Text = "Gasto sueldo:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cta_vacaciones
            // 
            this.txt_cta_vacaciones.AcceptsEscape = false;
            this.txt_cta_vacaciones.AutoSize = false;
            this.txt_cta_vacaciones.BackColor = System.Drawing.Color.White;
            this.txt_cta_vacaciones.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_vacaciones.DateTimeInput = false;
            this.txt_cta_vacaciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cta_vacaciones.Location = new System.Drawing.Point(119, 226);
            this.txt_cta_vacaciones.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cta_vacaciones.MaxLength = 17;
            this.txt_cta_vacaciones.Name = "txt_cta_vacaciones";
            this.txt_cta_vacaciones.NumericInput = false;
            this.txt_cta_vacaciones.Size = new System.Drawing.Size(135, 20);
            this.txt_cta_vacaciones.TabIndex = 10;
            this.txt_cta_vacaciones.Tag = null;
            this.txt_cta_vacaciones.TextDetached = true;
            this.txt_cta_vacaciones.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cta_vacaciones.WordWrap = false;
            this.txt_cta_vacaciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cta_vacaciones.Validated += new System.EventHandler(this.txt_cuenta_Validated);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(9, 226);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 20);
            this.label5.TabIndex = 379;
            this.label5.Text = "Gasto vacaciones:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cta_fondo
            // 
            this.txt_cta_fondo.AcceptsEscape = false;
            this.txt_cta_fondo.AutoSize = false;
            this.txt_cta_fondo.BackColor = System.Drawing.Color.White;
            this.txt_cta_fondo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_fondo.DateTimeInput = false;
            this.txt_cta_fondo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cta_fondo.Location = new System.Drawing.Point(119, 202);
            this.txt_cta_fondo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cta_fondo.MaxLength = 17;
            this.txt_cta_fondo.Name = "txt_cta_fondo";
            this.txt_cta_fondo.NumericInput = false;
            this.txt_cta_fondo.Size = new System.Drawing.Size(135, 20);
            this.txt_cta_fondo.TabIndex = 9;
            this.txt_cta_fondo.Tag = null;
            this.txt_cta_fondo.TextDetached = true;
            this.txt_cta_fondo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cta_fondo.WordWrap = false;
            this.txt_cta_fondo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cta_fondo.Validated += new System.EventHandler(this.txt_cuenta_Validated);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 202);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 20);
            this.label4.TabIndex = 377;
            this.label4.Text = "Gasto fondo reser.:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cta_aporte
            // 
            this.txt_cta_aporte.AcceptsEscape = false;
            this.txt_cta_aporte.AutoSize = false;
            this.txt_cta_aporte.BackColor = System.Drawing.Color.White;
            this.txt_cta_aporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_aporte.DateTimeInput = false;
            this.txt_cta_aporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cta_aporte.Location = new System.Drawing.Point(119, 178);
            this.txt_cta_aporte.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cta_aporte.MaxLength = 17;
            this.txt_cta_aporte.Name = "txt_cta_aporte";
            this.txt_cta_aporte.NumericInput = false;
            this.txt_cta_aporte.Size = new System.Drawing.Size(135, 20);
            this.txt_cta_aporte.TabIndex = 8;
            this.txt_cta_aporte.Tag = null;
            this.txt_cta_aporte.TextDetached = true;
            this.txt_cta_aporte.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cta_aporte.WordWrap = false;
            this.txt_cta_aporte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cta_aporte.Validated += new System.EventHandler(this.txt_cuenta_Validated);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 178);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 20);
            this.label3.TabIndex = 375;
            this.label3.Text = "Gasto aporte emp.:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cta_14to
            // 
            this.txt_cta_14to.AcceptsEscape = false;
            this.txt_cta_14to.AutoSize = false;
            this.txt_cta_14to.BackColor = System.Drawing.Color.White;
            this.txt_cta_14to.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_14to.DateTimeInput = false;
            this.txt_cta_14to.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cta_14to.Location = new System.Drawing.Point(119, 106);
            this.txt_cta_14to.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cta_14to.MaxLength = 17;
            this.txt_cta_14to.Name = "txt_cta_14to";
            this.txt_cta_14to.NumericInput = false;
            this.txt_cta_14to.Size = new System.Drawing.Size(135, 20);
            this.txt_cta_14to.TabIndex = 5;
            this.txt_cta_14to.Tag = null;
            this.txt_cta_14to.TextDetached = true;
            this.txt_cta_14to.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cta_14to.WordWrap = false;
            this.txt_cta_14to.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cta_14to.Validated += new System.EventHandler(this.txt_cuenta_Validated);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 106);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 20);
            this.label2.TabIndex = 373;
            this.label2.Text = "Gasto 14to:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cta_13ro
            // 
            this.txt_cta_13ro.AcceptsEscape = false;
            this.txt_cta_13ro.AutoSize = false;
            this.txt_cta_13ro.BackColor = System.Drawing.Color.White;
            this.txt_cta_13ro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_13ro.DateTimeInput = false;
            this.txt_cta_13ro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cta_13ro.Location = new System.Drawing.Point(119, 82);
            this.txt_cta_13ro.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cta_13ro.MaxLength = 17;
            this.txt_cta_13ro.Name = "txt_cta_13ro";
            this.txt_cta_13ro.NumericInput = false;
            this.txt_cta_13ro.Size = new System.Drawing.Size(135, 20);
            this.txt_cta_13ro.TabIndex = 4;
            this.txt_cta_13ro.Tag = null;
            this.txt_cta_13ro.TextDetached = true;
            this.txt_cta_13ro.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cta_13ro.WordWrap = false;
            this.txt_cta_13ro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cta_13ro.Validated += new System.EventHandler(this.txt_cuenta_Validated);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(119, 34);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 30;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new System.Drawing.Size(298, 20);
            this.txt_descripcion.TabIndex = 2;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
            this.label1.Text = "Abreviación:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(286, 269);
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
            this.cmd_grabar.Location = new System.Drawing.Point(117, 269);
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
            this.Label14.Location = new System.Drawing.Point(9, 82);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(104, 20);
            this.Label14.TabIndex = 369;
            this.Label14.Text = "Gasto 13ro:";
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
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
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
            this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // rol_mant_departamentos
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
            this.Name = "rol_mant_departamentos";
            this.ShowInTaskbar = false;
            this.Text = "Nómina: Departamentos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_transportistas_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_transportistas_Load);
            this.Shown += new System.EventHandler(this.inv_mant_transportistas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_transportistas_KeyDown);
            this.panel_comandos.ResumeLayout(false);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txt_centro_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_centro).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_numero).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_horasext).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_sueldo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_vacaciones).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_fondo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_aporte).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_14to).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cta_13ro).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_descripcion).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
