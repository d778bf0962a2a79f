namespace sam3_api
{
    partial class comp_trans_compras_crearm : global::System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_compras_crearm));
            cmd_cancelar = new tormerix.sam_button();
            cmd_liquidacion = new System.Windows.Forms.Button();
            cmd_compra = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new System.Drawing.Point(71, 186);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            cmd_cancelar.TabIndex = 3;
            cmd_cancelar.Click += cmd_cancelar_Click;
            // 
            // cmd_liquidacion
            // 
            cmd_liquidacion.Image = sam3_resources.Properties.Resources.docconstruct24;
            cmd_liquidacion.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmd_liquidacion.Location = new System.Drawing.Point(8, 42);
            cmd_liquidacion.Name = "cmd_liquidacion";
            cmd_liquidacion.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            cmd_liquidacion.Size = new System.Drawing.Size(224, 31);
            cmd_liquidacion.TabIndex = 1;
            cmd_liquidacion.Text = "  &Liquidación de compra y servicios";
            cmd_liquidacion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            cmd_liquidacion.UseVisualStyleBackColor = true;
            cmd_liquidacion.Click += cmd_liquidacion_Click;
            // 
            // cmd_compra
            // 
            cmd_compra.Image = sam3_resources.Properties.Resources.cartfull24;
            cmd_compra.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmd_compra.Location = new System.Drawing.Point(8, 8);
            cmd_compra.Name = "cmd_compra";
            cmd_compra.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            cmd_compra.Size = new System.Drawing.Size(224, 31);
            cmd_compra.TabIndex = 0;
            cmd_compra.Text = "  &Compra a proveedores";
            cmd_compra.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            cmd_compra.UseVisualStyleBackColor = true;
            cmd_compra.Click += cmd_compras_Click;
            // 
            // comp_trans_compras_crearm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cmd_cancelar;
            ClientSize = new System.Drawing.Size(239, 230);
            Controls.Add(cmd_liquidacion);
            Controls.Add(cmd_compra);
            Controls.Add(cmd_cancelar);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "comp_trans_compras_crearm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Seleccione documento a crear";
            FormClosed += sist_cambiarclave_FormClosed;
            Load += sist_cambiarclave_Load;
            KeyDown += sist_cambiarclave_KeyDown;
            ResumeLayout(false);
        }

        private System.Windows.Forms.Button cmd_compra;
        private System.Windows.Forms.Button cmd_liquidacion;
        internal tormerix.sam_button cmd_cancelar;
    }
}
