namespace sam3_api
{
    partial class cxp_mant_proveedores_data
    {
        private System.ComponentModel.IContainer components = null;

        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1List.C1Combo combo_tipo;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        internal C1.Win.C1Input.C1TextBox txt_cheques;
        internal C1.Win.C1List.C1Combo combo_tdoc;
        internal C1.Win.C1Input.C1TextBox txt_documento;
        internal C1.Win.C1List.C1Combo combo_persona;
        internal C1.Win.C1List.C1Combo combo_parterel;
        internal C1.Win.C1Input.C1TextBox txt_pais;
        internal C1.Win.C1Input.C1TextBox txt_provincia;
        internal C1.Win.C1Input.C1TextBox txt_ciudad;
        internal C1.Win.C1Input.C1TextBox txt_direccion;
        internal C1.Win.C1Input.C1TextBox txt_telefonos;
        internal C1.Win.C1Input.C1TextBox txt_fax;
        internal C1.Win.C1Input.C1TextBox txt_email;
        internal C1.Win.C1Input.C1TextBox txt_webpage;
        internal C1.Win.C1Input.C1TextBox txt_gerente;
        internal C1.Win.C1Input.C1TextBox txt_contacto;
        internal C1.Win.C1Input.C1DateEdit txt_fechaing;
        internal System.Windows.Forms.Label label_estado;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.combo_tipo = new C1.Win.C1List.C1Combo();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cheques = new C1.Win.C1Input.C1TextBox();
            this.combo_tdoc = new C1.Win.C1List.C1Combo();
            this.txt_documento = new C1.Win.C1Input.C1TextBox();
            this.combo_persona = new C1.Win.C1List.C1Combo();
            this.combo_parterel = new C1.Win.C1List.C1Combo();
            this.txt_pais = new C1.Win.C1Input.C1TextBox();
            this.txt_provincia = new C1.Win.C1Input.C1TextBox();
            this.txt_ciudad = new C1.Win.C1Input.C1TextBox();
            this.txt_direccion = new C1.Win.C1Input.C1TextBox();
            this.txt_telefonos = new C1.Win.C1Input.C1TextBox();
            this.txt_fax = new C1.Win.C1Input.C1TextBox();
            this.txt_email = new C1.Win.C1Input.C1TextBox();
            this.txt_webpage = new C1.Win.C1Input.C1TextBox();
            this.txt_gerente = new C1.Win.C1Input.C1TextBox();
            this.txt_contacto = new C1.Win.C1Input.C1TextBox();
            this.txt_fechaing = new C1.Win.C1Input.C1DateEdit();
            this.label_estado = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.SuspendLayout();

