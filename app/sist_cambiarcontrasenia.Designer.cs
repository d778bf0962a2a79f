namespace sam3_api
{
    partial class sist_cambiarcontrasenia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_cambiarcontrasenia));
            this.txt_claverepetir = new C1.Win.C1Input.C1TextBox();
            this.C1Label2 = new C1.Win.C1Input.C1Label();
            this.txt_clavenueva = new C1.Win.C1Input.C1TextBox();
            this.C1Label1 = new C1.Win.C1Input.C1Label();
            this.txt_claveactual = new C1.Win.C1Input.C1TextBox();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.c1Label3 = new C1.Win.C1Input.C1Label();
            this.label_password = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_claverepetir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clavenueva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_claveactual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label3)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_claverepetir
            // 
            this.txt_claverepetir.AcceptsEscape = false;
            this.txt_claverepetir.AutoSize = false;
            this.txt_claverepetir.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_claverepetir.DateTimeInput = false;
            this.txt_claverepetir.Location = new System.Drawing.Point(212, 94);
            this.txt_claverepetir.Margin = new System.Windows.Forms.Padding(1);
            this.txt_claverepetir.MaxLength = 15;
            this.txt_claverepetir.Name = "txt_claverepetir";
            this.txt_claverepetir.NumericInput = false;
            this.txt_claverepetir.PasswordChar = '*';
            this.txt_claverepetir.Size = new System.Drawing.Size(147, 20);
            this.txt_claverepetir.TabIndex = 2;
            this.txt_claverepetir.Tag = null;
            this.txt_claverepetir.TextDetached = true;
            this.txt_claverepetir.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_claverepetir.WordWrap = false;
            this.txt_claverepetir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_claverepetir_KeyDown);
            // 
            // C1Label2
            // 
            this.C1Label2.BackColor = System.Drawing.SystemColors.Control;
            this.C1Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label2.Location = new System.Drawing.Point(68, 94);
            this.C1Label2.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label2.Name = "C1Label2";
            this.C1Label2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.C1Label2.Size = new System.Drawing.Size(141, 20);
            this.C1Label2.TabIndex = 25;
            this.C1Label2.Tag = null;
            this.C1Label2.Text = "Repetir contraseña";
            this.C1Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.C1Label2.TextDetached = true;
            // 
            // txt_clavenueva
            // 
            this.txt_clavenueva.AcceptsEscape = false;
            this.txt_clavenueva.AutoSize = false;
            this.txt_clavenueva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_clavenueva.DateTimeInput = false;
            this.txt_clavenueva.Location = new System.Drawing.Point(212, 70);
            this.txt_clavenueva.Margin = new System.Windows.Forms.Padding(1);
            this.txt_clavenueva.MaxLength = 15;
            this.txt_clavenueva.Name = "txt_clavenueva";
            this.txt_clavenueva.NumericInput = false;
            this.txt_clavenueva.PasswordChar = '*';
            this.txt_clavenueva.Size = new System.Drawing.Size(147, 20);
            this.txt_clavenueva.TabIndex = 1;
            this.txt_clavenueva.Tag = null;
            this.txt_clavenueva.TextDetached = true;
            this.txt_clavenueva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_clavenueva.WordWrap = false;
            this.txt_clavenueva.TextChanged += new System.EventHandler(this.txt_clavenueva_TextChanged);
            this.txt_clavenueva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_clavenueva_KeyDown);
            // 
            // C1Label1
            // 
            this.C1Label1.BackColor = System.Drawing.SystemColors.Control;
            this.C1Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label1.Location = new System.Drawing.Point(68, 70);
            this.C1Label1.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label1.Name = "C1Label1";
            this.C1Label1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.C1Label1.Size = new System.Drawing.Size(141, 20);
            this.C1Label1.TabIndex = 24;
            this.C1Label1.Tag = null;
            this.C1Label1.Text = "Contraseña nueva";
            this.C1Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.C1Label1.TextDetached = true;
            // 
            // txt_claveactual
            // 
            this.txt_claveactual.AcceptsEscape = false;
            this.txt_claveactual.AutoSize = false;
            this.txt_claveactual.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_claveactual.DateTimeInput = false;
            this.txt_claveactual.Location = new System.Drawing.Point(212, 38);
            this.txt_claveactual.Margin = new System.Windows.Forms.Padding(1);
            this.txt_claveactual.MaxLength = 15;
            this.txt_claveactual.Name = "txt_claveactual";
            this.txt_claveactual.NumericInput = false;
            this.txt_claveactual.PasswordChar = '*';
            this.txt_claveactual.Size = new System.Drawing.Size(147, 20);
            this.txt_claveactual.TabIndex = 0;
            this.txt_claveactual.Tag = null;
            this.txt_claveactual.TextDetached = true;
            this.txt_claveactual.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_claveactual.WordWrap = false;
            this.txt_claveactual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_claveactual_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BackColor = System.Drawing.SystemColors.Control;
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label13.Location = new System.Drawing.Point(68, 38);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.C1Label13.Size = new System.Drawing.Size(141, 20);
            this.C1Label13.TabIndex = 19;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = "Contraseña actual/temporal";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.C1Label13.TextDetached = true;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(82, 156);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(86, 32);
            this.cmd_grabar.TabIndex = 3;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(260, 156);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(86, 32);
            this.cmd_cancelar.TabIndex = 4;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // c1Label3
            // 
            this.c1Label3.BackColor = System.Drawing.SystemColors.Control;
            this.c1Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.c1Label3.ForeColor = System.Drawing.Color.Gray;
            this.c1Label3.Location = new System.Drawing.Point(32, 0);
            this.c1Label3.Margin = new System.Windows.Forms.Padding(1);
            this.c1Label3.Name = "c1Label3";
            this.c1Label3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.c1Label3.Size = new System.Drawing.Size(380, 29);
            this.c1Label3.TabIndex = 26;
            this.c1Label3.Tag = null;
            this.c1Label3.Text = "La nueva contraseña debe tener al menos 7 caracteres, y no puede contener espacios o caracteres ocultos";
            this.c1Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.c1Label3.TextDetached = true;
            // 
            // label_password
            // 
            this.label_password.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.label_password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_password.Location = new System.Drawing.Point(212, 119);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(147, 20);
            this.label_password.TabIndex = 27;
            this.label_password.Text = "Contraseña no válida";
            this.label_password.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sist_cambiarcontrasenia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(432, 194);
            this.Controls.Add(this.label_password);
            this.Controls.Add(this.c1Label3);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_claverepetir);
            this.Controls.Add(this.C1Label2);
            this.Controls.Add(this.txt_clavenueva);
            this.Controls.Add(this.C1Label1);
            this.Controls.Add(this.txt_claveactual);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sist_cambiarcontrasenia";
            this.ShowInTaskbar = false;
            this.Text = "Cambiar contraseña de acceso";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_cambiarclave_FormClosed);
            this.Load += new System.EventHandler(this.sist_cambiarclave_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_cambiarclave_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_claverepetir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clavenueva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_claveactual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal C1.Win.C1Input.C1TextBox txt_claverepetir;
        internal C1.Win.C1Input.C1Label C1Label2;
        internal C1.Win.C1Input.C1TextBox txt_clavenueva;
        internal C1.Win.C1Input.C1Label C1Label1;
        internal C1.Win.C1Input.C1TextBox txt_claveactual;
        internal C1.Win.C1Input.C1Label C1Label13;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1Label c1Label3;
        private System.Windows.Forms.Label label_password;
    }
}
