// Designer code of rol_trans_rolmensual_data, written for this screen from the code that uses it.
namespace sam3_api
{
    partial class rol_trans_rolmensual_data
    {
        private void InitializeComponent()
        {
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal_nombre = new C1.Win.C1Input.C1TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_anio = new C1.Win.C1Input.C1NumericEdit();
            this.txt_periodo = new C1.Win.C1Input.C1TextBox();
            this.txt_quincena = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_empleado = new C1.Win.C1Input.C1NumericEdit();
            this.txt_empleado_nombre = new C1.Win.C1Input.C1TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_sueldo_basico = new C1.Win.C1Input.C1NumericEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_sueldo_empleado = new C1.Win.C1Input.C1NumericEdit();
            this.label_jornal = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_dias_periodo = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_dias_faltados = new C1.Win.C1Input.C1NumericEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_dias_enfermedad = new C1.Win.C1Input.C1NumericEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_dias_vacaciones = new C1.Win.C1Input.C1NumericEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.txt_dias_correccion = new C1.Win.C1Input.C1NumericEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_dias_laborados = new C1.Win.C1Input.C1NumericEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_ing_sueldolab = new C1.Win.C1Input.C1NumericEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_ing_incrementsitgeo = new C1.Win.C1Input.C1NumericEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_ing_horasext = new C1.Win.C1Input.C1NumericEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_ing_enfermedad = new C1.Win.C1Input.C1NumericEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_ing_otros = new C1.Win.C1Input.C1NumericEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_ing_total = new C1.Win.C1Input.C1NumericEdit();
            this.combo_ing_enfermedad = new C1.Win.C1List.C1Combo();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_egr_iess = new C1.Win.C1Input.C1NumericEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_egr_renta = new C1.Win.C1Input.C1NumericEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_egr_reduccemerg = new C1.Win.C1Input.C1NumericEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_egr_antquinc = new C1.Win.C1Input.C1NumericEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.txt_egr_cobertconyuge = new C1.Win.C1Input.C1NumericEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.txt_egr_otros = new C1.Win.C1Input.C1NumericEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_egr_total = new C1.Win.C1Input.C1NumericEdit();
            this.combo_egr_reduccemerg = new C1.Win.C1List.C1Combo();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txt_prov_decterc = new C1.Win.C1Input.C1NumericEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.txt_prov_deccuart = new C1.Win.C1Input.C1NumericEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.txt_prov_patronal = new C1.Win.C1Input.C1NumericEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_prov_fondreserva = new C1.Win.C1Input.C1NumericEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_prov_vacaciones = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prov_total = new C1.Win.C1Input.C1NumericEdit();
            this.txt_total_arecibir = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_veringresos = new tormerix.sam_button();
            this.cmd_veregresos = new tormerix.sam_button();
            this.cmd_jornalver = new tormerix.sam_button();
            this.cmd_jornalborrar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.loadcircle = new tormerix.sam_spinner();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_quincena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sueldo_basico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sueldo_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias_faltados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias_enfermedad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias_vacaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias_correccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias_laborados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_sueldolab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_incrementsitgeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_horasext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_enfermedad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_otros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_ing_enfermedad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_iess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_renta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_reduccemerg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_antquinc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_cobertconyuge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_otros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_egr_reduccemerg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_decterc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_deccuart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_patronal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_fondreserva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_vacaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_arecibir)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label1.Location = new System.Drawing.Point(10, 10);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(75, 20);
            this.Label1.TabStop = false;
            this.Label1.Text = "Sucursal:";
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.CustomFormat = "0";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Location = new System.Drawing.Point(90, 10);
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.Size = new System.Drawing.Size(40, 20);
            this.txt_sucursal.TabIndex = 0;
            // 
            // txt_sucursal_nombre
            // 
            this.txt_sucursal_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_nombre.Enabled = false;
            this.txt_sucursal_nombre.Location = new System.Drawing.Point(135, 10);
            this.txt_sucursal_nombre.Name = "txt_sucursal_nombre";
            this.txt_sucursal_nombre.Size = new System.Drawing.Size(200, 20);
            this.txt_sucursal_nombre.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(350, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 20);
            this.label10.TabStop = false;
            this.label10.Text = "Número:";
            // 
            // txt_numero
            // 
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.NullText = "0";
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.Enabled = false;
            this.txt_numero.Location = new System.Drawing.Point(410, 10);
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.Size = new System.Drawing.Size(80, 20);
            this.txt_numero.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(10, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 20);
            this.label9.TabStop = false;
            this.label9.Text = "Periodo:";
            // 
            // txt_anio
            // 
            this.txt_anio.CustomFormat = "0";
            this.txt_anio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.DisplayFormat.CustomFormat = "0";
            this.txt_anio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.NullText = "0";
            this.txt_anio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_anio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anio.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_anio.Enabled = false;
            this.txt_anio.Location = new System.Drawing.Point(90, 36);
            this.txt_anio.Name = "txt_anio";
            this.txt_anio.Size = new System.Drawing.Size(50, 20);
            this.txt_anio.TabIndex = 3;
            // 
            // txt_periodo
            // 
            this.txt_periodo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_periodo.Enabled = false;
            this.txt_periodo.Location = new System.Drawing.Point(145, 36);
            this.txt_periodo.Name = "txt_periodo";
            this.txt_periodo.Size = new System.Drawing.Size(120, 20);
            this.txt_periodo.TabIndex = 4;
            // 
            // txt_quincena
            // 
            this.txt_quincena.CustomFormat = "0";
            this.txt_quincena.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_quincena.DisplayFormat.CustomFormat = "0";
            this.txt_quincena.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_quincena.NullText = "0";
            this.txt_quincena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_quincena.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_quincena.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_quincena.Enabled = false;
            this.txt_quincena.Location = new System.Drawing.Point(270, 36);
            this.txt_quincena.Name = "txt_quincena";
            this.txt_quincena.Size = new System.Drawing.Size(30, 20);
            this.txt_quincena.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(10, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 20);
            this.label2.TabStop = false;
            this.label2.Text = "Empleado:";
            // 
            // txt_empleado
            // 
            this.txt_empleado.CustomFormat = "0";
            this.txt_empleado.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.DisplayFormat.CustomFormat = "0";
            this.txt_empleado.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.NullText = "0";
            this.txt_empleado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_empleado.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_empleado.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado.Enabled = false;
            this.txt_empleado.Location = new System.Drawing.Point(90, 62);
            this.txt_empleado.Name = "txt_empleado";
            this.txt_empleado.Size = new System.Drawing.Size(70, 20);
            this.txt_empleado.TabIndex = 6;
            // 
            // txt_empleado_nombre
            // 
            this.txt_empleado_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_empleado_nombre.Enabled = false;
            this.txt_empleado_nombre.Location = new System.Drawing.Point(165, 62);
            this.txt_empleado_nombre.Name = "txt_empleado_nombre";
            this.txt_empleado_nombre.Size = new System.Drawing.Size(330, 20);
            this.txt_empleado_nombre.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(10, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 20);
            this.label6.TabStop = false;
            this.label6.Text = "Observación:";
            // 
            // txt_observacion
            // 
            this.txt_observacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_observacion.MaxLength = 200;
            this.txt_observacion.Location = new System.Drawing.Point(90, 88);
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.Size = new System.Drawing.Size(405, 20);
            this.txt_observacion.TabIndex = 8;
            this.txt_observacion.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label4
            // 
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(10, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 20);
            this.label4.TabStop = false;
            this.label4.Text = "Sueldo básico:";
            // 
            // txt_sueldo_basico
            // 
            this.txt_sueldo_basico.CustomFormat = "##,###,##0.00";
            this.txt_sueldo_basico.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sueldo_basico.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_sueldo_basico.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sueldo_basico.NullText = "0";
            this.txt_sueldo_basico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sueldo_basico.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sueldo_basico.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sueldo_basico.Enabled = false;
            this.txt_sueldo_basico.Location = new System.Drawing.Point(90, 114);
            this.txt_sueldo_basico.Name = "txt_sueldo_basico";
            this.txt_sueldo_basico.Size = new System.Drawing.Size(90, 20);
            this.txt_sueldo_basico.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(200, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 20);
            this.label3.TabStop = false;
            this.label3.Text = "Sueldo empleado:";
            // 
            // txt_sueldo_empleado
            // 
            this.txt_sueldo_empleado.CustomFormat = "##,###,##0.00";
            this.txt_sueldo_empleado.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sueldo_empleado.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_sueldo_empleado.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sueldo_empleado.NullText = "0";
            this.txt_sueldo_empleado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sueldo_empleado.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sueldo_empleado.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sueldo_empleado.Enabled = false;
            this.txt_sueldo_empleado.Location = new System.Drawing.Point(300, 114);
            this.txt_sueldo_empleado.Name = "txt_sueldo_empleado";
            this.txt_sueldo_empleado.Size = new System.Drawing.Size(90, 20);
            this.txt_sueldo_empleado.TabIndex = 10;
            // 
            // label_jornal
            // 
            this.label_jornal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_jornal.Location = new System.Drawing.Point(10, 140);
            this.label_jornal.Name = "label_jornal";
            this.label_jornal.Size = new System.Drawing.Size(480, 20);
            this.label_jornal.TabStop = false;
            this.label_jornal.Text = "-";
            // 
            // label7
            // 
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(10, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 20);
            this.label7.TabStop = false;
            this.label7.Text = "Días del periodo";
            // 
            // txt_dias_periodo
            // 
            this.txt_dias_periodo.CustomFormat = "0.00";
            this.txt_dias_periodo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias_periodo.DisplayFormat.CustomFormat = "0.00";
            this.txt_dias_periodo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias_periodo.NullText = "0";
            this.txt_dias_periodo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dias_periodo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_dias_periodo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_dias_periodo.Enabled = false;
            this.txt_dias_periodo.Location = new System.Drawing.Point(135, 170);
            this.txt_dias_periodo.Name = "txt_dias_periodo";
            this.txt_dias_periodo.Size = new System.Drawing.Size(60, 20);
            this.txt_dias_periodo.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(10, 196);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 20);
            this.label5.TabStop = false;
            this.label5.Text = "Días faltados";
            // 
            // txt_dias_faltados
            // 
            this.txt_dias_faltados.CustomFormat = "0.00";
            this.txt_dias_faltados.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias_faltados.DisplayFormat.CustomFormat = "0.00";
            this.txt_dias_faltados.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias_faltados.NullText = "0";
            this.txt_dias_faltados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dias_faltados.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_dias_faltados.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_dias_faltados.Location = new System.Drawing.Point(135, 196);
            this.txt_dias_faltados.Name = "txt_dias_faltados";
            this.txt_dias_faltados.Size = new System.Drawing.Size(60, 20);
            this.txt_dias_faltados.TabIndex = 12;
            this.txt_dias_faltados.KeyDown += this.EventoSimple_KeyDown;
            this.txt_dias_faltados.Validated += this.txt_dias_faltados_Validated;
            // 
            // label12
            // 
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Location = new System.Drawing.Point(10, 222);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 20);
            this.label12.TabStop = false;
            this.label12.Text = "Días enfermedad";
            // 
            // txt_dias_enfermedad
            // 
            this.txt_dias_enfermedad.CustomFormat = "0.00";
            this.txt_dias_enfermedad.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias_enfermedad.DisplayFormat.CustomFormat = "0.00";
            this.txt_dias_enfermedad.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias_enfermedad.NullText = "0";
            this.txt_dias_enfermedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dias_enfermedad.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_dias_enfermedad.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_dias_enfermedad.Location = new System.Drawing.Point(135, 222);
            this.txt_dias_enfermedad.Name = "txt_dias_enfermedad";
            this.txt_dias_enfermedad.Size = new System.Drawing.Size(60, 20);
            this.txt_dias_enfermedad.TabIndex = 13;
            this.txt_dias_enfermedad.KeyDown += this.EventoSimple_KeyDown;
            this.txt_dias_enfermedad.Validated += this.txt_dias_enfermedad_Validated;
            // 
            // label13
            // 
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(10, 248);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 20);
            this.label13.TabStop = false;
            this.label13.Text = "Días vacaciones";
            // 
            // txt_dias_vacaciones
            // 
            this.txt_dias_vacaciones.CustomFormat = "0.00";
            this.txt_dias_vacaciones.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias_vacaciones.DisplayFormat.CustomFormat = "0.00";
            this.txt_dias_vacaciones.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias_vacaciones.NullText = "0";
            this.txt_dias_vacaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dias_vacaciones.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_dias_vacaciones.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_dias_vacaciones.Location = new System.Drawing.Point(135, 248);
            this.txt_dias_vacaciones.Name = "txt_dias_vacaciones";
            this.txt_dias_vacaciones.Size = new System.Drawing.Size(60, 20);
            this.txt_dias_vacaciones.TabIndex = 14;
            this.txt_dias_vacaciones.KeyDown += this.EventoSimple_KeyDown;
            this.txt_dias_vacaciones.Validated += this.txt_dias_vacaciones_Validated;
            // 
            // label33
            // 
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label33.Location = new System.Drawing.Point(10, 274);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(120, 20);
            this.label33.TabStop = false;
            this.label33.Text = "Corrección de días";
            // 
            // txt_dias_correccion
            // 
            this.txt_dias_correccion.CustomFormat = "0.00";
            this.txt_dias_correccion.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias_correccion.DisplayFormat.CustomFormat = "0.00";
            this.txt_dias_correccion.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias_correccion.NullText = "0";
            this.txt_dias_correccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dias_correccion.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_dias_correccion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_dias_correccion.Location = new System.Drawing.Point(135, 274);
            this.txt_dias_correccion.Name = "txt_dias_correccion";
            this.txt_dias_correccion.Size = new System.Drawing.Size(60, 20);
            this.txt_dias_correccion.TabIndex = 15;
            this.txt_dias_correccion.KeyDown += this.EventoSimple_KeyDown;
            this.txt_dias_correccion.Validated += this.txt_dias_correccion_Validated;
            // 
            // label11
            // 
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Location = new System.Drawing.Point(10, 300);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 20);
            this.label11.TabStop = false;
            this.label11.Text = "Días laborados";
            // 
            // txt_dias_laborados
            // 
            this.txt_dias_laborados.CustomFormat = "0.00";
            this.txt_dias_laborados.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias_laborados.DisplayFormat.CustomFormat = "0.00";
            this.txt_dias_laborados.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_dias_laborados.NullText = "0";
            this.txt_dias_laborados.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_dias_laborados.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_dias_laborados.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_dias_laborados.Enabled = false;
            this.txt_dias_laborados.Location = new System.Drawing.Point(135, 300);
            this.txt_dias_laborados.Name = "txt_dias_laborados";
            this.txt_dias_laborados.Size = new System.Drawing.Size(60, 20);
            this.txt_dias_laborados.TabIndex = 16;
            // 
            // label14
            // 
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(250, 144);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(230, 20);
            this.label14.TabStop = false;
            this.label14.Text = "INGRESOS";
            // 
            // label15
            // 
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Location = new System.Drawing.Point(250, 170);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 20);
            this.label15.TabStop = false;
            this.label15.Text = "Sueldo laborado";
            // 
            // txt_ing_sueldolab
            // 
            this.txt_ing_sueldolab.CustomFormat = "##,###,##0.00";
            this.txt_ing_sueldolab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_sueldolab.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ing_sueldolab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_sueldolab.NullText = "0";
            this.txt_ing_sueldolab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ing_sueldolab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ing_sueldolab.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ing_sueldolab.Enabled = false;
            this.txt_ing_sueldolab.Location = new System.Drawing.Point(395, 170);
            this.txt_ing_sueldolab.Name = "txt_ing_sueldolab";
            this.txt_ing_sueldolab.Size = new System.Drawing.Size(85, 20);
            this.txt_ing_sueldolab.TabIndex = 17;
            // 
            // label16
            // 
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Location = new System.Drawing.Point(250, 196);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(140, 20);
            this.label16.TabStop = false;
            this.label16.Text = "Incremento sit. geográfica";
            // 
            // txt_ing_incrementsitgeo
            // 
            this.txt_ing_incrementsitgeo.CustomFormat = "##,###,##0.00";
            this.txt_ing_incrementsitgeo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_incrementsitgeo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ing_incrementsitgeo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_incrementsitgeo.NullText = "0";
            this.txt_ing_incrementsitgeo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ing_incrementsitgeo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ing_incrementsitgeo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ing_incrementsitgeo.Enabled = false;
            this.txt_ing_incrementsitgeo.Location = new System.Drawing.Point(395, 196);
            this.txt_ing_incrementsitgeo.Name = "txt_ing_incrementsitgeo";
            this.txt_ing_incrementsitgeo.Size = new System.Drawing.Size(85, 20);
            this.txt_ing_incrementsitgeo.TabIndex = 18;
            // 
            // label17
            // 
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label17.Location = new System.Drawing.Point(250, 222);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(140, 20);
            this.label17.TabStop = false;
            this.label17.Text = "Horas extras";
            // 
            // txt_ing_horasext
            // 
            this.txt_ing_horasext.CustomFormat = "##,###,##0.00";
            this.txt_ing_horasext.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_horasext.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ing_horasext.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_horasext.NullText = "0";
            this.txt_ing_horasext.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ing_horasext.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ing_horasext.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ing_horasext.Location = new System.Drawing.Point(395, 222);
            this.txt_ing_horasext.Name = "txt_ing_horasext";
            this.txt_ing_horasext.Size = new System.Drawing.Size(85, 20);
            this.txt_ing_horasext.TabIndex = 19;
            this.txt_ing_horasext.KeyDown += this.EventoSimple_KeyDown;
            this.txt_ing_horasext.Validated += this.txt_ing_horasext_Validated;
            // 
            // label18
            // 
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.Location = new System.Drawing.Point(250, 248);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(140, 20);
            this.label18.TabStop = false;
            this.label18.Text = "Subsidio enfermedad";
            // 
            // txt_ing_enfermedad
            // 
            this.txt_ing_enfermedad.CustomFormat = "##,###,##0.00";
            this.txt_ing_enfermedad.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_enfermedad.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ing_enfermedad.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_enfermedad.NullText = "0";
            this.txt_ing_enfermedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ing_enfermedad.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ing_enfermedad.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ing_enfermedad.Enabled = false;
            this.txt_ing_enfermedad.Location = new System.Drawing.Point(395, 248);
            this.txt_ing_enfermedad.Name = "txt_ing_enfermedad";
            this.txt_ing_enfermedad.Size = new System.Drawing.Size(85, 20);
            this.txt_ing_enfermedad.TabIndex = 20;
            // 
            // label19
            // 
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label19.Location = new System.Drawing.Point(250, 274);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(140, 20);
            this.label19.TabStop = false;
            this.label19.Text = "Otros ingresos";
            // 
            // txt_ing_otros
            // 
            this.txt_ing_otros.CustomFormat = "##,###,##0.00";
            this.txt_ing_otros.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_otros.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ing_otros.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_otros.NullText = "0";
            this.txt_ing_otros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ing_otros.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ing_otros.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ing_otros.Enabled = false;
            this.txt_ing_otros.Location = new System.Drawing.Point(395, 274);
            this.txt_ing_otros.Name = "txt_ing_otros";
            this.txt_ing_otros.Size = new System.Drawing.Size(85, 20);
            this.txt_ing_otros.TabIndex = 21;
            // 
            // label20
            // 
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label20.Location = new System.Drawing.Point(250, 300);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(140, 20);
            this.label20.TabStop = false;
            this.label20.Text = "Total ingresos";
            // 
            // txt_ing_total
            // 
            this.txt_ing_total.CustomFormat = "##,###,##0.00";
            this.txt_ing_total.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_total.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ing_total.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_total.NullText = "0";
            this.txt_ing_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ing_total.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ing_total.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ing_total.Enabled = false;
            this.txt_ing_total.Location = new System.Drawing.Point(395, 300);
            this.txt_ing_total.Name = "txt_ing_total";
            this.txt_ing_total.Size = new System.Drawing.Size(85, 20);
            this.txt_ing_total.TabIndex = 22;
            // 
            // combo_ing_enfermedad
            // 
            this.combo_ing_enfermedad.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_ing_enfermedad.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_ing_enfermedad.ColumnHeaders = false;
            this.combo_ing_enfermedad.Location = new System.Drawing.Point(345, 248);
            this.combo_ing_enfermedad.Name = "combo_ing_enfermedad";
            this.combo_ing_enfermedad.Size = new System.Drawing.Size(45, 20);
            this.combo_ing_enfermedad.TabIndex = 23;
            this.combo_ing_enfermedad.RowChange += this.combo_ing_enfermedad_RowChange;
            this.combo_ing_enfermedad.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label21
            // 
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(500, 144);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(240, 20);
            this.label21.TabStop = false;
            this.label21.Text = "EGRESOS";
            // 
            // label22
            // 
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label22.Location = new System.Drawing.Point(500, 170);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(140, 20);
            this.label22.TabStop = false;
            this.label22.Text = "Aporte IESS";
            // 
            // txt_egr_iess
            // 
            this.txt_egr_iess.CustomFormat = "##,###,##0.00";
            this.txt_egr_iess.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_iess.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_egr_iess.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_iess.NullText = "0";
            this.txt_egr_iess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_egr_iess.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_egr_iess.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_egr_iess.Enabled = false;
            this.txt_egr_iess.Location = new System.Drawing.Point(655, 170);
            this.txt_egr_iess.Name = "txt_egr_iess";
            this.txt_egr_iess.Size = new System.Drawing.Size(85, 20);
            this.txt_egr_iess.TabIndex = 24;
            // 
            // label23
            // 
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label23.Location = new System.Drawing.Point(500, 196);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(140, 20);
            this.label23.TabStop = false;
            this.label23.Text = "Impuesto a la renta";
            // 
            // txt_egr_renta
            // 
            this.txt_egr_renta.CustomFormat = "##,###,##0.00";
            this.txt_egr_renta.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_renta.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_egr_renta.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_renta.NullText = "0";
            this.txt_egr_renta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_egr_renta.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_egr_renta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_egr_renta.Location = new System.Drawing.Point(655, 196);
            this.txt_egr_renta.Name = "txt_egr_renta";
            this.txt_egr_renta.Size = new System.Drawing.Size(85, 20);
            this.txt_egr_renta.TabIndex = 25;
            this.txt_egr_renta.KeyDown += this.EventoSimple_KeyDown;
            this.txt_egr_renta.Validated += this.txt_egr_renta_Validated;
            // 
            // label24
            // 
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label24.Location = new System.Drawing.Point(500, 222);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(140, 20);
            this.label24.TabStop = false;
            this.label24.Text = "Reducción emergencia";
            // 
            // txt_egr_reduccemerg
            // 
            this.txt_egr_reduccemerg.CustomFormat = "##,###,##0.00";
            this.txt_egr_reduccemerg.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_reduccemerg.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_egr_reduccemerg.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_reduccemerg.NullText = "0";
            this.txt_egr_reduccemerg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_egr_reduccemerg.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_egr_reduccemerg.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_egr_reduccemerg.Enabled = false;
            this.txt_egr_reduccemerg.Location = new System.Drawing.Point(655, 222);
            this.txt_egr_reduccemerg.Name = "txt_egr_reduccemerg";
            this.txt_egr_reduccemerg.Size = new System.Drawing.Size(85, 20);
            this.txt_egr_reduccemerg.TabIndex = 26;
            // 
            // label25
            // 
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label25.Location = new System.Drawing.Point(500, 248);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(140, 20);
            this.label25.TabStop = false;
            this.label25.Text = "Anticipo de quincena";
            // 
            // txt_egr_antquinc
            // 
            this.txt_egr_antquinc.CustomFormat = "##,###,##0.00";
            this.txt_egr_antquinc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_antquinc.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_egr_antquinc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_antquinc.NullText = "0";
            this.txt_egr_antquinc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_egr_antquinc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_egr_antquinc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_egr_antquinc.Enabled = false;
            this.txt_egr_antquinc.Location = new System.Drawing.Point(655, 248);
            this.txt_egr_antquinc.Name = "txt_egr_antquinc";
            this.txt_egr_antquinc.Size = new System.Drawing.Size(85, 20);
            this.txt_egr_antquinc.TabIndex = 27;
            // 
            // label34
            // 
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.Location = new System.Drawing.Point(500, 274);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(140, 20);
            this.label34.TabStop = false;
            this.label34.Text = "Cobertura cónyuge";
            // 
            // txt_egr_cobertconyuge
            // 
            this.txt_egr_cobertconyuge.CustomFormat = "##,###,##0.00";
            this.txt_egr_cobertconyuge.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_cobertconyuge.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_egr_cobertconyuge.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_cobertconyuge.NullText = "0";
            this.txt_egr_cobertconyuge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_egr_cobertconyuge.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_egr_cobertconyuge.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_egr_cobertconyuge.Enabled = false;
            this.txt_egr_cobertconyuge.Location = new System.Drawing.Point(655, 274);
            this.txt_egr_cobertconyuge.Name = "txt_egr_cobertconyuge";
            this.txt_egr_cobertconyuge.Size = new System.Drawing.Size(85, 20);
            this.txt_egr_cobertconyuge.TabIndex = 28;
            // 
            // label27
            // 
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label27.Location = new System.Drawing.Point(500, 300);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(140, 20);
            this.label27.TabStop = false;
            this.label27.Text = "Otros egresos";
            // 
            // txt_egr_otros
            // 
            this.txt_egr_otros.CustomFormat = "##,###,##0.00";
            this.txt_egr_otros.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_otros.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_egr_otros.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_otros.NullText = "0";
            this.txt_egr_otros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_egr_otros.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_egr_otros.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_egr_otros.Enabled = false;
            this.txt_egr_otros.Location = new System.Drawing.Point(655, 300);
            this.txt_egr_otros.Name = "txt_egr_otros";
            this.txt_egr_otros.Size = new System.Drawing.Size(85, 20);
            this.txt_egr_otros.TabIndex = 29;
            // 
            // label28
            // 
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label28.Location = new System.Drawing.Point(500, 326);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(140, 20);
            this.label28.TabStop = false;
            this.label28.Text = "Total egresos";
            // 
            // txt_egr_total
            // 
            this.txt_egr_total.CustomFormat = "##,###,##0.00";
            this.txt_egr_total.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_total.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_egr_total.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_total.NullText = "0";
            this.txt_egr_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_egr_total.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_egr_total.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_egr_total.Enabled = false;
            this.txt_egr_total.Location = new System.Drawing.Point(655, 326);
            this.txt_egr_total.Name = "txt_egr_total";
            this.txt_egr_total.Size = new System.Drawing.Size(85, 20);
            this.txt_egr_total.TabIndex = 30;
            // 
            // combo_egr_reduccemerg
            // 
            this.combo_egr_reduccemerg.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_egr_reduccemerg.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_egr_reduccemerg.ColumnHeaders = false;
            this.combo_egr_reduccemerg.Location = new System.Drawing.Point(605, 222);
            this.combo_egr_reduccemerg.Name = "combo_egr_reduccemerg";
            this.combo_egr_reduccemerg.Size = new System.Drawing.Size(45, 20);
            this.combo_egr_reduccemerg.TabIndex = 31;
            this.combo_egr_reduccemerg.RowChange += this.combo_egr_reduccemerg_RowChange;
            this.combo_egr_reduccemerg.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label29
            // 
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label29.Location = new System.Drawing.Point(10, 370);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(230, 20);
            this.label29.TabStop = false;
            this.label29.Text = "PROVISIONES";
            // 
            // label30
            // 
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label30.Location = new System.Drawing.Point(10, 396);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(140, 20);
            this.label30.TabStop = false;
            this.label30.Text = "Décimo tercero";
            // 
            // txt_prov_decterc
            // 
            this.txt_prov_decterc.CustomFormat = "##,###,##0.00";
            this.txt_prov_decterc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_decterc.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_prov_decterc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_decterc.NullText = "0";
            this.txt_prov_decterc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prov_decterc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prov_decterc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_prov_decterc.Enabled = false;
            this.txt_prov_decterc.Location = new System.Drawing.Point(155, 396);
            this.txt_prov_decterc.Name = "txt_prov_decterc";
            this.txt_prov_decterc.Size = new System.Drawing.Size(85, 20);
            this.txt_prov_decterc.TabIndex = 32;
            // 
            // label31
            // 
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label31.Location = new System.Drawing.Point(250, 396);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(140, 20);
            this.label31.TabStop = false;
            this.label31.Text = "Décimo cuarto";
            // 
            // txt_prov_deccuart
            // 
            this.txt_prov_deccuart.CustomFormat = "##,###,##0.00";
            this.txt_prov_deccuart.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_deccuart.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_prov_deccuart.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_deccuart.NullText = "0";
            this.txt_prov_deccuart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prov_deccuart.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prov_deccuart.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_prov_deccuart.Enabled = false;
            this.txt_prov_deccuart.Location = new System.Drawing.Point(395, 396);
            this.txt_prov_deccuart.Name = "txt_prov_deccuart";
            this.txt_prov_deccuart.Size = new System.Drawing.Size(85, 20);
            this.txt_prov_deccuart.TabIndex = 33;
            // 
            // label32
            // 
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label32.Location = new System.Drawing.Point(490, 396);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(140, 20);
            this.label32.TabStop = false;
            this.label32.Text = "Aporte patronal";
            // 
            // txt_prov_patronal
            // 
            this.txt_prov_patronal.CustomFormat = "##,###,##0.00";
            this.txt_prov_patronal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_patronal.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_prov_patronal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_patronal.NullText = "0";
            this.txt_prov_patronal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prov_patronal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prov_patronal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_prov_patronal.Enabled = false;
            this.txt_prov_patronal.Location = new System.Drawing.Point(635, 396);
            this.txt_prov_patronal.Name = "txt_prov_patronal";
            this.txt_prov_patronal.Size = new System.Drawing.Size(85, 20);
            this.txt_prov_patronal.TabIndex = 34;
            // 
            // label8
            // 
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(10, 422);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 20);
            this.label8.TabStop = false;
            this.label8.Text = "Fondo de reserva";
            // 
            // txt_prov_fondreserva
            // 
            this.txt_prov_fondreserva.CustomFormat = "##,###,##0.00";
            this.txt_prov_fondreserva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_fondreserva.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_prov_fondreserva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_fondreserva.NullText = "0";
            this.txt_prov_fondreserva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prov_fondreserva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prov_fondreserva.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_prov_fondreserva.Enabled = false;
            this.txt_prov_fondreserva.Location = new System.Drawing.Point(155, 422);
            this.txt_prov_fondreserva.Name = "txt_prov_fondreserva";
            this.txt_prov_fondreserva.Size = new System.Drawing.Size(85, 20);
            this.txt_prov_fondreserva.TabIndex = 35;
            // 
            // label26
            // 
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.Location = new System.Drawing.Point(250, 422);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(140, 20);
            this.label26.TabStop = false;
            this.label26.Text = "Vacaciones";
            // 
            // txt_prov_vacaciones
            // 
            this.txt_prov_vacaciones.CustomFormat = "##,###,##0.00";
            this.txt_prov_vacaciones.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_vacaciones.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_prov_vacaciones.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_vacaciones.NullText = "0";
            this.txt_prov_vacaciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prov_vacaciones.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prov_vacaciones.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_prov_vacaciones.Enabled = false;
            this.txt_prov_vacaciones.Location = new System.Drawing.Point(395, 422);
            this.txt_prov_vacaciones.Name = "txt_prov_vacaciones";
            this.txt_prov_vacaciones.Size = new System.Drawing.Size(85, 20);
            this.txt_prov_vacaciones.TabIndex = 36;
            // 
            // txt_prov_total
            // 
            this.txt_prov_total.CustomFormat = "##,###,##0.00";
            this.txt_prov_total.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_total.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_prov_total.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_total.NullText = "0";
            this.txt_prov_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prov_total.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prov_total.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_prov_total.Enabled = false;
            this.txt_prov_total.Location = new System.Drawing.Point(635, 422);
            this.txt_prov_total.Name = "txt_prov_total";
            this.txt_prov_total.Size = new System.Drawing.Size(85, 20);
            this.txt_prov_total.TabIndex = 37;
            // 
            // txt_total_arecibir
            // 
            this.txt_total_arecibir.CustomFormat = "##,###,##0.00";
            this.txt_total_arecibir.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_arecibir.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_arecibir.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_arecibir.NullText = "0";
            this.txt_total_arecibir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_arecibir.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_total_arecibir.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_arecibir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.txt_total_arecibir.Enabled = false;
            this.txt_total_arecibir.Location = new System.Drawing.Point(655, 344);
            this.txt_total_arecibir.Name = "txt_total_arecibir";
            this.txt_total_arecibir.Size = new System.Drawing.Size(85, 20);
            this.txt_total_arecibir.TabIndex = 38;
            // 
            // cmd_veringresos
            // 
            this.cmd_veringresos.ImageIcon = tormerix.SamIcon.dollar;
            this.cmd_veringresos.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_veringresos.ShortCut = "F7";
            this.cmd_veringresos.Location = new System.Drawing.Point(10, 450);
            this.cmd_veringresos.Name = "cmd_veringresos";
            this.cmd_veringresos.Size = new System.Drawing.Size(120, 32);
            this.cmd_veringresos.TabIndex = 39;
            this.cmd_veringresos.Text = "Ingresos";
            this.cmd_veringresos.Click += this.cmd_veringresos_Click;
            // 
            // cmd_veregresos
            // 
            this.cmd_veregresos.ImageIcon = tormerix.SamIcon.payment;
            this.cmd_veregresos.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_veregresos.ShortCut = "F8";
            this.cmd_veregresos.Location = new System.Drawing.Point(135, 450);
            this.cmd_veregresos.Name = "cmd_veregresos";
            this.cmd_veregresos.Size = new System.Drawing.Size(120, 32);
            this.cmd_veregresos.TabIndex = 40;
            this.cmd_veregresos.Text = "Egresos";
            this.cmd_veregresos.Click += this.cmd_veregresos_Click;
            // 
            // cmd_jornalver
            // 
            this.cmd_jornalver.ImageIcon = tormerix.SamIcon.clockcal;
            this.cmd_jornalver.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_jornalver.Location = new System.Drawing.Point(260, 450);
            this.cmd_jornalver.Name = "cmd_jornalver";
            this.cmd_jornalver.Size = new System.Drawing.Size(120, 32);
            this.cmd_jornalver.TabIndex = 41;
            this.cmd_jornalver.Text = "Ver jornal";
            this.cmd_jornalver.Click += this.cmd_jornalver_Click;
            // 
            // cmd_jornalborrar
            // 
            this.cmd_jornalborrar.ImageIcon = tormerix.SamIcon.minus;
            this.cmd_jornalborrar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_jornalborrar.Location = new System.Drawing.Point(385, 450);
            this.cmd_jornalborrar.Name = "cmd_jornalborrar";
            this.cmd_jornalborrar.Size = new System.Drawing.Size(120, 32);
            this.cmd_jornalborrar.TabIndex = 42;
            this.cmd_jornalborrar.Text = "Quitar jornal";
            this.cmd_jornalborrar.Click += this.cmd_jornalborrar_Click;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Location = new System.Drawing.Point(530, 450);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(100, 32);
            this.cmd_grabar.TabIndex = 43;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += this.cmd_grabar_Click;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.Location = new System.Drawing.Point(640, 450);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.TabIndex = 44;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(690, 100);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(50, 45);
            this.loadcircle.TabStop = false;
            // 
            // rol_trans_rolmensual_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 490);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_jornalborrar);
            this.Controls.Add(this.cmd_jornalver);
            this.Controls.Add(this.cmd_veregresos);
            this.Controls.Add(this.cmd_veringresos);
            this.Controls.Add(this.txt_total_arecibir);
            this.Controls.Add(this.txt_prov_total);
            this.Controls.Add(this.txt_prov_vacaciones);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txt_prov_fondreserva);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_prov_patronal);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.txt_prov_deccuart);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txt_prov_decterc);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.combo_egr_reduccemerg);
            this.Controls.Add(this.txt_egr_total);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txt_egr_otros);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txt_egr_cobertconyuge);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.txt_egr_antquinc);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txt_egr_reduccemerg);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txt_egr_renta);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txt_egr_iess);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.combo_ing_enfermedad);
            this.Controls.Add(this.txt_ing_total);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txt_ing_otros);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txt_ing_enfermedad);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txt_ing_horasext);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txt_ing_incrementsitgeo);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txt_ing_sueldolab);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txt_dias_laborados);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_dias_correccion);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.txt_dias_vacaciones);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txt_dias_enfermedad);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_dias_faltados);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_dias_periodo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label_jornal);
            this.Controls.Add(this.txt_sueldo_empleado);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_sueldo_basico);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_empleado_nombre);
            this.Controls.Add(this.txt_empleado);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_quincena);
            this.Controls.Add(this.txt_periodo);
            this.Controls.Add(this.txt_anio);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_sucursal_nombre);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label1);
            this.KeyPreview = true;
            this.Name = "rol_trans_rolmensual_data";
            this.Text = "Nómina: Rol de pago mensual";
            this.Load += this.cate_mant_recetas_data_Load;
            this.FormClosing += this.cate_mant_recetas_data_FormClosing;
            this.FormClosed += this.cate_mant_recetas_data_FormClosed;
            this.KeyDown += this.cate_mant_recetas_data_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_quincena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sueldo_basico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sueldo_empleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias_faltados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias_enfermedad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias_vacaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias_correccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dias_laborados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_sueldolab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_incrementsitgeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_horasext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_enfermedad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_otros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_ing_enfermedad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_iess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_renta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_reduccemerg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_antquinc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_cobertconyuge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_otros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egr_total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_egr_reduccemerg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_decterc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_deccuart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_patronal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_fondreserva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_vacaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_arecibir)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
