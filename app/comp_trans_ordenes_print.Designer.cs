namespace sam3_api
{
    partial class comp_trans_ordenes_print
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_ordenes_print));
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_tipo = new C1.Win.C1Input.C1TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmd_imprimirtrans = new tormerix.sam_button();
            this.cmd_imprimirbodega = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipo)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(235, 255, 255);
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DataType = typeof(long);
            this.txt_numero.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_numero.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.EditFormat.CustomFormat = "000000000";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(166, 17);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.ReadOnly = true;
            this.txt_numero.Size = new System.Drawing.Size(69, 20);
            this.txt_numero.TabIndex = 369;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = 0L;
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_tipo
            // 
            this.txt_tipo.AcceptsEscape = false;
            this.txt_tipo.AutoSize = false;
            this.txt_tipo.BackColor = System.Drawing.Color.FromArgb(235, 255, 255);
            this.txt_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipo.DateTimeInput = false;
            this.txt_tipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipo.Enabled = false;
            this.txt_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipo.Location = new System.Drawing.Point(135, 17);
            this.txt_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tipo.MaxLength = 240;
            this.txt_tipo.Name = "txt_tipo";
            this.txt_tipo.NumericInput = false;
            this.txt_tipo.ReadOnly = true;
            this.txt_tipo.Size = new System.Drawing.Size(27, 20);
            this.txt_tipo.TabIndex = 368;
            this.txt_tipo.TabStop = false;
            this.txt_tipo.Tag = null;
            this.txt_tipo.TextDetached = true;
            this.txt_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_tipo.WordWrap = false;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(40, 17);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(90, 20);
            this.Label2.TabIndex = 370;
            this.Label2.Text = "# Orden/Comp.:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_imprimirtrans
            // 
            this.cmd_imprimirtrans.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimirtrans.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_imprimirtrans.FlatAppearance.BorderSize = 0;
            this.cmd_imprimirtrans.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimirtrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_imprimirtrans.Image = null;
            this.cmd_imprimirtrans.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimirtrans.Location = new System.Drawing.Point(50, 69);
            this.cmd_imprimirtrans.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_imprimirtrans.Name = "cmd_imprimirtrans";
            this.cmd_imprimirtrans.Size = new System.Drawing.Size(197, 30);
            this.cmd_imprimirtrans.TabIndex = 0;
            this.cmd_imprimirtrans.Text = "[Ctrl+P] Imprimir trasacción";
            this.cmd_imprimirtrans.Click += new System.EventHandler(this.cmd_imprimirsincosto_Click);
            // 
            // cmd_imprimirbodega
            // 
            this.cmd_imprimirbodega.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimirbodega.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_imprimirbodega.FlatAppearance.BorderSize = 0;
            this.cmd_imprimirbodega.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimirbodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_imprimirbodega.Image = null;
            this.cmd_imprimirbodega.ImageIcon = tormerix.SamIcon.box;
            this.cmd_imprimirbodega.Location = new System.Drawing.Point(50, 109);
            this.cmd_imprimirbodega.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_imprimirbodega.Name = "cmd_imprimirbodega";
            this.cmd_imprimirbodega.Size = new System.Drawing.Size(197, 30);
            this.cmd_imprimirbodega.TabIndex = 1;
            this.cmd_imprimirbodega.Text = "[Ctrl+B] Imprimir para bodega";
            this.cmd_imprimirbodega.Click += new System.EventHandler(this.cmd_imprimirret_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(91, 191);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(90, 32);
            this.cmd_salir.TabIndex = 3;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Cerrar";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // comp_trans_ordenes_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_salir;
            this.ClientSize = new System.Drawing.Size(278, 230);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.cmd_imprimirbodega);
            this.Controls.Add(this.cmd_imprimirtrans);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.txt_tipo);
            this.Controls.Add(this.Label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_trans_ordenes_print";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Impresión";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_cambiarclave_FormClosed);
            this.Load += new System.EventHandler(this.sist_cambiarclave_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_cambiarclave_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipo)).EndInit();
            this.ResumeLayout(false);
        }

        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1TextBox txt_tipo;
        internal System.Windows.Forms.Label Label2;
        private tormerix.sam_button cmd_imprimirtrans;
        private tormerix.sam_button cmd_imprimirbodega;
        private tormerix.sam_button cmd_salir;
    }
}
