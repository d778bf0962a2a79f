namespace sam3_api {
    partial class rol_mant_empleados_ver : global::System.Windows.Forms.Form {
        
        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private global::System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(rol_mant_empleados_ver));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label31 = new global::System.Windows.Forms.Label();
            this.Label26 = new global::System.Windows.Forms.Label();
            this.Label18 = new global::System.Windows.Forms.Label();
            this.Label17 = new global::System.Windows.Forms.Label();
            this.Label7 = new global::System.Windows.Forms.Label();
            this.Label16 = new global::System.Windows.Forms.Label();
            this.Label12 = new global::System.Windows.Forms.Label();
            this.Label13 = new global::System.Windows.Forms.Label();
            this.Label14 = new global::System.Windows.Forms.Label();
            this.Label15 = new global::System.Windows.Forms.Label();
            this.Label4 = new global::System.Windows.Forms.Label();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_telefonos = new C1.Win.C1Input.C1TextBox();
            this.txt_nombrecompleto = new C1.Win.C1Input.C1TextBox();
            this.txt_ciudad = new C1.Win.C1Input.C1TextBox();
            this.txt_jefe = new C1.Win.C1Input.C1NumericEdit();
            this.txt_documento = new C1.Win.C1Input.C1TextBox();
            this.txt_fechanac = new C1.Win.C1Input.C1DateEdit();
            this.txt_jefe_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cargo = new C1.Win.C1Input.C1TextBox();
            this.txt_email = new C1.Win.C1Input.C1TextBox();
            this.txt_afiliacion = new C1.Win.C1Input.C1TextBox();
            this.txt_domicilio = new C1.Win.C1Input.C1TextBox();
            this.cmd_cerrar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_grupo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
            this.label6 = new global::System.Windows.Forms.Label();
            this.txt_departamento_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_departamento = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new global::System.Windows.Forms.Label();
            this.label8 = new global::System.Windows.Forms.Label();
            this.txt_apellidopaterno = new C1.Win.C1Input.C1TextBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.txt_apellidomaterno = new C1.Win.C1Input.C1TextBox();
            this.label11 = new global::System.Windows.Forms.Label();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.switch_vendedor = new tormerix.sam_switch();
            this.txt_cargasfamiliares = new C1.Win.C1Input.C1NumericEdit();
            this.label3 = new global::System.Windows.Forms.Label();
            this.Label21 = new global::System.Windows.Forms.Label();
            this.txt_tdoc = new C1.Win.C1Input.C1TextBox();
            this.txt_estadocivil = new C1.Win.C1Input.C1TextBox();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_telefonos)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_nombrecompleto)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_ciudad)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_jefe)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_documento)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_fechanac)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_jefe_nombre)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_cargo)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_email)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_afiliacion)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_domicilio)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_grupo)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_departamento_desc)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_departamento)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_apellidopaterno)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_apellidomaterno)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_cargasfamiliares)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_tdoc)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_estadocivil)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new global::System.Drawing.Point(609, 1);
            this.loadcircle.Margin = new global::System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new global::System.Drawing.Size(83, 73);
            this.loadcircle.TabIndex = 384;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // Label31
            // 
            this.Label31.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label31.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label31.Location = new global::System.Drawing.Point(6, 244);
            this.Label31.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label31.Name = "Label31";
            this.Label31.Size = new global::System.Drawing.Size(93, 20);
            this.Label31.TabIndex = 383;
            this.Label31.Text = "F.Nacimiento:";
            this.Label31.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label26
            // 
            this.Label26.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label26.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label26.Location = new global::System.Drawing.Point(346, 173);
            this.Label26.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label26.Name = "Label26";
            this.Label26.Size = new global::System.Drawing.Size(105, 20);
            this.Label26.TabIndex = 377;
            this.Label26.Text = "Ciudad:";
            this.Label26.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label18
            // 
            this.Label18.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label18.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label18.Location = new global::System.Drawing.Point(346, 5);
            this.Label18.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label18.Name = "Label18";
            this.Label18.Size = new global::System.Drawing.Size(105, 20);
            this.Label18.TabIndex = 370;
            this.Label18.Text = "Sucursal:";
            this.Label18.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label17
            // 
            this.Label17.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.Location = new global::System.Drawing.Point(6, 172);
            this.Label17.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label17.Name = "Label17";
            this.Label17.Size = new global::System.Drawing.Size(93, 20);
            this.Label17.TabIndex = 369;
            this.Label17.Text = "Teléfonos:";
            this.Label17.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new global::System.Drawing.Point(6, 293);
            this.Label7.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new global::System.Drawing.Size(93, 20);
            this.Label7.TabIndex = 366;
            this.Label7.Text = "Jefe de ventas:";
            this.Label7.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label16
            // 
            this.Label16.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label16.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.Location = new global::System.Drawing.Point(6, 269);
            this.Label16.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label16.Name = "Label16";
            this.Label16.Size = new global::System.Drawing.Size(93, 20);
            this.Label16.TabIndex = 364;
            this.Label16.Text = "Es vendedor:";
            this.Label16.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new global::System.Drawing.Point(346, 219);
            this.Label12.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label12.Name = "Label12";
            this.Label12.Size = new global::System.Drawing.Size(105, 20);
            this.Label12.TabIndex = 363;
            this.Label12.Text = "Cargo:";
            this.Label12.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label13
            // 
            this.Label13.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label13.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.Location = new global::System.Drawing.Point(6, 220);
            this.Label13.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label13.Name = "Label13";
            this.Label13.Size = new global::System.Drawing.Size(93, 20);
            this.Label13.TabIndex = 362;
            this.Label13.Text = "Afiliación:";
            this.Label13.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new global::System.Drawing.Point(6, 196);
            this.Label14.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new global::System.Drawing.Size(93, 20);
            this.Label14.TabIndex = 361;
            this.Label14.Text = "Correo electrónic:";
            this.Label14.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label15
            // 
            this.Label15.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.Location = new global::System.Drawing.Point(6, 148);
            this.Label15.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label15.Name = "Label15";
            this.Label15.Size = new global::System.Drawing.Size(93, 20);
            this.Label15.TabIndex = 360;
            this.Label15.Text = "Domicilio:";
            this.Label15.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new global::System.Drawing.Point(6, 124);
            this.Label4.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new global::System.Drawing.Size(93, 20);
            this.Label4.TabIndex = 355;
            this.Label4.Text = "Documento";
            this.Label4.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new global::System.Drawing.Point(6, 100);
            this.Label2.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(93, 20);
            this.Label2.TabIndex = 354;
            this.Label2.Text = "Nombre complet:";
            this.Label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new global::System.Drawing.Point(6, 5);
            this.Label1.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(93, 20);
            this.Label1.TabIndex = 353;
            this.Label1.Text = "Número:";
            this.Label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = global::System.Drawing.Color.White;
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.EditFormat.CustomFormat = "#########";
            this.txt_numero.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new global::System.Drawing.Point(105, 5);
            this.txt_numero.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.Size = new global::System.Drawing.Size(64, 20);
            this.txt_numero.TabIndex = 0;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = 0m;
            this.txt_numero.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_numero.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_numero.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_telefonos
            // 
            this.txt_telefonos.AcceptsEscape = false;
            this.txt_telefonos.AutoSize = false;
            this.txt_telefonos.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_telefonos.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_telefonos.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_telefonos.Location = new global::System.Drawing.Point(105, 173);
            this.txt_telefonos.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_telefonos.MaxLength = 20;
            this.txt_telefonos.Name = "txt_telefonos";
            this.txt_telefonos.NumericInput = false;
            this.txt_telefonos.ReadOnly = true;
            this.txt_telefonos.Size = new global::System.Drawing.Size(157, 20);
            this.txt_telefonos.TabIndex = 10;
            this.txt_telefonos.TabStop = false;
            this.txt_telefonos.Tag = null;
            this.txt_telefonos.TextDetached = true;
            this.txt_telefonos.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_telefonos.WordWrap = false;
            this.txt_telefonos.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_nombrecompleto
            // 
            this.txt_nombrecompleto.AcceptsEscape = false;
            this.txt_nombrecompleto.AutoSize = false;
            this.txt_nombrecompleto.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_nombrecompleto.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombrecompleto.DateTimeInput = false;
            this.txt_nombrecompleto.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_nombrecompleto.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombrecompleto.Location = new global::System.Drawing.Point(105, 100);
            this.txt_nombrecompleto.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_nombrecompleto.MaxLength = 120;
            this.txt_nombrecompleto.Name = "txt_nombrecompleto";
            this.txt_nombrecompleto.NumericInput = false;
            this.txt_nombrecompleto.ReadOnly = true;
            this.txt_nombrecompleto.Size = new global::System.Drawing.Size(565, 20);
            this.txt_nombrecompleto.TabIndex = 6;
            this.txt_nombrecompleto.TabStop = false;
            this.txt_nombrecompleto.Tag = null;
            this.txt_nombrecompleto.TextDetached = true;
            this.txt_nombrecompleto.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_nombrecompleto.WordWrap = false;
            this.txt_nombrecompleto.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_ciudad
            // 
            this.txt_ciudad.AcceptsEscape = false;
            this.txt_ciudad.AutoSize = false;
            this.txt_ciudad.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ciudad.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ciudad.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ciudad.Location = new global::System.Drawing.Point(456, 173);
            this.txt_ciudad.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_ciudad.MaxLength = 15;
            this.txt_ciudad.Name = "txt_ciudad";
            this.txt_ciudad.NumericInput = false;
            this.txt_ciudad.ReadOnly = true;
            this.txt_ciudad.Size = new global::System.Drawing.Size(150, 20);
            this.txt_ciudad.TabIndex = 11;
            this.txt_ciudad.TabStop = false;
            this.txt_ciudad.Tag = null;
            this.txt_ciudad.TextDetached = true;
            this.txt_ciudad.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_ciudad.WordWrap = false;
            this.txt_ciudad.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_jefe
            // 
            this.txt_jefe.AcceptsEscape = false;
            this.txt_jefe.AutoSize = false;
            this.txt_jefe.BackColor = global::System.Drawing.Color.White;
            this.txt_jefe.CustomFormat = "0";
            this.txt_jefe.DisplayFormat.CustomFormat = "0";
            this.txt_jefe.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_jefe.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_jefe.EditFormat.CustomFormat = "#########";
            this.txt_jefe.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_jefe.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_jefe.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_jefe.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_jefe.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_jefe.Location = new global::System.Drawing.Point(105, 293);
            this.txt_jefe.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_jefe.MaxLength = 9;
            this.txt_jefe.Name = "txt_jefe";
            this.txt_jefe.NullText = "0";
            this.txt_jefe.ReadOnly = true;
            this.txt_jefe.Size = new global::System.Drawing.Size(61, 20);
            this.txt_jefe.TabIndex = 19;
            this.txt_jefe.TabStop = false;
            this.txt_jefe.Tag = null;
            this.txt_jefe.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_jefe.Value = 0m;
            this.txt_jefe.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_jefe.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_jefe.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_documento
            // 
            this.txt_documento.AcceptsEscape = false;
            this.txt_documento.AutoSize = false;
            this.txt_documento.BackColor = global::System.Drawing.Color.White;
            this.txt_documento.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_documento.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_documento.Location = new global::System.Drawing.Point(223, 124);
            this.txt_documento.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_documento.MaxLength = 13;
            this.txt_documento.Name = "txt_documento";
            this.txt_documento.NumericInput = false;
            this.txt_documento.ReadOnly = true;
            this.txt_documento.Size = new global::System.Drawing.Size(108, 20);
            this.txt_documento.TabIndex = 8;
            this.txt_documento.TabStop = false;
            this.txt_documento.Tag = null;
            this.txt_documento.TextDetached = true;
            this.txt_documento.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_documento.WordWrap = false;
            this.txt_documento.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fechanac
            // 
            this.txt_fechanac.AutoSize = false;
            this.txt_fechanac.BackColor = global::System.Drawing.Color.White;
            this.txt_fechanac.Calendar.DayNameLength = 1;
            this.txt_fechanac.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechanac.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)(((((global::C1.Win.C1Input.FormatInfoInheritFlags.FormatType | global::C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechanac.EditMask = "##/##/####";
            this.txt_fechanac.EmptyAsNull = true;
            this.txt_fechanac.ExitOnLastChar = true;
            this.txt_fechanac.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechanac.FormatType = global::C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechanac.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_fechanac.Location = new global::System.Drawing.Point(105, 244);
            this.txt_fechanac.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_fechanac.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechanac.Name = "txt_fechanac";
            this.txt_fechanac.ReadOnly = true;
            this.txt_fechanac.Size = new global::System.Drawing.Size(102, 20);
            this.txt_fechanac.TabIndex = 15;
            this.txt_fechanac.TabStop = false;
            this.txt_fechanac.Tag = null;
            this.txt_fechanac.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_fechanac.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechanac.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_jefe_nombre
            // 
            this.txt_jefe_nombre.AcceptsEscape = false;
            this.txt_jefe_nombre.AutoSize = false;
            this.txt_jefe_nombre.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_jefe_nombre.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_jefe_nombre.DateTimeInput = false;
            this.txt_jefe_nombre.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_jefe_nombre.Enabled = false;
            this.txt_jefe_nombre.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_jefe_nombre.Location = new global::System.Drawing.Point(171, 293);
            this.txt_jefe_nombre.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_jefe_nombre.MaxLength = 240;
            this.txt_jefe_nombre.Name = "txt_jefe_nombre";
            this.txt_jefe_nombre.NumericInput = false;
            this.txt_jefe_nombre.ReadOnly = true;
            this.txt_jefe_nombre.Size = new global::System.Drawing.Size(359, 20);
            this.txt_jefe_nombre.TabIndex = 27;
            this.txt_jefe_nombre.TabStop = false;
            this.txt_jefe_nombre.Tag = null;
            this.txt_jefe_nombre.TextDetached = true;
            this.txt_jefe_nombre.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_jefe_nombre.WordWrap = false;
            this.txt_jefe_nombre.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cargo
            // 
            this.txt_cargo.AcceptsEscape = false;
            this.txt_cargo.AutoSize = false;
            this.txt_cargo.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cargo.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cargo.DateTimeInput = false;
            this.txt_cargo.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cargo.Location = new global::System.Drawing.Point(456, 219);
            this.txt_cargo.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_cargo.MaxLength = 20;
            this.txt_cargo.Name = "txt_cargo";
            this.txt_cargo.NumericInput = false;
            this.txt_cargo.ReadOnly = true;
            this.txt_cargo.Size = new global::System.Drawing.Size(208, 20);
            this.txt_cargo.TabIndex = 14;
            this.txt_cargo.TabStop = false;
            this.txt_cargo.Tag = null;
            this.txt_cargo.TextDetached = true;
            this.txt_cargo.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_cargo.WordWrap = false;
            this.txt_cargo.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_email
            // 
            this.txt_email.AcceptsEscape = false;
            this.txt_email.AutoSize = false;
            this.txt_email.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_email.DateTimeInput = false;
            this.txt_email.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_email.Location = new global::System.Drawing.Point(105, 196);
            this.txt_email.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_email.MaxLength = 80;
            this.txt_email.Name = "txt_email";
            this.txt_email.NumericInput = false;
            this.txt_email.ReadOnly = true;
            this.txt_email.Size = new global::System.Drawing.Size(346, 20);
            this.txt_email.TabIndex = 12;
            this.txt_email.TabStop = false;
            this.txt_email.Tag = null;
            this.txt_email.TextDetached = true;
            this.txt_email.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_email.WordWrap = false;
            this.txt_email.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_afiliacion
            // 
            this.txt_afiliacion.AcceptsEscape = false;
            this.txt_afiliacion.AutoSize = false;
            this.txt_afiliacion.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_afiliacion.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_afiliacion.DateTimeInput = false;
            this.txt_afiliacion.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_afiliacion.Location = new global::System.Drawing.Point(105, 220);
            this.txt_afiliacion.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_afiliacion.MaxLength = 13;
            this.txt_afiliacion.Name = "txt_afiliacion";
            this.txt_afiliacion.NumericInput = false;
            this.txt_afiliacion.ReadOnly = true;
            this.txt_afiliacion.Size = new global::System.Drawing.Size(111, 20);
            this.txt_afiliacion.TabIndex = 13;
            this.txt_afiliacion.TabStop = false;
            this.txt_afiliacion.Tag = null;
            this.txt_afiliacion.TextDetached = true;
            this.txt_afiliacion.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_afiliacion.WordWrap = false;
            this.txt_afiliacion.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_domicilio
            // 
            this.txt_domicilio.AcceptsEscape = false;
            this.txt_domicilio.AutoSize = false;
            this.txt_domicilio.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_domicilio.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_domicilio.DateTimeInput = false;
            this.txt_domicilio.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_domicilio.Location = new global::System.Drawing.Point(105, 149);
            this.txt_domicilio.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_domicilio.MaxLength = 120;
            this.txt_domicilio.Name = "txt_domicilio";
            this.txt_domicilio.NumericInput = false;
            this.txt_domicilio.ReadOnly = true;
            this.txt_domicilio.Size = new global::System.Drawing.Size(552, 20);
            this.txt_domicilio.TabIndex = 9;
            this.txt_domicilio.TabStop = false;
            this.txt_domicilio.Tag = null;
            this.txt_domicilio.TextDetached = true;
            this.txt_domicilio.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_domicilio.WordWrap = false;
            this.txt_domicilio.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new global::System.Drawing.Point(298, 351);
            this.cmd_cerrar.Margin = new global::System.Windows.Forms.Padding(2);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new global::System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 0;
            this.cmd_cerrar.Click += new global::System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_sucursal_desc.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new global::System.Drawing.Point(499, 5);
            this.txt_sucursal_desc.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new global::System.Drawing.Size(162, 20);
            this.txt_sucursal_desc.TabIndex = 409;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = global::System.Drawing.Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new global::System.Drawing.Point(456, 5);
            this.txt_sucursal.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.ReadOnly = true;
            this.txt_sucursal.Size = new global::System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 1;
            this.txt_sucursal.TabStop = false;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = 0m;
            this.txt_sucursal.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_sucursal.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_grupo_desc
            // 
            this.txt_grupo_desc.AcceptsEscape = false;
            this.txt_grupo_desc.AutoSize = false;
            this.txt_grupo_desc.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_grupo_desc.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_grupo_desc.DateTimeInput = false;
            this.txt_grupo_desc.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_grupo_desc.Enabled = false;
            this.txt_grupo_desc.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_grupo_desc.Location = new global::System.Drawing.Point(137, 317);
            this.txt_grupo_desc.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_grupo_desc.MaxLength = 240;
            this.txt_grupo_desc.Name = "txt_grupo_desc";
            this.txt_grupo_desc.NumericInput = false;
            this.txt_grupo_desc.ReadOnly = true;
            this.txt_grupo_desc.Size = new global::System.Drawing.Size(180, 20);
            this.txt_grupo_desc.TabIndex = 412;
            this.txt_grupo_desc.TabStop = false;
            this.txt_grupo_desc.Tag = null;
            this.txt_grupo_desc.TextDetached = true;
            this.txt_grupo_desc.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_grupo_desc.WordWrap = false;
            // 
            // txt_grupo
            // 
            this.txt_grupo.AcceptsEscape = false;
            this.txt_grupo.AutoSize = false;
            this.txt_grupo.BackColor = global::System.Drawing.Color.White;
            this.txt_grupo.CustomFormat = "0";
            this.txt_grupo.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_grupo.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_grupo.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_grupo.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_grupo.EditFormat.CustomFormat = "00";
            this.txt_grupo.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_grupo.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_grupo.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_grupo.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_grupo.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_grupo.Location = new global::System.Drawing.Point(105, 317);
            this.txt_grupo.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_grupo.MaxLength = 9;
            this.txt_grupo.Name = "txt_grupo";
            this.txt_grupo.NullText = "0";
            this.txt_grupo.ReadOnly = true;
            this.txt_grupo.Size = new global::System.Drawing.Size(28, 20);
            this.txt_grupo.TabIndex = 20;
            this.txt_grupo.TabStop = false;
            this.txt_grupo.Tag = null;
            this.txt_grupo.Value = 0m;
            this.txt_grupo.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_grupo.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_grupo.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label6
            // 
            this.label6.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new global::System.Drawing.Point(6, 317);
            this.label6.Margin = new global::System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(93, 20);
            this.label6.TabIndex = 410;
            this.label6.Text = "Grupo asignado:";
            this.label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_departamento_desc
            // 
            this.txt_departamento_desc.AcceptsEscape = false;
            this.txt_departamento_desc.AutoSize = false;
            this.txt_departamento_desc.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_departamento_desc.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_departamento_desc.DateTimeInput = false;
            this.txt_departamento_desc.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_departamento_desc.Enabled = false;
            this.txt_departamento_desc.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_departamento_desc.Location = new global::System.Drawing.Point(148, 29);
            this.txt_departamento_desc.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_departamento_desc.MaxLength = 240;
            this.txt_departamento_desc.Name = "txt_departamento_desc";
            this.txt_departamento_desc.NumericInput = false;
            this.txt_departamento_desc.ReadOnly = true;
            this.txt_departamento_desc.Size = new global::System.Drawing.Size(182, 20);
            this.txt_departamento_desc.TabIndex = 415;
            this.txt_departamento_desc.TabStop = false;
            this.txt_departamento_desc.Tag = null;
            this.txt_departamento_desc.TextDetached = true;
            this.txt_departamento_desc.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_departamento_desc.WordWrap = false;
            // 
            // txt_departamento
            // 
            this.txt_departamento.AcceptsEscape = false;
            this.txt_departamento.AutoSize = false;
            this.txt_departamento.BackColor = global::System.Drawing.Color.White;
            this.txt_departamento.CustomFormat = "0";
            this.txt_departamento.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_departamento.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_departamento.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_departamento.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_departamento.EditFormat.CustomFormat = "00";
            this.txt_departamento.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_departamento.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_departamento.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_departamento.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_departamento.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_departamento.Location = new global::System.Drawing.Point(105, 29);
            this.txt_departamento.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_departamento.MaxLength = 9;
            this.txt_departamento.Name = "txt_departamento";
            this.txt_departamento.NullText = "0";
            this.txt_departamento.ReadOnly = true;
            this.txt_departamento.Size = new global::System.Drawing.Size(39, 20);
            this.txt_departamento.TabIndex = 2;
            this.txt_departamento.TabStop = false;
            this.txt_departamento.Tag = null;
            this.txt_departamento.Value = 0m;
            this.txt_departamento.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_departamento.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_departamento.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label5
            // 
            this.label5.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new global::System.Drawing.Point(6, 29);
            this.label5.Margin = new global::System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(93, 20);
            this.label5.TabIndex = 413;
            this.label5.Text = "Departamento:";
            this.label5.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new global::System.Drawing.Point(6, 53);
            this.label8.Margin = new global::System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(93, 20);
            this.label8.TabIndex = 417;
            this.label8.Text = "Apellido paterno:";
            this.label8.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_apellidopaterno
            // 
            this.txt_apellidopaterno.AcceptsEscape = false;
            this.txt_apellidopaterno.AutoSize = false;
            this.txt_apellidopaterno.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_apellidopaterno.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_apellidopaterno.DateTimeInput = false;
            this.txt_apellidopaterno.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_apellidopaterno.Location = new global::System.Drawing.Point(105, 53);
            this.txt_apellidopaterno.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_apellidopaterno.MaxLength = 30;
            this.txt_apellidopaterno.Name = "txt_apellidopaterno";
            this.txt_apellidopaterno.NumericInput = false;
            this.txt_apellidopaterno.ReadOnly = true;
            this.txt_apellidopaterno.Size = new global::System.Drawing.Size(225, 20);
            this.txt_apellidopaterno.TabIndex = 3;
            this.txt_apellidopaterno.TabStop = false;
            this.txt_apellidopaterno.Tag = null;
            this.txt_apellidopaterno.TextDetached = true;
            this.txt_apellidopaterno.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_apellidopaterno.WordWrap = false;
            this.txt_apellidopaterno.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label9
            // 
            this.label9.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new global::System.Drawing.Point(346, 54);
            this.label9.Margin = new global::System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(105, 20);
            this.label9.TabIndex = 419;
            this.label9.Text = "Apellido materno:";
            this.label9.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_apellidomaterno
            // 
            this.txt_apellidomaterno.AcceptsEscape = false;
            this.txt_apellidomaterno.AutoSize = false;
            this.txt_apellidomaterno.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_apellidomaterno.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_apellidomaterno.DateTimeInput = false;
            this.txt_apellidomaterno.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_apellidomaterno.Location = new global::System.Drawing.Point(456, 54);
            this.txt_apellidomaterno.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_apellidomaterno.MaxLength = 30;
            this.txt_apellidomaterno.Name = "txt_apellidomaterno";
            this.txt_apellidomaterno.NumericInput = false;
            this.txt_apellidomaterno.ReadOnly = true;
            this.txt_apellidomaterno.Size = new global::System.Drawing.Size(225, 20);
            this.txt_apellidomaterno.TabIndex = 4;
            this.txt_apellidomaterno.TabStop = false;
            this.txt_apellidomaterno.Tag = null;
            this.txt_apellidomaterno.TextDetached = true;
            this.txt_apellidomaterno.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_apellidomaterno.WordWrap = false;
            this.txt_apellidomaterno.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label11
            // 
            this.label11.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new global::System.Drawing.Point(6, 77);
            this.label11.Margin = new global::System.Windows.Forms.Padding(2);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(93, 20);
            this.label11.TabIndex = 421;
            this.label11.Text = "Nombres:";
            this.label11.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_nombre
            // 
            this.txt_nombre.AcceptsEscape = false;
            this.txt_nombre.AutoSize = false;
            this.txt_nombre.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_nombre.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombre.DateTimeInput = false;
            this.txt_nombre.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombre.Location = new global::System.Drawing.Point(105, 77);
            this.txt_nombre.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_nombre.MaxLength = 60;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.NumericInput = false;
            this.txt_nombre.ReadOnly = true;
            this.txt_nombre.Size = new global::System.Drawing.Size(406, 20);
            this.txt_nombre.TabIndex = 5;
            this.txt_nombre.TabStop = false;
            this.txt_nombre.Tag = null;
            this.txt_nombre.TextDetached = true;
            this.txt_nombre.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_nombre.WordWrap = false;
            this.txt_nombre.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // switch_vendedor
            // 
            this.switch_vendedor.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_vendedor.ReadOnly = true;
            this.switch_vendedor.Location = new global::System.Drawing.Point(105, 269);
            this.switch_vendedor.Margin = new global::System.Windows.Forms.Padding(2);
            this.switch_vendedor.Name = "switch_vendedor";
            this.switch_vendedor.OffBackColor = global::System.Drawing.SystemColors.Control;
            this.switch_vendedor.TextOff = "NO";
            this.switch_vendedor.OffTextColor = global::System.Drawing.Color.Gray;
            this.switch_vendedor.OnBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_vendedor.TextOn = "SI";
            this.switch_vendedor.OnTextColor = global::System.Drawing.Color.Black;
            this.switch_vendedor.Size = new global::System.Drawing.Size(52, 20);
            this.switch_vendedor.TabIndex = 17;
            this.switch_vendedor.TabStop = false;
            this.switch_vendedor.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // txt_cargasfamiliares
            // 
            this.txt_cargasfamiliares.AcceptsEscape = false;
            this.txt_cargasfamiliares.AutoSize = false;
            this.txt_cargasfamiliares.BackColor = global::System.Drawing.Color.White;
            this.txt_cargasfamiliares.CustomFormat = "0";
            this.txt_cargasfamiliares.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_cargasfamiliares.DisplayFormat.CustomFormat = "0 ";
            this.txt_cargasfamiliares.DisplayFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cargasfamiliares.DisplayFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cargasfamiliares.EditFormat.CustomFormat = "0";
            this.txt_cargasfamiliares.EditFormat.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cargasfamiliares.EditFormat.Inherit = ((global::C1.Win.C1Input.FormatInfoInheritFlags)((((global::C1.Win.C1Input.FormatInfoInheritFlags.NullText | global::C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | global::C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cargasfamiliares.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cargasfamiliares.FormatType = global::C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cargasfamiliares.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_cargasfamiliares.Location = new global::System.Drawing.Point(515, 243);
            this.txt_cargasfamiliares.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_cargasfamiliares.MaxLength = 9;
            this.txt_cargasfamiliares.Name = "txt_cargasfamiliares";
            this.txt_cargasfamiliares.NullText = "0";
            this.txt_cargasfamiliares.ReadOnly = true;
            this.txt_cargasfamiliares.Size = new global::System.Drawing.Size(39, 20);
            this.txt_cargasfamiliares.TabIndex = 16;
            this.txt_cargasfamiliares.TabStop = false;
            this.txt_cargasfamiliares.Tag = null;
            this.txt_cargasfamiliares.Value = 0m;
            this.txt_cargasfamiliares.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_cargasfamiliares.VisibleButtons = global::C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cargasfamiliares.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label3
            // 
            this.label3.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new global::System.Drawing.Point(346, 243);
            this.label3.Margin = new global::System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(165, 20);
            this.label3.TabIndex = 423;
            this.label3.Text = "Cant. familiares dependientes:";
            this.label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label21
            // 
            this.Label21.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label21.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label21.Location = new global::System.Drawing.Point(346, 267);
            this.Label21.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label21.Name = "Label21";
            this.Label21.Size = new global::System.Drawing.Size(105, 20);
            this.Label21.TabIndex = 425;
            this.Label21.Text = "Est.Civil:";
            this.Label21.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_tdoc
            // 
            this.txt_tdoc.AcceptsEscape = false;
            this.txt_tdoc.AutoSize = false;
            this.txt_tdoc.BackColor = global::System.Drawing.Color.White;
            this.txt_tdoc.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tdoc.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tdoc.Location = new global::System.Drawing.Point(105, 124);
            this.txt_tdoc.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_tdoc.MaxLength = 13;
            this.txt_tdoc.Name = "txt_tdoc";
            this.txt_tdoc.NumericInput = false;
            this.txt_tdoc.ReadOnly = true;
            this.txt_tdoc.Size = new global::System.Drawing.Size(114, 20);
            this.txt_tdoc.TabIndex = 426;
            this.txt_tdoc.TabStop = false;
            this.txt_tdoc.Tag = null;
            this.txt_tdoc.TextDetached = true;
            this.txt_tdoc.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_tdoc.WordWrap = false;
            this.txt_tdoc.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_estadocivil
            // 
            this.txt_estadocivil.AcceptsEscape = false;
            this.txt_estadocivil.AutoSize = false;
            this.txt_estadocivil.BackColor = global::System.Drawing.Color.White;
            this.txt_estadocivil.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_estadocivil.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_estadocivil.Location = new global::System.Drawing.Point(455, 267);
            this.txt_estadocivil.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_estadocivil.MaxLength = 13;
            this.txt_estadocivil.Name = "txt_estadocivil";
            this.txt_estadocivil.NumericInput = false;
            this.txt_estadocivil.ReadOnly = true;
            this.txt_estadocivil.Size = new global::System.Drawing.Size(138, 20);
            this.txt_estadocivil.TabIndex = 427;
            this.txt_estadocivil.TabStop = false;
            this.txt_estadocivil.Tag = null;
            this.txt_estadocivil.TextDetached = true;
            this.txt_estadocivil.VerticalAlign = global::C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_estadocivil.WordWrap = false;
            this.txt_estadocivil.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // rol_mant_empleados_ver
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(692, 389);
            this.Controls.Add(this.txt_estadocivil);
            this.Controls.Add(this.txt_tdoc);
            this.Controls.Add(this.Label21);
            this.Controls.Add(this.txt_cargasfamiliares);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.switch_vendedor);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_nombre);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_apellidomaterno);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_apellidopaterno);
            this.Controls.Add(this.txt_departamento_desc);
            this.Controls.Add(this.txt_departamento);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_grupo_desc);
            this.Controls.Add(this.txt_grupo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label31);
            this.Controls.Add(this.Label26);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.txt_telefonos);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.txt_nombrecompleto);
            this.Controls.Add(this.txt_ciudad);
            this.Controls.Add(this.txt_jefe);
            this.Controls.Add(this.txt_documento);
            this.Controls.Add(this.txt_fechanac);
            this.Controls.Add(this.txt_jefe_nombre);
            this.Controls.Add(this.txt_cargo);
            this.Controls.Add(this.txt_email);
            this.Controls.Add(this.txt_afiliacion);
            this.Controls.Add(this.txt_domicilio);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rol_mant_empleados_ver";
            this.ShowInTaskbar = false;
            this.Text = "Datos de empleado";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.cxc_mant_clientes_data_FormClosing);
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.cxc_mant_clientes_data_FormClosed);
            this.Load += new global::System.EventHandler(this.cxc_mant_clientes_data_Load);
            this.Shown += new global::System.EventHandler(this.cxc_mant_clientes_data_Shown);
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cxc_mant_clientes_data_KeyDown);
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_telefonos)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_nombrecompleto)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_ciudad)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_jefe)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_documento)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_fechanac)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_jefe_nombre)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_cargo)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_email)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_afiliacion)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_domicilio)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_grupo)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_departamento_desc)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_departamento)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_apellidopaterno)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_apellidomaterno)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_cargasfamiliares)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_tdoc)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_estadocivil)).EndInit();
            this.ResumeLayout(false);

        }

        internal global::tormerix.sam_spinner loadcircle;
        internal global::System.Windows.Forms.Label Label31;
        internal global::System.Windows.Forms.Label Label26;
        internal global::System.Windows.Forms.Label Label18;
        internal global::System.Windows.Forms.Label Label17;
        internal global::System.Windows.Forms.Label Label7;
        internal global::System.Windows.Forms.Label Label16;
        internal global::System.Windows.Forms.Label Label12;
        internal global::System.Windows.Forms.Label Label13;
        internal global::System.Windows.Forms.Label Label14;
        internal global::System.Windows.Forms.Label Label15;
        internal global::System.Windows.Forms.Label Label4;
        internal global::System.Windows.Forms.Label Label2;
        internal global::System.Windows.Forms.Label Label1;
        internal global::C1.Win.C1Input.C1NumericEdit txt_numero;
        internal global::C1.Win.C1Input.C1TextBox txt_telefonos;
        internal global::tormerix.sam_button cmd_cerrar;
        internal global::C1.Win.C1Input.C1TextBox txt_nombrecompleto;
        internal global::C1.Win.C1Input.C1TextBox txt_ciudad;
        internal global::C1.Win.C1Input.C1NumericEdit txt_jefe;
        internal global::C1.Win.C1Input.C1TextBox txt_documento;
        internal global::C1.Win.C1Input.C1DateEdit txt_fechanac;
        internal global::C1.Win.C1Input.C1TextBox txt_jefe_nombre;
        internal global::C1.Win.C1Input.C1TextBox txt_cargo;
        internal global::C1.Win.C1Input.C1TextBox txt_email;
        internal global::C1.Win.C1Input.C1TextBox txt_afiliacion;
        internal global::C1.Win.C1Input.C1TextBox txt_domicilio;
        internal global::C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal global::C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal global::C1.Win.C1Input.C1TextBox txt_grupo_desc;
        internal global::C1.Win.C1Input.C1NumericEdit txt_grupo;
        internal global::System.Windows.Forms.Label label6;
        internal global::C1.Win.C1Input.C1TextBox txt_departamento_desc;
        internal global::C1.Win.C1Input.C1NumericEdit txt_departamento;
        internal global::System.Windows.Forms.Label label5;
        internal global::System.Windows.Forms.Label label8;
        internal global::C1.Win.C1Input.C1TextBox txt_apellidopaterno;
        internal global::System.Windows.Forms.Label label9;
        internal global::C1.Win.C1Input.C1TextBox txt_apellidomaterno;
        internal global::System.Windows.Forms.Label label11;
        internal global::C1.Win.C1Input.C1TextBox txt_nombre;
        internal tormerix.sam_switch switch_vendedor;
        internal global::C1.Win.C1Input.C1NumericEdit txt_cargasfamiliares;
        internal global::System.Windows.Forms.Label label3;
        internal global::System.Windows.Forms.Label Label21;
        internal C1.Win.C1Input.C1TextBox txt_tdoc;
        internal C1.Win.C1Input.C1TextBox txt_estadocivil;
    }
}
