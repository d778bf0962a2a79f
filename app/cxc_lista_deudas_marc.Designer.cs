namespace sam3_api
{
    partial class cxc_lista_deudas_marc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_lista_deudas_marc));
            this.label_factura_auth = new System.Windows.Forms.Label();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.label_fechavencimiento = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            this.SuspendLayout();
            // 
            // label_factura_auth
            // 
            this.label_factura_auth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_factura_auth.Location = new System.Drawing.Point(272, 25);
            this.label_factura_auth.Margin = new System.Windows.Forms.Padding(2);
            this.label_factura_auth.Name = "label_factura_auth";
            this.label_factura_auth.Size = new System.Drawing.Size(56, 20);
            this.label_factura_auth.TabIndex = 427;
            this.label_factura_auth.Text = "Hasta:";
            this.label_factura_auth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(142, 26);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha1.TabIndex = 0;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // label_fechavencimiento
            // 
            this.label_fechavencimiento.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_fechavencimiento.Location = new System.Drawing.Point(35, 26);
            this.label_fechavencimiento.Margin = new System.Windows.Forms.Padding(2);
            this.label_fechavencimiento.Name = "label_fechavencimiento";
            this.label_fechavencimiento.Size = new System.Drawing.Size(102, 20);
            this.label_fechavencimiento.TabIndex = 434;
            this.label_fechavencimiento.Text = "Vencimiento:";
            this.label_fechavencimiento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_fechavencimiento.Visible = false;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(332, 25);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha2.TabIndex = 1;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // cmd_ok
            // 
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = ((tormerix.SamIcon)(36));
            this.cmd_ok.Location = new System.Drawing.Point(95, 82);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.ShortCut = "Enter";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 2;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = ((tormerix.SamIcon)(10));
            this.cmd_cancelar.Location = new System.Drawing.Point(275, 82);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 3;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cxc_lista_deudas_marc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 125);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.label_fechavencimiento);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.label_factura_auth);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_lista_deudas_marc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seleccionar rango vencimiento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fact_trans_facturas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_data_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_data_Load);
            this.Shown += new System.EventHandler(this.fact_trans_facturas_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_trans_facturas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label label_factura_auth;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal System.Windows.Forms.Label label_fechavencimiento;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;
    }
}