            this.Lbl("Número:", 8, 10);
            this.Put(this.txt_numero, "txt_numero", 110, 10, 70);
            this.txt_numero.Enabled = false;
            this.Put(this.label_estado, "label_estado", 330, 10, 160);
            this.label_estado.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.Put(this.loadcircle, "loadcircle", 500, 2, 40, 36);
            this.Lbl("Tipo proveedor:", 8, 40);
            this.Put(this.combo_tipo, "combo_tipo", 110, 40, 150);
            this.Lbl("Nombre:", 8, 64);
            this.Put(this.txt_nombre, "txt_nombre", 110, 64, 430);
            this.Lbl("Cheques a:", 8, 88);
            this.Put(this.txt_cheques, "txt_cheques", 110, 88, 430);
            this.Lbl("Tipo documento:", 8, 112);
            this.Put(this.combo_tdoc, "combo_tdoc", 110, 112, 120);
            this.Lbl("Documento:", 240, 112, 80);
            this.Put(this.txt_documento, "txt_documento", 324, 112, 216);
            this.Lbl("Tipo persona:", 8, 136);
            this.Put(this.combo_persona, "combo_persona", 110, 136, 160);
            this.Lbl("Parte relac.:", 280, 136, 80);
            this.Put(this.combo_parterel, "combo_parterel", 364, 136, 60);
            this.Lbl("País:", 8, 160);
            this.Put(this.txt_pais, "txt_pais", 110, 160, 120);
            this.Lbl("Provincia:", 240, 160, 80);
            this.Put(this.txt_provincia, "txt_provincia", 324, 160, 216);
            this.Lbl("Ciudad:", 8, 184);
            this.Put(this.txt_ciudad, "txt_ciudad", 110, 184, 120);
            this.Lbl("F. ingreso:", 240, 184, 80);
            this.Put(this.txt_fechaing, "txt_fechaing", 324, 184, 100);
            this.Lbl("Dirección:", 8, 208);
            this.Put(this.txt_direccion, "txt_direccion", 110, 208, 430);
            this.Lbl("Teléfonos:", 8, 232);
            this.Put(this.txt_telefonos, "txt_telefonos", 110, 232, 200);
            this.Lbl("Fax:", 320, 232, 40);
            this.Put(this.txt_fax, "txt_fax", 364, 232, 176);
            this.Lbl("E-mail:", 8, 256);
            this.Put(this.txt_email, "txt_email", 110, 256, 430);
            this.Lbl("Página web:", 8, 280);
            this.Put(this.txt_webpage, "txt_webpage", 110, 280, 430);
            this.Lbl("Gerente:", 8, 304);
            this.Put(this.txt_gerente, "txt_gerente", 110, 304, 430);
            this.Lbl("Contacto:", 8, 328);
            this.Put(this.txt_contacto, "txt_contacto", 110, 328, 430);
            this.Put(this.cmd_grabar, "cmd_grabar", 8, 362, 92, 32);
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Enabled = false;
            this.Put(this.cmd_cancelar, "cmd_cancelar", 104, 362, 92, 32);
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;

            this.combo_tipo.AddItem("LOCAL;L");
            this.combo_tipo.AddItem("EXTERIOR;E");
            this.combo_tipo.AddItem("OTROS;O");
            this.combo_tdoc.AddItem("CEDULA;C");
            this.combo_tdoc.AddItem("RUC;R");
            this.combo_tdoc.AddItem("PASAPORTE;P");
            this.combo_persona.AddItem("01 PERSONA NATURAL;1");
            this.combo_persona.AddItem("02 SOCIEDAD;2");
            this.combo_parterel.AddItem("NO;N");
            this.combo_parterel.AddItem("SI;S");
            foreach (C1.Win.C1List.C1Combo c in new[] { this.combo_tipo, this.combo_tdoc, this.combo_persona, this.combo_parterel })
            {
                c.Splits[0].DisplayColumns[1].Visible = false;
                c.LimitToList = true;
            }
            foreach (System.Windows.Forms.Control c in this.Controls)
            {
                if (c is C1.Win.C1Input.C1TextBox t && t != this.txt_email && t != this.txt_webpage) t.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                if (c is C1.Win.C1Input.C1TextBox || c is C1.Win.C1List.C1Combo) c.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            }
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(552, 402);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxp_mant_proveedores_data";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Proveedor";
            this.Load += new System.EventHandler(this.cxp_mant_proveedores_data_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxp_mant_proveedores_data_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxp_mant_proveedores_data_KeyDown);
            this.ResumeLayout(false);
        }

        private void Put(System.Windows.Forms.Control c, string name, int x, int y, int w, int h = 20)
        {
            c.Name = name;
            c.Location = new System.Drawing.Point(x, y);
            c.Size = new System.Drawing.Size(w, h);
            c.TabIndex = this.Controls.Count;
            this.Controls.Add(c);
        }

        private void Lbl(string text, int x, int y, int w = 98)
        {
            this.Put(new System.Windows.Forms.Label { Text = text, BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D, TextAlign = System.Drawing.ContentAlignment.MiddleLeft, TabStop = false }, "", x, y, w);
        }
    }
}
