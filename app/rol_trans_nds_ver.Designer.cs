// Designer code of rol_trans_nds_ver, written for this screen from the code that uses it.
namespace sam3_api
{
    partial class rol_trans_nds_ver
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
            this.txt_tipotrans = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.label_anulada = new C1.Win.C1Input.C1Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_empleado = new C1.Win.C1Input.C1NumericEdit();
            this.txt_empleado_nombre = new C1.Win.C1Input.C1TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_tiponota = new C1.Win.C1Input.C1TextBox();
            this.txt_tiponota_desc = new C1.Win.C1Input.C1TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_vencimiento = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_anulada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vencimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabStop = false;
            this.label1.Text = "Documento:";
            // 
            // txt_tipotrans
            // 
            this.txt_tipotrans.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipotrans.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipotrans.Enabled = false;
            this.txt_tipotrans.Location = new System.Drawing.Point(85, 10);
            this.txt_tipotrans.Name = "txt_tipotrans";
            this.txt_tipotrans.Size = new System.Drawing.Size(40, 20);
            this.txt_tipotrans.TabIndex = 0;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.CustomFormat = "00";
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Location = new System.Drawing.Point(130, 10);
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.Size = new System.Drawing.Size(35, 20);
            this.txt_sucursal.TabIndex = 1;
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Location = new System.Drawing.Point(170, 10);
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.Size = new System.Drawing.Size(150, 20);
            this.txt_sucursal_desc.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(330, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabStop = false;
            this.label2.Text = "Número:";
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
            this.txt_numero.Location = new System.Drawing.Point(385, 10);
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.Size = new System.Drawing.Size(80, 20);
            this.txt_numero.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(480, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 20);
            this.label3.TabStop = false;
            this.label3.Text = "Fecha:";
            // 
            // txt_fecha
            // 
            this.txt_fecha.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.Enabled = false;
            this.txt_fecha.Location = new System.Drawing.Point(530, 10);
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 4;
            // 
            // label_anulada
            // 
            this.label_anulada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_anulada.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label_anulada.ForeColor = System.Drawing.Color.Red;
            this.label_anulada.Visible = false;
            this.label_anulada.Location = new System.Drawing.Point(630, 8);
            this.label_anulada.Name = "label_anulada";
            this.label_anulada.Size = new System.Drawing.Size(110, 24);
            this.label_anulada.TabStop = false;
            this.label_anulada.Text = "ANULADA";
            // 
            // label4
            // 
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(10, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.TabStop = false;
            this.label4.Text = "Empleado:";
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
            this.txt_empleado.Location = new System.Drawing.Point(85, 36);
            this.txt_empleado.Name = "txt_empleado";
            this.txt_empleado.Size = new System.Drawing.Size(80, 20);
            this.txt_empleado.TabIndex = 5;
            // 
            // txt_empleado_nombre
            // 
            this.txt_empleado_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_empleado_nombre.Enabled = false;
            this.txt_empleado_nombre.Location = new System.Drawing.Point(170, 36);
            this.txt_empleado_nombre.Name = "txt_empleado_nombre";
            this.txt_empleado_nombre.Size = new System.Drawing.Size(450, 20);
            this.txt_empleado_nombre.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(10, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.TabStop = false;
            this.label5.Text = "Tipo:";
            // 
            // txt_tiponota
            // 
            this.txt_tiponota.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tiponota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tiponota.Enabled = false;
            this.txt_tiponota.Location = new System.Drawing.Point(85, 62);
            this.txt_tiponota.Name = "txt_tiponota";
            this.txt_tiponota.Size = new System.Drawing.Size(50, 20);
            this.txt_tiponota.TabIndex = 7;
            // 
            // txt_tiponota_desc
            // 
            this.txt_tiponota_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tiponota_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tiponota_desc.Enabled = false;
            this.txt_tiponota_desc.Location = new System.Drawing.Point(140, 62);
            this.txt_tiponota_desc.Name = "txt_tiponota_desc";
            this.txt_tiponota_desc.Size = new System.Drawing.Size(250, 20);
            this.txt_tiponota_desc.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(400, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 20);
            this.label6.TabStop = false;
            this.label6.Text = "Cuenta:";
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.Enabled = false;
            this.txt_cuenta.Location = new System.Drawing.Point(455, 62);
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.Size = new System.Drawing.Size(165, 20);
            this.txt_cuenta.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Location = new System.Drawing.Point(10, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 20);
            this.label7.TabStop = false;
            this.label7.Text = "Concepto:";
            // 
            // txt_concepto
            // 
            this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_concepto.Enabled = false;
            this.txt_concepto.Location = new System.Drawing.Point(85, 88);
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.Size = new System.Drawing.Size(535, 20);
            this.txt_concepto.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Location = new System.Drawing.Point(10, 114);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 20);
            this.label8.TabStop = false;
            this.label8.Text = "Valor:";
            // 
            // txt_valor
            // 
            this.txt_valor.CustomFormat = "##,###,##0.00";
            this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.NullText = "0";
            this.txt_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor.Enabled = false;
            this.txt_valor.Location = new System.Drawing.Point(85, 114);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.Size = new System.Drawing.Size(100, 20);
            this.txt_valor.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(200, 114);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 20);
            this.label9.TabStop = false;
            this.label9.Text = "Vencimiento:";
            // 
            // txt_vencimiento
            // 
            this.txt_vencimiento.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vencimiento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_vencimiento.Enabled = false;
            this.txt_vencimiento.Location = new System.Drawing.Point(285, 114);
            this.txt_vencimiento.Name = "txt_vencimiento";
            this.txt_vencimiento.Size = new System.Drawing.Size(335, 20);
            this.txt_vencimiento.TabIndex = 12;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(690, 60);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(45, 40);
            this.loadcircle.TabStop = false;
            // 
            // grid_detalle
            // 
            this.grid_detalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_detalle.AllowEditing = false;
            this.grid_detalle.ColumnInfo = "8,1,1,1,0,95,Columns:0{Width:14;}\t1{Name:\"tipo\";Caption:\"Tipo\";DataType:System.String;Width:45;}\t2{Name:\"suc\";Caption:\"Suc.\";DataType:System.Int32;Width:40;}\t3{Name:\"numerosam\";Caption:\"Número\";DataType:System.Int64;Width:80;}\t4{Name:\"linea\";Caption:\"Línea\";DataType:System.Int32;Width:45;}\t5{Name:\"fechadoc\";Caption:\"Fecha\";DataType:System.DateTime;Width:80;}\t6{Name:\"valordoc\";Caption:\"Valor doc.\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:90;}\t7{Name:\"apagar\";Caption:\"Aplicado\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:90;}";
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_detalle.Location = new System.Drawing.Point(5, 145);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Size = new System.Drawing.Size(735, 140);
            this.grid_detalle.TabIndex = 13;
            // 
            // grid_pagos
            // 
            this.grid_pagos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_pagos.AllowEditing = false;
            this.grid_pagos.ColumnInfo = "7,1,1,1,0,95,Columns:0{Width:14;}\t1{Name:\"tipo\";Caption:\"Tipo\";DataType:System.String;Width:45;}\t2{Name:\"tipodesc\";Caption:\"Descripción\";DataType:System.String;Width:150;}\t3{Name:\"cuenta\";Caption:\"Cuenta\";DataType:System.String;Width:110;}\t4{Name:\"cuentadesc\";Caption:\"Nombre de cuenta\";DataType:System.String;Width:200;}\t5{Name:\"anexo\";Caption:\"Anexo\";DataType:System.Int64;Width:70;}\t6{Name:\"valor\";Caption:\"Valor\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:90;}";
            this.grid_pagos.Rows.DefaultSize = 19;
            this.grid_pagos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_pagos.Location = new System.Drawing.Point(5, 290);
            this.grid_pagos.Name = "grid_pagos";
            this.grid_pagos.Size = new System.Drawing.Size(735, 120);
            this.grid_pagos.TabIndex = 14;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cerrar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cerrar.ShortCut = "ESC";
            this.cmd_cerrar.Location = new System.Drawing.Point(640, 415);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cerrar.TabIndex = 15;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += this.cmd_cerrar_Click;
            // 
            // rol_trans_nds_ver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 452);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.grid_pagos);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_vencimiento);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_valor);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_cuenta);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_tiponota_desc);
            this.Controls.Add(this.txt_tiponota);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_empleado_nombre);
            this.Controls.Add(this.txt_empleado);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_anulada);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.txt_tipotrans);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "rol_trans_nds_ver";
            this.Text = "Nómina: Nota de Débito";
            this.Load += this.form_Load;
            this.FormClosed += this.form_FormClosed;
            this.KeyDown += this.form_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_anulada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vencimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_tipotrans;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1Label label_anulada;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1Input.C1NumericEdit txt_empleado;
        internal C1.Win.C1Input.C1TextBox txt_empleado_nombre;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_tiponota;
        internal C1.Win.C1Input.C1TextBox txt_tiponota_desc;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        internal System.Windows.Forms.Label label7;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label label8;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal System.Windows.Forms.Label label9;
        internal C1.Win.C1Input.C1TextBox txt_vencimiento;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;
        internal tormerix.sam_button cmd_cerrar;
    }
}
