// Designer code of rol_trans_jornales_feriados, written for this screen from the code that uses it.
namespace sam3_api
{
    partial class rol_trans_jornales_feriados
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
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_agregar = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 20);
            this.label1.TabStop = false;
            this.label1.Text = "Desde:";
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha1.Enabled = false;
            this.txt_fecha1.Location = new System.Drawing.Point(65, 10);
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(170, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabStop = false;
            this.label2.Text = "Hasta:";
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha2.Enabled = false;
            this.txt_fecha2.Location = new System.Drawing.Point(225, 10);
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha2.TabIndex = 1;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(420, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(45, 40);
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AllowEditing = true;
            this.grid_lista.ColumnInfo = "3,1,1,1,0,95,Columns:0{Width:14;}\t1{Name:\"feri_fecha\";Caption:\"Fecha\";DataType:System.DateTime;Width:90;}\t2{Name:\"feri_descripcion\";Caption:\"Descripción\";DataType:System.String;Width:330;}";
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_lista.Location = new System.Drawing.Point(5, 45);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Size = new System.Drawing.Size(460, 230);
            this.grid_lista.TabIndex = 2;
            // 
            // cmd_agregar
            // 
            this.cmd_agregar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_agregar.ImageIcon = tormerix.SamIcon.add;
            this.cmd_agregar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_agregar.Location = new System.Drawing.Point(5, 282);
            this.cmd_agregar.Name = "cmd_agregar";
            this.cmd_agregar.Size = new System.Drawing.Size(100, 32);
            this.cmd_agregar.TabIndex = 3;
            this.cmd_agregar.Text = "Agregar";
            this.cmd_agregar.Click += this.cmd_agregar_Click;
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.minus;
            this.cmd_eliminar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_eliminar.Location = new System.Drawing.Point(110, 282);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(100, 32);
            this.cmd_eliminar.TabIndex = 4;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += this.cmd_eliminar_Click;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_grabar.Location = new System.Drawing.Point(260, 282);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(100, 32);
            this.cmd_grabar.TabIndex = 5;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += this.cmd_grabar_Click;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.Location = new System.Drawing.Point(365, 282);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.TabIndex = 6;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            // 
            // rol_trans_jornales_feriados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 320);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.cmd_agregar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "rol_trans_jornales_feriados";
            this.Text = "Nómina: Feriados";
            this.Load += this.form_Load;
            this.Shown += this.form_Shown;
            this.FormClosed += this.form_FormClosed;
            this.KeyDown += this.form_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_agregar;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
    }
}
