namespace sam3_api
{
    partial class efact_mant_firma
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_archivo = new C1.Win.C1Input.C1TextBox();
            this.cmd_archivo = new System.Windows.Forms.Button();
            this.txt_clave = new C1.Win.C1Input.C1TextBox();
            this.txt_certificado = new C1.Win.C1Input.C1TextBox();
            this.txt_emision = new C1.Win.C1Input.C1TextBox();
            this.txt_expiracion = new C1.Win.C1Input.C1TextBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(10, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.Text = "Archivo (.p12):";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_archivo
            // 
            this.txt_archivo.Location = new System.Drawing.Point(134, 11);
            this.txt_archivo.Name = "txt_archivo";
            this.txt_archivo.ReadOnly = true;
            this.txt_archivo.Size = new System.Drawing.Size(290, 20);
            this.txt_archivo.TabStop = false;
            // 
            // cmd_archivo
            // 
            this.cmd_archivo.Location = new System.Drawing.Point(428, 10);
            this.cmd_archivo.Name = "cmd_archivo";
            this.cmd_archivo.Size = new System.Drawing.Size(30, 22);
            this.cmd_archivo.TabIndex = 0;
            this.cmd_archivo.Text = "...";
            this.cmd_archivo.Click += new System.EventHandler(this.cmd_archivo_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(10, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.Text = "Clave de la firma:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_clave
            // 
            this.txt_clave.Location = new System.Drawing.Point(134, 35);
            this.txt_clave.MaxLength = 100;
            this.txt_clave.Name = "txt_clave";
            this.txt_clave.PasswordChar = '*';
            this.txt_clave.Size = new System.Drawing.Size(180, 20);
            this.txt_clave.TabIndex = 1;
            this.txt_clave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(10, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 20);
            this.label3.Text = "Certificado:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_certificado
            // 
            this.txt_certificado.Location = new System.Drawing.Point(134, 67);
            this.txt_certificado.Name = "txt_certificado";
            this.txt_certificado.ReadOnly = true;
            this.txt_certificado.Size = new System.Drawing.Size(324, 20);
            this.txt_certificado.TabStop = false;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(10, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 20);
            this.label4.Text = "Emisión:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_emision
            // 
            this.txt_emision.Location = new System.Drawing.Point(134, 91);
            this.txt_emision.Name = "txt_emision";
            this.txt_emision.ReadOnly = true;
            this.txt_emision.Size = new System.Drawing.Size(120, 20);
            this.txt_emision.TabStop = false;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(10, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 20);
            this.label5.Text = "Expiración:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_expiracion
            // 
            this.txt_expiracion.Location = new System.Drawing.Point(134, 115);
            this.txt_expiracion.Name = "txt_expiracion";
            this.txt_expiracion.ReadOnly = true;
            this.txt_expiracion.Size = new System.Drawing.Size(120, 20);
            this.txt_expiracion.TabStop = false;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(262, 148);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(96, 32);
            this.cmd_grabar.TabIndex = 2;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(362, 148);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(96, 32);
            this.cmd_cancelar.TabIndex = 3;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // efact_mant_firma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 190);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_archivo);
            this.Controls.Add(this.cmd_archivo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_clave);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_certificado);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_emision);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_expiracion);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "efact_mant_firma";
            this.Text = "Firma electrónica";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.efact_mant_firma_FormClosed);
            this.Load += new System.EventHandler(this.efact_mant_firma_Load);
            this.Shown += new System.EventHandler(this.efact_mant_firma_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.efact_mant_firma_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_archivo;
        internal System.Windows.Forms.Button cmd_archivo;
        internal C1.Win.C1Input.C1TextBox txt_clave;
        internal C1.Win.C1Input.C1TextBox txt_certificado;
        internal C1.Win.C1Input.C1TextBox txt_emision;
        internal C1.Win.C1Input.C1TextBox txt_expiracion;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
    }
}
