namespace sam3_api
{
    partial class sist_enlacescontables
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
            this.panel_enlaces = new System.Windows.Forms.Panel();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.SuspendLayout();
            // 
            // panel_enlaces
            // 
            this.panel_enlaces.AutoScroll = true;
            this.panel_enlaces.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_enlaces.Location = new System.Drawing.Point(10, 10);
            this.panel_enlaces.Name = "panel_enlaces";
            this.panel_enlaces.Size = new System.Drawing.Size(444, 420);
            this.panel_enlaces.TabIndex = 0;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(258, 440);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(96, 32);
            this.cmd_grabar.TabIndex = 1;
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
            this.cmd_cancelar.TabIndex = 2;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // sist_enlacescontables
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 482);
            this.Controls.Add(this.panel_enlaces);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "sist_enlacescontables";
            this.Text = "Enlaces contables";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sist_enlacescontables_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_enlacescontables_FormClosed);
            this.Load += new System.EventHandler(this.sist_enlacescontables_Load);
            this.Shown += new System.EventHandler(this.sist_enlacescontables_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_enlacescontables_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.Panel panel_enlaces;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
    }
}
