namespace sam3_api
{
    partial class fact_trans_puntovta_authcode
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_puntovta_authcode));
            this.Label10 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_aceptar = new tormerix.sam_button();
            this.txt_codigo = new C1.Win.C1Input.C1TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmd_solicitar = new tormerix.sam_button();
            this.cmd_revisar = new tormerix.sam_button();
            this.label_aprobacion2 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_aprobacion1 = new System.Windows.Forms.Label();
            this.label_ultrespuesta = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
            this.SuspendLayout();
            // 
            // Label10
            // 
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.Location = new System.Drawing.Point(60, 5);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(383, 17);
            this.Label10.TabIndex = 230;
            this.Label10.Text = "Ingrese código de autorización";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(286, 92);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(84, 32);
            this.cmd_cancelar.TabIndex = 2;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_aceptar
            // 
            this.cmd_aceptar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_aceptar.FlatAppearance.BorderSize = 0;
            this.cmd_aceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_aceptar.Image = null;
            this.cmd_aceptar.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_aceptar.Location = new System.Drawing.Point(129, 92);
            this.cmd_aceptar.Name = "cmd_aceptar";
            this.cmd_aceptar.ShortCut = "ENTER";
            this.cmd_aceptar.Size = new System.Drawing.Size(84, 32);
            this.cmd_aceptar.TabIndex = 1;
            this.cmd_aceptar.Text = "Aceptar";
            this.cmd_aceptar.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // txt_codigo
            // 
            this.txt_codigo.AcceptsEscape = false;
            this.txt_codigo.AutoSize = false;
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.DateTimeInput = false;
            this.txt_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codigo.Location = new System.Drawing.Point(181, 51);
            this.txt_codigo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_codigo.MaxLength = 10;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.NumericInput = false;
            this.txt_codigo.PasswordChar = '+';
            this.txt_codigo.Size = new System.Drawing.Size(135, 22);
            this.txt_codigo.TabIndex = 0;
            this.txt_codigo.Tag = null;
            this.txt_codigo.TextDetached = true;
            this.txt_codigo.WordWrap = false;
            this.txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(61, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(383, 17);
            this.label1.TabIndex = 232;
            this.label1.Text = "para registrar la factura";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmd_solicitar
            // 
            this.cmd_solicitar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_solicitar.FlatAppearance.BorderSize = 0;
            this.cmd_solicitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_solicitar.Image = null;
            this.cmd_solicitar.ImageIcon = tormerix.SamIcon.mail;
            this.cmd_solicitar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_solicitar.Location = new System.Drawing.Point(11, 172);
            this.cmd_solicitar.Name = "cmd_solicitar";
            this.cmd_solicitar.Size = new System.Drawing.Size(231, 26);
            this.cmd_solicitar.TabIndex = 233;
            this.cmd_solicitar.TabStop = false;
            this.cmd_solicitar.Text = "[F9] Solicitar aprobación a un admin";
            this.cmd_solicitar.Click += new System.EventHandler(this.cmd_solicitar_Click);
            // 
            // cmd_revisar
            // 
            this.cmd_revisar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_revisar.Enabled = false;
            this.cmd_revisar.FlatAppearance.BorderSize = 0;
            this.cmd_revisar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_revisar.Image = null;
            this.cmd_revisar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_revisar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_revisar.Location = new System.Drawing.Point(260, 172);
            this.cmd_revisar.Name = "cmd_revisar";
            this.cmd_revisar.Size = new System.Drawing.Size(231, 26);
            this.cmd_revisar.TabIndex = 234;
            this.cmd_revisar.TabStop = false;
            this.cmd_revisar.Text = "[F10] Revisar aprobación de admin";
            this.cmd_revisar.Click += new System.EventHandler(this.cmd_revisar_Click);
            // 
            // label_aprobacion2
            // 
            this.label_aprobacion2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_aprobacion2.Location = new System.Drawing.Point(60, 232);
            this.label_aprobacion2.Name = "label_aprobacion2";
            this.label_aprobacion2.Size = new System.Drawing.Size(383, 17);
            this.label_aprobacion2.TabIndex = 235;
            this.label_aprobacion2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_aprobacion2.Visible = false;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.Color.FromArgb(234, 253, 234);
            this.loadcircle.Location = new System.Drawing.Point(427, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(75, 62);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 486;
            this.loadcircle.Visible = true;
            // 
            // label_aprobacion1
            // 
            this.label_aprobacion1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_aprobacion1.Location = new System.Drawing.Point(63, 211);
            this.label_aprobacion1.Name = "label_aprobacion1";
            this.label_aprobacion1.Size = new System.Drawing.Size(383, 20);
            this.label_aprobacion1.TabIndex = 487;
            this.label_aprobacion1.Text = "Solicitud realizada, con ID# ";
            this.label_aprobacion1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_aprobacion1.Visible = false;
            // 
            // label_ultrespuesta
            // 
            this.label_ultrespuesta.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ultrespuesta.ForeColor = System.Drawing.Color.Maroon;
            this.label_ultrespuesta.Location = new System.Drawing.Point(64, 255);
            this.label_ultrespuesta.Name = "label_ultrespuesta";
            this.label_ultrespuesta.Size = new System.Drawing.Size(383, 22);
            this.label_ultrespuesta.TabIndex = 488;
            this.label_ultrespuesta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_ultrespuesta.Visible = false;
            // 
            // fact_trans_puntovta_authcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 253, 234);
            this.ClientSize = new System.Drawing.Size(502, 286);
            this.Controls.Add(this.label_ultrespuesta);
            this.Controls.Add(this.label_aprobacion1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_aprobacion2);
            this.Controls.Add(this.cmd_revisar);
            this.Controls.Add(this.cmd_solicitar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_codigo);
            this.Controls.Add(this.cmd_aceptar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.Label10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_puntovta_authcode";
            this.ShowInTaskbar = false;
            this.Text = "Autorización";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_pagos_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_pagos_Load);
            this.Shown += new System.EventHandler(this.fact_trans_facturas_pagos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_trans_puntovta_authcode_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label Label10;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_aceptar;
        internal C1.Win.C1Input.C1TextBox txt_codigo;
        internal System.Windows.Forms.Label label1;
        private tormerix.sam_button cmd_solicitar;
        private tormerix.sam_button cmd_revisar;
        internal System.Windows.Forms.Label label_aprobacion2;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label label_aprobacion1;
        internal System.Windows.Forms.Label label_ultrespuesta;
    }
}
