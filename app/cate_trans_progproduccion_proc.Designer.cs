// Designer code of cate_trans_progproduccion_proc, written for this screen from the code that uses it.
namespace sam3_api
{
    partial class cate_trans_progproduccion_proc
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
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_procesar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabStop = false;
            this.label1.Text = "Sucursal:";
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_sucursal.ColumnHeaders = false;
            this.combo_sucursal.Location = new System.Drawing.Point(95, 10);
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.Size = new System.Drawing.Size(200, 20);
            this.combo_sucursal.TabIndex = 0;
            this.combo_sucursal.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label2
            // 
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(10, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TabStop = false;
            this.label2.Text = "Cliente (0=todos):";
            // 
            // txt_cliente
            // 
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.NullText = "0";
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.Location = new System.Drawing.Point(95, 36);
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.Size = new System.Drawing.Size(80, 20);
            this.txt_cliente.TabIndex = 1;
            this.txt_cliente.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label3
            // 
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(10, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.TabStop = false;
            this.label3.Text = "Desde:";
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha1.Location = new System.Drawing.Point(95, 62);
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha1.TabIndex = 2;
            this.txt_fecha1.KeyDown += this.EventoSimple_KeyDown;
            // 
            // label4
            // 
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(195, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 20);
            this.label4.TabStop = false;
            this.label4.Text = "Hasta:";
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha2.Location = new System.Drawing.Point(245, 62);
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha2.TabIndex = 3;
            this.txt_fecha2.KeyDown += this.EventoSimple_KeyDown;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(300, 5);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(45, 40);
            this.loadcircle.TabStop = false;
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.procesar;
            this.cmd_procesar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_procesar.Location = new System.Drawing.Point(140, 95);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.Size = new System.Drawing.Size(100, 32);
            this.cmd_procesar.TabIndex = 4;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.Click += this.cmd_procesar_Click;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.Location = new System.Drawing.Point(245, 95);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            // 
            // cate_trans_progproduccion_proc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 135);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "cate_trans_progproduccion_proc";
            this.Text = "Catering: Procesar programación de producción";
            this.Load += this.form_Load;
            this.FormClosed += this.form_FormClosed;
            this.KeyDown += this.form_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_procesar;
        internal tormerix.sam_button cmd_cancelar;
    }
}
