namespace sam3_api
{
    partial class sist_compania_data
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
            this.panel_datos = new System.Windows.Forms.Panel();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.chk_obligcontab = new System.Windows.Forms.CheckBox();
            this.chk_authauto = new System.Windows.Forms.CheckBox();
            this.label_ambiente = new System.Windows.Forms.Label();
            this.combo_ambiente = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // panel_datos
            // 
            this.panel_datos.AutoScroll = true;
            this.panel_datos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_datos.Location = new System.Drawing.Point(10, 10);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(444, 360);
            this.panel_datos.TabIndex = 0;
            // 
            // chk_obligcontab
            // 
            this.chk_obligcontab.Location = new System.Drawing.Point(14, 376);
            this.chk_obligcontab.Name = "chk_obligcontab";
            this.chk_obligcontab.Size = new System.Drawing.Size(250, 20);
            this.chk_obligcontab.TabIndex = 3;
            this.chk_obligcontab.Text = "Obligado a llevar contabilidad";
            this.chk_obligcontab.CheckedChanged += new System.EventHandler(this.EventoSimple_ValueChanged);
            // 
            // chk_authauto
            // 
            this.chk_authauto.Location = new System.Drawing.Point(14, 398);
            this.chk_authauto.Name = "chk_authauto";
            this.chk_authauto.Size = new System.Drawing.Size(250, 20);
            this.chk_authauto.TabIndex = 4;
            this.chk_authauto.Text = "Autorización automática de comprobantes";
            this.chk_authauto.CheckedChanged += new System.EventHandler(this.EventoSimple_ValueChanged);
            // 
            // label_ambiente
            // 
            this.label_ambiente.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ambiente.Location = new System.Drawing.Point(270, 376);
            this.label_ambiente.Name = "label_ambiente";
            this.label_ambiente.Size = new System.Drawing.Size(184, 20);
            this.label_ambiente.Text = "Ambiente (fact. electrónica):";
            this.label_ambiente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_ambiente
            // 
            this.combo_ambiente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_ambiente.Items.AddRange(new object[] { "1 - PRUEBAS", "2 - PRODUCCION" });
            this.combo_ambiente.Location = new System.Drawing.Point(270, 398);
            this.combo_ambiente.Name = "combo_ambiente";
            this.combo_ambiente.Size = new System.Drawing.Size(184, 21);
            this.combo_ambiente.TabIndex = 5;
            this.combo_ambiente.SelectedIndexChanged += new System.EventHandler(this.EventoSimple_ValueChanged);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(258, 440);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(96, 32);
            this.cmd_grabar.TabIndex = 6;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(358, 440);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(96, 32);
            this.cmd_cancelar.TabIndex = 7;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // sist_compania_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 482);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.chk_obligcontab);
            this.Controls.Add(this.chk_authauto);
            this.Controls.Add(this.label_ambiente);
            this.Controls.Add(this.combo_ambiente);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "sist_compania_data";
            this.Text = "Datos de la compañía";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sist_compania_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_compania_data_FormClosed);
            this.Load += new System.EventHandler(this.sist_compania_data_Load);
            this.Shown += new System.EventHandler(this.sist_compania_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_compania_data_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.Panel panel_datos;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal System.Windows.Forms.CheckBox chk_obligcontab;
        internal System.Windows.Forms.CheckBox chk_authauto;
        internal System.Windows.Forms.Label label_ambiente;
        internal System.Windows.Forms.ComboBox combo_ambiente;
    }
}
