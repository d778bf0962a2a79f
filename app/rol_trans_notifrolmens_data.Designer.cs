// Designer code of rol_trans_notifrolmens_data, written for this screen from the code that uses it.
namespace sam3_api
{
    partial class rol_trans_notifrolmens_data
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
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal_nombre = new C1.Win.C1Input.C1TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_periodo = new C1.Win.C1Input.C1TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_empleado = new C1.Win.C1Input.C1NumericEdit();
            this.txt_empleado_nombre = new C1.Win.C1Input.C1TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_email = new C1.Win.C1Input.C1TextBox();
            this.chk_notificado = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_mensaje = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mensaje)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabStop = false;
            this.label1.Text = "Sucursal:";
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
            this.txt_sucursal.Location = new System.Drawing.Point(85, 10);
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.Size = new System.Drawing.Size(35, 20);
            this.txt_sucursal.TabIndex = 0;
            // 
            // txt_sucursal_nombre
            // 
            this.txt_sucursal_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_nombre.Enabled = false;
            this.txt_sucursal_nombre.Location = new System.Drawing.Point(125, 10);
            this.txt_sucursal_nombre.Name = "txt_sucursal_nombre";
            this.txt_sucursal_nombre.Size = new System.Drawing.Size(200, 20);
            this.txt_sucursal_nombre.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(335, 10);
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
            this.txt_numero.Location = new System.Drawing.Point(390, 10);
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.Size = new System.Drawing.Size(80, 20);
            this.txt_numero.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(10, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabStop = false;
            this.label3.Text = "Periodo:";
            // 
            // txt_periodo
            // 
            this.txt_periodo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_periodo.Enabled = false;
            this.txt_periodo.Location = new System.Drawing.Point(85, 36);
            this.txt_periodo.Name = "txt_periodo";
            this.txt_periodo.Size = new System.Drawing.Size(240, 20);
            this.txt_periodo.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(10, 62);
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
            this.txt_empleado.Location = new System.Drawing.Point(85, 62);
            this.txt_empleado.Name = "txt_empleado";
            this.txt_empleado.Size = new System.Drawing.Size(80, 20);
            this.txt_empleado.TabIndex = 4;
            // 
            // txt_empleado_nombre
            // 
            this.txt_empleado_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_empleado_nombre.Enabled = false;
            this.txt_empleado_nombre.Location = new System.Drawing.Point(170, 62);
            this.txt_empleado_nombre.Name = "txt_empleado_nombre";
            this.txt_empleado_nombre.Size = new System.Drawing.Size(300, 20);
            this.txt_empleado_nombre.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(10, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.TabStop = false;
            this.label5.Text = "Correo:";
            // 
            // txt_email
            // 
            this.txt_email.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_email.MaxLength = 120;
            this.txt_email.Location = new System.Drawing.Point(85, 88);
            this.txt_email.Name = "txt_email";
            this.txt_email.Size = new System.Drawing.Size(385, 20);
            this.txt_email.TabIndex = 6;
            this.txt_email.KeyDown += this.EventoSimple_KeyDown;
            // 
            // chk_notificado
            // 
            this.chk_notificado.Location = new System.Drawing.Point(85, 114);
            this.chk_notificado.Name = "chk_notificado";
            this.chk_notificado.Size = new System.Drawing.Size(150, 20);
            this.chk_notificado.TabIndex = 7;
            this.chk_notificado.Text = "Notificado";
            // 
            // label6
            // 
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(10, 140);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 20);
            this.label6.TabStop = false;
            this.label6.Text = "Mensaje:";
            // 
            // txt_mensaje
            // 
            this.txt_mensaje.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_mensaje.Enabled = false;
            this.txt_mensaje.Location = new System.Drawing.Point(85, 140);
            this.txt_mensaje.Name = "txt_mensaje";
            this.txt_mensaje.Size = new System.Drawing.Size(385, 20);
            this.txt_mensaje.TabIndex = 8;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(425, 30);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(45, 40);
            this.loadcircle.TabStop = false;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.Location = new System.Drawing.Point(265, 170);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(100, 32);
            this.cmd_grabar.TabIndex = 9;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += this.cmd_grabar_Click;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.Location = new System.Drawing.Point(370, 170);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.TabIndex = 10;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            // 
            // rol_trans_notifrolmens_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 210);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_mensaje);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.chk_notificado);
            this.Controls.Add(this.txt_email);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_empleado_nombre);
            this.Controls.Add(this.txt_empleado);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_periodo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_sucursal_nombre);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "rol_trans_notifrolmens_data";
            this.Text = "Nómina: Notificación de rol de pagos";
            this.Load += this.form_Load;
            this.FormClosed += this.form_FormClosed;
            this.KeyDown += this.form_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mensaje)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_nombre;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1TextBox txt_periodo;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1Input.C1NumericEdit txt_empleado;
        internal C1.Win.C1Input.C1TextBox txt_empleado_nombre;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_email;
        internal System.Windows.Forms.CheckBox chk_notificado;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1TextBox txt_mensaje;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
    }
}
