namespace sam3_api
{
    partial class fact_trans_facturas_modmenu : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(fact_trans_facturas_modmenu));
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_convertfactelect = new global::System.Windows.Forms.Button();
            this.cmd_modificarfact = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = global::tormerix.SamIcon.arrowleft;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new global::System.Drawing.Point(71, 188);
            this.cmd_cancelar.Margin = new global::System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new global::System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.Click += new global::System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_convertfactelect
            // 
            this.cmd_convertfactelect.Enabled = false;
            this.cmd_convertfactelect.Image = global::sam3_resources.Properties.Resources.docconstruct24;
            this.cmd_convertfactelect.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_convertfactelect.Location = new global::System.Drawing.Point(8, 42);
            this.cmd_convertfactelect.Margin = new global::System.Windows.Forms.Padding(2);
            this.cmd_convertfactelect.Name = "cmd_convertfactelect";
            this.cmd_convertfactelect.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_convertfactelect.Size = new global::System.Drawing.Size(224, 31);
            this.cmd_convertfactelect.TabIndex = 1;
            this.cmd_convertfactelect.Text = "  Convertir a factura electrónica";
            this.cmd_convertfactelect.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_convertfactelect.UseVisualStyleBackColor = true;
            this.cmd_convertfactelect.Click += new global::System.EventHandler(this.cmd_convertfactelect_Click);
            // 
            // cmd_modificarfact
            // 
            this.cmd_modificarfact.Image = global::sam3_resources.Properties.Resources.editpencil24;
            this.cmd_modificarfact.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_modificarfact.Location = new global::System.Drawing.Point(8, 8);
            this.cmd_modificarfact.Margin = new global::System.Windows.Forms.Padding(2);
            this.cmd_modificarfact.Name = "cmd_modificarfact";
            this.cmd_modificarfact.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_modificarfact.Size = new global::System.Drawing.Size(224, 31);
            this.cmd_modificarfact.TabIndex = 0;
            this.cmd_modificarfact.Text = "  Modificar datos de factura";
            this.cmd_modificarfact.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_modificarfact.UseVisualStyleBackColor = true;
            this.cmd_modificarfact.Click += new global::System.EventHandler(this.cmd_modificarfact_Click);
            // 
            // fact_trans_facturas_modmenu
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new global::System.Drawing.Size(239, 230);
            this.Controls.Add(this.cmd_convertfactelect);
            this.Controls.Add(this.cmd_modificarfact);
            this.Controls.Add(this.cmd_cancelar);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_facturas_modmenu";
            this.ShowInTaskbar = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modificación";
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.sist_cambiarclave_FormClosed);
            this.Load += new global::System.EventHandler(this.sist_cambiarclave_Load);
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.sist_cambiarclave_KeyDown);
            this.ResumeLayout(false);
        }

        internal global::tormerix.sam_button cmd_cancelar;
        private global::System.Windows.Forms.Button cmd_modificarfact;
        private global::System.Windows.Forms.Button cmd_convertfactelect;
    }
}
