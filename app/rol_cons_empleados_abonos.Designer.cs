// Designer code of rol_cons_empleados_abonos, written for this screen from the code that uses it.
namespace sam3_api
{
    partial class rol_cons_empleados_abonos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_referencia = new C1.Win.C1Input.C1TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.Label19 = new System.Windows.Forms.Label();
            this.txt_abonos = new C1.Win.C1Input.C1NumericEdit();
            this.label_saldo = new System.Windows.Forms.Label();
            this.txt_saldo = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_referencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label1.Location = new System.Drawing.Point(10, 10);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(30, 20);
            this.Label1.TabStop = false;
            this.Label1.Text = "ID:";
            // 
            // txt_numero
            // 
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_numero.Enabled = false;
            this.txt_numero.Location = new System.Drawing.Point(45, 10);
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.Size = new System.Drawing.Size(200, 20);
            this.txt_numero.TabIndex = 0;
            // 
            // Label2
            // 
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label2.Location = new System.Drawing.Point(255, 10);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(30, 20);
            this.Label2.TabStop = false;
            this.Label2.Text = "Ref:";
            // 
            // txt_referencia
            // 
            this.txt_referencia.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_referencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_referencia.Enabled = false;
            this.txt_referencia.Location = new System.Drawing.Point(290, 10);
            this.txt_referencia.Name = "txt_referencia";
            this.txt_referencia.Size = new System.Drawing.Size(200, 20);
            this.txt_referencia.TabIndex = 1;
            // 
            // Label7
            // 
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label7.Location = new System.Drawing.Point(500, 10);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(45, 20);
            this.Label7.TabStop = false;
            this.Label7.Text = "Fecha:";
            // 
            // txt_fecha
            // 
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fecha.Enabled = false;
            this.txt_fecha.Location = new System.Drawing.Point(550, 10);
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(80, 20);
            this.txt_fecha.TabIndex = 2;
            // 
            // Label3
            // 
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label3.Location = new System.Drawing.Point(10, 36);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(45, 20);
            this.Label3.TabStop = false;
            this.Label3.Text = "Valor:";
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
            this.txt_valor.Location = new System.Drawing.Point(60, 36);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.Size = new System.Drawing.Size(90, 20);
            this.txt_valor.TabIndex = 3;
            // 
            // Label19
            // 
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label19.Location = new System.Drawing.Point(165, 36);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(50, 20);
            this.Label19.TabStop = false;
            this.Label19.Text = "Abonos:";
            // 
            // txt_abonos
            // 
            this.txt_abonos.CustomFormat = "##,###,##0.00";
            this.txt_abonos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.NullText = "0";
            this.txt_abonos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_abonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_abonos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_abonos.Enabled = false;
            this.txt_abonos.Location = new System.Drawing.Point(220, 36);
            this.txt_abonos.Name = "txt_abonos";
            this.txt_abonos.Size = new System.Drawing.Size(90, 20);
            this.txt_abonos.TabIndex = 4;
            // 
            // label_saldo
            // 
            this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_saldo.Location = new System.Drawing.Point(325, 36);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new System.Drawing.Size(45, 20);
            this.label_saldo.TabStop = false;
            this.label_saldo.Text = "Saldo:";
            // 
            // txt_saldo
            // 
            this.txt_saldo.CustomFormat = "##,###,##0.00";
            this.txt_saldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.NullText = "0";
            this.txt_saldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_saldo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldo.Enabled = false;
            this.txt_saldo.Location = new System.Drawing.Point(375, 36);
            this.txt_saldo.Name = "txt_saldo";
            this.txt_saldo.Size = new System.Drawing.Size(90, 20);
            this.txt_saldo.TabIndex = 5;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(690, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(45, 40);
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.ColumnInfo = "7,1,1,1,0,95,Columns:0{Width:14;}\t1{Name:\"rkard_doc_tipo\";Caption:\"Tipo\";DataType:System.String;Width:45;}\t2{Name:\"rkard_doc_suc\";Caption:\"Suc.\";DataType:System.Int32;Width:40;}\t3{Name:\"rkard_doc_num\";Caption:\"Número\";DataType:System.Int64;Width:80;}\t4{Name:\"rkard_fecha\";Caption:\"Fecha\";DataType:System.DateTime;Width:80;}\t5{Name:\"rkard_concepto\";Caption:\"Concepto\";DataType:System.String;Width:300;}\t6{Name:\"rkard_haber\";Caption:\"Abono\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:90;}";
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Location = new System.Drawing.Point(5, 65);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Size = new System.Drawing.Size(735, 200);
            this.grid_lista.TabIndex = 6;
            this.grid_lista.KeyDown += this.grid_lista_KeyDown;
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(5, 270);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(110, 32);
            this.cmd_consultar.TabIndex = 7;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += this.cmd_consultar_Click;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cerrar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cerrar.ShortCut = "ESC";
            this.cmd_cerrar.Location = new System.Drawing.Point(640, 270);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cerrar.TabIndex = 8;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += this.cmd_cerrar_Click;
            // 
            // rol_cons_empleados_abonos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 306);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_saldo);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.txt_abonos);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.txt_valor);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.txt_referencia);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.Label1);
            this.KeyPreview = true;
            this.Name = "rol_cons_empleados_abonos";
            this.Text = "Nómina: Abonos realizados a documentos";
            this.Load += this.form_Load;
            this.FormClosed += this.form_FormClosed;
            this.KeyDown += this.form_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_referencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1TextBox txt_numero;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1Input.C1TextBox txt_referencia;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1TextBox txt_fecha;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal System.Windows.Forms.Label Label19;
        internal C1.Win.C1Input.C1NumericEdit txt_abonos;
        internal System.Windows.Forms.Label label_saldo;
        internal C1.Win.C1Input.C1NumericEdit txt_saldo;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_cerrar;
    }
}
