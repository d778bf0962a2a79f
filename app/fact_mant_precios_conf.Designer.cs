namespace sam3_api
{
    partial class fact_mant_precios_conf
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_precios_conf));
            this.Label9 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_prcprecio1 = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio1)).BeginInit();
            this.SuspendLayout();
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(106, 45);
            this.Label9.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(97, 20);
            this.Label9.TabIndex = 239;
            this.Label9.Text = "%  precio #1:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(227, 104);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 2;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(46, 104);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 1;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // txt_prcprecio1
            //
            this.txt_prcprecio1.AcceptsEscape = false;
            this.txt_prcprecio1.AutoSize = false;
            this.txt_prcprecio1.BackColor = System.Drawing.Color.White;
            this.txt_prcprecio1.CustomFormat = "0";
            this.txt_prcprecio1.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_prcprecio1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_prcprecio1.EditFormat.CustomFormat = "###,##0.00";
            this.txt_prcprecio1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_prcprecio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prcprecio1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prcprecio1.Location = new System.Drawing.Point(207, 45);
            this.txt_prcprecio1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prcprecio1.MaxLength = 12;
            this.txt_prcprecio1.Name = "txt_prcprecio1";
            this.txt_prcprecio1.NullText = "0";
            this.txt_prcprecio1.Size = new System.Drawing.Size(60, 20);
            this.txt_prcprecio1.TabIndex = 0;
            this.txt_prcprecio1.Tag = null;
            this.txt_prcprecio1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prcprecio1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_prcprecio1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_prcprecio1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prcprecio1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // fact_mant_precios_conf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 149);
            this.Controls.Add(this.txt_prcprecio1);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_mant_precios_conf";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Porcentaje del precio #1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxp_mant_proveedores_data_FormClosed);
            this.Load += new System.EventHandler(this.cxp_mant_proveedores_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxp_mant_proveedores_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label Label9;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal C1.Win.C1Input.C1NumericEdit txt_prcprecio1;
    }
}
