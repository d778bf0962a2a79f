// Designer code of food_mant_recetas_data, written for this screen from the code that uses it.
namespace sam3_api
{
    partial class food_mant_recetas_data
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_id = new C1.Win.C1Input.C1TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.combo_categoria = new C1.Win.C1List.C1Combo();
            this.label5 = new System.Windows.Forms.Label();
            this.combo_proteina = new C1.Win.C1List.C1Combo();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_tiempoprep = new C1.Win.C1Input.C1DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_preparacion = new C1.Win.C1Input.C1NumericEdit();
            this.chk_dieta = new System.Windows.Forms.CheckBox();
            this.chk_veget = new System.Windows.Forms.CheckBox();
            this.chk_organic = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_kcal = new C1.Win.C1Input.C1NumericEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_proteina = new C1.Win.C1Input.C1NumericEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_grasa = new C1.Win.C1Input.C1NumericEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_carbohid = new C1.Win.C1Input.C1NumericEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_fibra = new C1.Win.C1Input.C1NumericEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_sodio = new C1.Win.C1Input.C1NumericEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_costo = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label15 = new System.Windows.Forms.Label();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_categoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_proteina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiempoprep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_preparacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_kcal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proteina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_carbohid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fibra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sodio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabStop = false;
            this.label1.Text = "Código:";
            // 
            // txt_id
            // 
            this.txt_id.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_id.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_id.Enabled = false;
            this.txt_id.MaxLength = 20;
            this.txt_id.Location = new System.Drawing.Point(95, 10);
            this.txt_id.Name = "txt_id";
            this.txt_id.Size = new System.Drawing.Size(100, 20);
            this.txt_id.TabIndex = 0;
            this.txt_id.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label2
            // 
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(205, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TabStop = false;
            this.label2.Text = "Descripción:";
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.MaxLength = 120;
            this.txt_descripcion.Location = new System.Drawing.Point(290, 10);
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(400, 20);
            this.txt_descripcion.TabIndex = 1;
            this.txt_descripcion.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label3
            // 
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(10, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.TabStop = false;
            this.label3.Text = "Observación:";
            // 
            // txt_observacion
            // 
            this.txt_observacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_observacion.MaxLength = 250;
            this.txt_observacion.Location = new System.Drawing.Point(95, 36);
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.Size = new System.Drawing.Size(595, 20);
            this.txt_observacion.TabIndex = 2;
            this.txt_observacion.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label4
            // 
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(10, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.TabStop = false;
            this.label4.Text = "Categoría:";
            // 
            // combo_categoria
            // 
            this.combo_categoria.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_categoria.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_categoria.ColumnHeaders = false;
            this.combo_categoria.Location = new System.Drawing.Point(95, 62);
            this.combo_categoria.Name = "combo_categoria";
            this.combo_categoria.Size = new System.Drawing.Size(180, 20);
            this.combo_categoria.TabIndex = 3;
            this.combo_categoria.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label5
            // 
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(290, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.TabStop = false;
            this.label5.Text = "Tipo proteína:";
            // 
            // combo_proteina
            // 
            this.combo_proteina.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_proteina.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_proteina.ColumnHeaders = false;
            this.combo_proteina.Location = new System.Drawing.Point(385, 62);
            this.combo_proteina.Name = "combo_proteina";
            this.combo_proteina.Size = new System.Drawing.Size(180, 20);
            this.combo_proteina.TabIndex = 4;
            this.combo_proteina.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label6
            // 
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(10, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 20);
            this.label6.TabStop = false;
            this.label6.Text = "Tiempo prep.:";
            // 
            // txt_tiempoprep
            // 
            this.txt_tiempoprep.CustomFormat = "HH:mm";
            this.txt_tiempoprep.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_tiempoprep.DisplayFormat.CustomFormat = "HH:mm";
            this.txt_tiempoprep.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_tiempoprep.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tiempoprep.Location = new System.Drawing.Point(95, 88);
            this.txt_tiempoprep.Name = "txt_tiempoprep";
            this.txt_tiempoprep.Size = new System.Drawing.Size(70, 20);
            this.txt_tiempoprep.TabIndex = 5;
            this.txt_tiempoprep.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label7
            // 
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(180, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 20);
            this.label7.TabStop = false;
            this.label7.Text = "Porciones:";
            // 
            // txt_preparacion
            // 
            this.txt_preparacion.CustomFormat = "##,###,##0.00";
            this.txt_preparacion.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preparacion.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_preparacion.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_preparacion.NullText = "0";
            this.txt_preparacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_preparacion.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_preparacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_preparacion.Location = new System.Drawing.Point(265, 88);
            this.txt_preparacion.Name = "txt_preparacion";
            this.txt_preparacion.Size = new System.Drawing.Size(70, 20);
            this.txt_preparacion.TabIndex = 6;
            this.txt_preparacion.KeyDown += this.EventoSimple_KeyDown;
            // 
            // chk_dieta
            // 
            this.chk_dieta.Location = new System.Drawing.Point(360, 88);
            this.chk_dieta.Name = "chk_dieta";
            this.chk_dieta.Size = new System.Drawing.Size(80, 20);
            this.chk_dieta.TabIndex = 7;
            this.chk_dieta.Text = "Dieta";
            // 
            // chk_veget
            // 
            this.chk_veget.Location = new System.Drawing.Point(445, 88);
            this.chk_veget.Name = "chk_veget";
            this.chk_veget.Size = new System.Drawing.Size(100, 20);
            this.chk_veget.TabIndex = 8;
            this.chk_veget.Text = "Vegetariana";
            // 
            // chk_organic
            // 
            this.chk_organic.Location = new System.Drawing.Point(550, 88);
            this.chk_organic.Name = "chk_organic";
            this.chk_organic.Size = new System.Drawing.Size(90, 20);
            this.chk_organic.TabIndex = 9;
            this.chk_organic.Text = "Orgánica";
            // 
            // label8
            // 
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(10, 114);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 20);
            this.label8.TabStop = false;
            this.label8.Text = "Energía kcal:";
            // 
            // txt_kcal
            // 
            this.txt_kcal.CustomFormat = "##,###,##0.00";
            this.txt_kcal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_kcal.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_kcal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_kcal.NullText = "0";
            this.txt_kcal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_kcal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_kcal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_kcal.Location = new System.Drawing.Point(95, 114);
            this.txt_kcal.Name = "txt_kcal";
            this.txt_kcal.Size = new System.Drawing.Size(70, 20);
            this.txt_kcal.TabIndex = 10;
            this.txt_kcal.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label9
            // 
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(175, 114);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 20);
            this.label9.TabStop = false;
            this.label9.Text = "Proteína g:";
            // 
            // txt_proteina
            // 
            this.txt_proteina.CustomFormat = "##,###,##0.00";
            this.txt_proteina.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proteina.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_proteina.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proteina.NullText = "0";
            this.txt_proteina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_proteina.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_proteina.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proteina.Location = new System.Drawing.Point(250, 114);
            this.txt_proteina.Name = "txt_proteina";
            this.txt_proteina.Size = new System.Drawing.Size(60, 20);
            this.txt_proteina.TabIndex = 11;
            this.txt_proteina.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label10
            // 
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Location = new System.Drawing.Point(320, 114);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 20);
            this.label10.TabStop = false;
            this.label10.Text = "Grasa g:";
            // 
            // txt_grasa
            // 
            this.txt_grasa.CustomFormat = "##,###,##0.00";
            this.txt_grasa.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_grasa.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_grasa.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_grasa.NullText = "0";
            this.txt_grasa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_grasa.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_grasa.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_grasa.Location = new System.Drawing.Point(380, 114);
            this.txt_grasa.Name = "txt_grasa";
            this.txt_grasa.Size = new System.Drawing.Size(60, 20);
            this.txt_grasa.TabIndex = 12;
            this.txt_grasa.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label11
            // 
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Location = new System.Drawing.Point(450, 114);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 20);
            this.label11.TabStop = false;
            this.label11.Text = "Carbohidr. g:";
            // 
            // txt_carbohid
            // 
            this.txt_carbohid.CustomFormat = "##,###,##0.00";
            this.txt_carbohid.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_carbohid.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_carbohid.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_carbohid.NullText = "0";
            this.txt_carbohid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_carbohid.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_carbohid.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_carbohid.Location = new System.Drawing.Point(535, 114);
            this.txt_carbohid.Name = "txt_carbohid";
            this.txt_carbohid.Size = new System.Drawing.Size(60, 20);
            this.txt_carbohid.TabIndex = 13;
            this.txt_carbohid.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label12
            // 
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label12.Location = new System.Drawing.Point(10, 140);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 20);
            this.label12.TabStop = false;
            this.label12.Text = "Fibra g:";
            // 
            // txt_fibra
            // 
            this.txt_fibra.CustomFormat = "##,###,##0.00";
            this.txt_fibra.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fibra.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_fibra.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fibra.NullText = "0";
            this.txt_fibra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fibra.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_fibra.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fibra.Location = new System.Drawing.Point(95, 140);
            this.txt_fibra.Name = "txt_fibra";
            this.txt_fibra.Size = new System.Drawing.Size(70, 20);
            this.txt_fibra.TabIndex = 14;
            this.txt_fibra.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label13
            // 
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label13.Location = new System.Drawing.Point(175, 140);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 20);
            this.label13.TabStop = false;
            this.label13.Text = "Sodio mg:";
            // 
            // txt_sodio
            // 
            this.txt_sodio.CustomFormat = "##,###,##0.00";
            this.txt_sodio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sodio.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_sodio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sodio.NullText = "0";
            this.txt_sodio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sodio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sodio.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sodio.Location = new System.Drawing.Point(250, 140);
            this.txt_sodio.Name = "txt_sodio";
            this.txt_sodio.Size = new System.Drawing.Size(60, 20);
            this.txt_sodio.TabIndex = 15;
            this.txt_sodio.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label14
            // 
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label14.Location = new System.Drawing.Point(450, 140);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 20);
            this.label14.TabStop = false;
            this.label14.Text = "Costo total:";
            // 
            // txt_costo
            // 
            this.txt_costo.CustomFormat = "##,###,##0.0000";
            this.txt_costo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costo.DisplayFormat.CustomFormat = "##,###,##0.0000";
            this.txt_costo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costo.NullText = "0";
            this.txt_costo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_costo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_costo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_costo.Enabled = false;
            this.txt_costo.Location = new System.Drawing.Point(535, 140);
            this.txt_costo.Name = "txt_costo";
            this.txt_costo.Size = new System.Drawing.Size(90, 20);
            this.txt_costo.TabIndex = 16;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(700, 5);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(45, 40);
            this.loadcircle.TabStop = false;
            // 
            // grid_detalle
            // 
            this.grid_detalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_detalle.AllowEditing = true;
            this.grid_detalle.ColumnInfo = "13,1,1,1,0,95,Columns:0{Width:14;}\t1{Name:\"articulo\";Caption:\"Artículo\";DataType:System.String;Width:90;}\t2{Name:\"descripcion\";Caption:\"Descripción\";DataType:System.String;Width:200;}\t3{Name:\"unidad\";Caption:\"Unidad\";DataType:System.String;Width:50;}\t4{Name:\"cantidad\";Caption:\"Cantidad\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:65;}\t5{Name:\"costo\";Caption:\"Costo\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:65;}\t6{Name:\"parcial\";Caption:\"Parcial\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:70;}\t7{Name:\"kcal\";Caption:\"Kcal\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:50;}\t8{Name:\"proteina\";Caption:\"Prot. g\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:50;}\t9{Name:\"grasa\";Caption:\"Grasa g\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:50;}\t10{Name:\"carbohid\";Caption:\"Carb. g\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:50;}\t11{Name:\"fibra\";Caption:\"Fibra g\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:50;}\t12{Name:\"sodio\";Caption:\"Sodio mg\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:55;}";
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.Location = new System.Drawing.Point(5, 170);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Size = new System.Drawing.Size(840, 250);
            this.grid_detalle.TabIndex = 17;
            this.grid_detalle.AfterEdit += this.grid_detalle_AfterEdit;
            this.grid_detalle.KeyDown += this.grid_detalle_KeyDown;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Location = new System.Drawing.Point(5, 428);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(400, 20);
            this.label15.TabStop = false;
            this.label15.Text = "F5: artículos   Insert: nueva línea   Ctrl+Supr: quitar línea";
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.Location = new System.Drawing.Point(640, 425);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(100, 32);
            this.cmd_grabar.TabIndex = 18;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += this.cmd_grabar_Click;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.Location = new System.Drawing.Point(745, 425);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.TabIndex = 19;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            // 
            // food_mant_recetas_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 462);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_costo);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txt_sodio);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txt_fibra);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_carbohid);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_grasa);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_proteina);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_kcal);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.chk_organic);
            this.Controls.Add(this.chk_veget);
            this.Controls.Add(this.chk_dieta);
            this.Controls.Add(this.txt_preparacion);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_tiempoprep);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.combo_proteina);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.combo_categoria);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_id);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "cate_mant_recetas_data";
            this.Text = "Catering: Receta";
            this.Load += this.form_Load;
            this.FormClosing += this.form_FormClosing;
            this.FormClosed += this.form_FormClosed;
            this.KeyDown += this.form_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_categoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_proteina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiempoprep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_preparacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_kcal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proteina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_carbohid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fibra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sodio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_id;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1List.C1Combo combo_categoria;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1List.C1Combo combo_proteina;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1DateEdit txt_tiempoprep;
        internal System.Windows.Forms.Label label7;
        internal C1.Win.C1Input.C1NumericEdit txt_preparacion;
        internal System.Windows.Forms.CheckBox chk_dieta;
        internal System.Windows.Forms.CheckBox chk_veget;
        internal System.Windows.Forms.CheckBox chk_organic;
        internal System.Windows.Forms.Label label8;
        internal C1.Win.C1Input.C1NumericEdit txt_kcal;
        internal System.Windows.Forms.Label label9;
        internal C1.Win.C1Input.C1NumericEdit txt_proteina;
        internal System.Windows.Forms.Label label10;
        internal C1.Win.C1Input.C1NumericEdit txt_grasa;
        internal System.Windows.Forms.Label label11;
        internal C1.Win.C1Input.C1NumericEdit txt_carbohid;
        internal System.Windows.Forms.Label label12;
        internal C1.Win.C1Input.C1NumericEdit txt_fibra;
        internal System.Windows.Forms.Label label13;
        internal C1.Win.C1Input.C1NumericEdit txt_sodio;
        internal System.Windows.Forms.Label label14;
        internal C1.Win.C1Input.C1NumericEdit txt_costo;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal System.Windows.Forms.Label label15;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
    }
}
