namespace sam3_api
{
    partial class inv_trans_ingcrearmenu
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_trans_ingcrearmenu));
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_egresoajustecosto = new System.Windows.Forms.Button();
            this.cmd_ingresogeneral = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(71, 186);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 3;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_egresoajustecosto
            // 
            this.cmd_egresoajustecosto.Image = sam3_resources.Properties.Resources.dollar24;
            this.cmd_egresoajustecosto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_egresoajustecosto.Location = new System.Drawing.Point(8, 41);
            this.cmd_egresoajustecosto.Name = "cmd_egresoajustecosto";
            this.cmd_egresoajustecosto.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_egresoajustecosto.Size = new System.Drawing.Size(224, 31);
            this.cmd_egresoajustecosto.TabIndex = 2;
            this.cmd_egresoajustecosto.Text = "  Ingreso por ajuste al costo";
            this.cmd_egresoajustecosto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_egresoajustecosto.UseVisualStyleBackColor = true;
            this.cmd_egresoajustecosto.Click += new System.EventHandler(this.cmd_ingresoajuste_Click);
            // 
            // cmd_ingresogeneral
            // 
            this.cmd_ingresogeneral.Image = sam3_resources.Properties.Resources.packyellow24;
            this.cmd_ingresogeneral.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_ingresogeneral.Location = new System.Drawing.Point(8, 8);
            this.cmd_ingresogeneral.Name = "cmd_ingresogeneral";
            this.cmd_ingresogeneral.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_ingresogeneral.Size = new System.Drawing.Size(224, 31);
            this.cmd_ingresogeneral.TabIndex = 0;
            this.cmd_ingresogeneral.Text = "  Ingreso de mercadería general";
            this.cmd_ingresogeneral.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_ingresogeneral.UseVisualStyleBackColor = true;
            this.cmd_ingresogeneral.Click += new System.EventHandler(this.cmd_ingresogeneral_Click);
            // 
            // inv_trans_ingcrearmenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(239, 230);
            this.Controls.Add(this.cmd_egresoajustecosto);
            this.Controls.Add(this.cmd_ingresogeneral);
            this.Controls.Add(this.cmd_cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_trans_ingcrearmenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seleccione tipo ingreso a crear";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_cambiarclave_FormClosed);
            this.Load += new System.EventHandler(this.sist_cambiarclave_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_cambiarclave_KeyDown);
            this.ResumeLayout(false);

        }

        internal tormerix.sam_button cmd_cancelar;
        private System.Windows.Forms.Button cmd_ingresogeneral;
        private System.Windows.Forms.Button cmd_egresoajustecosto;
    }
}
