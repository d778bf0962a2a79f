// Designer code of rol_trans_jornales_vermarcs, written for this screen from the code that uses it.
namespace sam3_api
{
    partial class rol_trans_jornales_vermarcs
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
            this.txt_empleado = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_turno = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_turno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.TabStop = false;
            this.label1.Text = "Empleado:";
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
            this.txt_empleado.Location = new System.Drawing.Point(75, 10);
            this.txt_empleado.Name = "txt_empleado";
            this.txt_empleado.Size = new System.Drawing.Size(70, 20);
            this.txt_empleado.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(160, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 20);
            this.label2.TabStop = false;
            this.label2.Text = "Fecha:";
            // 
            // txt_fecha
            // 
            this.txt_fecha.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.Enabled = false;
            this.txt_fecha.Location = new System.Drawing.Point(210, 10);
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(315, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 20);
            this.label3.TabStop = false;
            this.label3.Text = "Turno:";
            // 
            // txt_turno
            // 
            this.txt_turno.CustomFormat = "0";
            this.txt_turno.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_turno.DisplayFormat.CustomFormat = "0";
            this.txt_turno.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_turno.NullText = "0";
            this.txt_turno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_turno.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_turno.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_turno.Enabled = false;
            this.txt_turno.Location = new System.Drawing.Point(365, 10);
            this.txt_turno.Name = "txt_turno";
            this.txt_turno.Size = new System.Drawing.Size(40, 20);
            this.txt_turno.TabIndex = 2;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(560, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(45, 40);
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.ColumnInfo = "7,1,1,1,0,95,Columns:0{Width:14;}\t1{Name:\"memj_fecha_t\";Caption:\"Fecha\";DataType:System.DateTime;Width:80;}\t2{Name:\"memj_hora\";Caption:\"Hora\";DataType:System.String;Width:70;}\t3{Name:\"memj_tipo\";Caption:\"Tipo\";DataType:System.String;Width:60;}\t4{Name:\"memj_marcest\";Caption:\"Estado\";DataType:System.String;Width:80;}\t5{Name:\"memj_reloj\";Caption:\"Reloj\";DataType:System.Int32;Width:50;}\t6{Name:\"memj_observacion\";Caption:\"Observación\";DataType:System.String;Width:230;}";
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Location = new System.Drawing.Point(5, 45);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Size = new System.Drawing.Size(600, 230);
            this.grid_lista.TabIndex = 3;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cerrar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cerrar.ShortCut = "ESC";
            this.cmd_cerrar.Location = new System.Drawing.Point(505, 282);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cerrar.TabIndex = 4;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += this.cmd_cerrar_Click;
            // 
            // rol_trans_jornales_vermarcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 320);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_turno);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_empleado);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "rol_trans_jornales_vermarcs";
            this.Text = "Nómina: Marcaciones del jornal";
            this.Load += this.form_Load;
            this.Shown += this.form_Shown;
            this.FormClosed += this.form_FormClosed;
            this.KeyDown += this.form_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_turno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1NumericEdit txt_empleado;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1NumericEdit txt_turno;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_cerrar;
    }
}
