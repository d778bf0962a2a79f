namespace sam3_api
{
    partial class rol_trans_jornales_config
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_trans_jornales_config));
            this.cmd_procesar = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.label2 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_empl_horasbase = new C1.Win.C1Input.C1NumericEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_empl_diasbase = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.switch_empl_calhorasext = new tormerix.sam_switch();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empl_horasbase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empl_diasbase)).BeginInit();
            this.SuspendLayout();
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_procesar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_procesar.FlatAppearance.BorderSize = 0;
            this.cmd_procesar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_procesar.Image = null;
            this.cmd_procesar.ImageIcon = ((tormerix.SamIcon)(46));
            this.cmd_procesar.Location = new System.Drawing.Point(92, 133);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.ShortCut = "Enter";
            this.cmd_procesar.Size = new System.Drawing.Size(95, 32);
            this.cmd_procesar.TabIndex = 3;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = ((tormerix.SamIcon)(10));
            this.cmd_cerrar.Location = new System.Drawing.Point(294, 133);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(95, 32);
            this.cmd_cerrar.TabIndex = 4;
            this.cmd_cerrar.Text = "Cancelar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(149, 78);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 20);
            this.label2.TabIndex = 436;
            this.label2.Text = "Pagar horas extras:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(412, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(71, 63);
            this.loadcircle.TabIndex = 439;
            this.loadcircle.TabStop = false;
            // 
            // txt_empl_horasbase
            // 
            this.txt_empl_horasbase.AcceptsEscape = false;
            this.txt_empl_horasbase.AutoSize = false;
            this.txt_empl_horasbase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_empl_horasbase.CustomFormat = "0";
            this.txt_empl_horasbase.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empl_horasbase.DisplayFormat.CustomFormat = "##,##0.00";
            this.txt_empl_horasbase.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_empl_horasbase.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_empl_horasbase.EditFormat.CustomFormat = "##,##0.00";
            this.txt_empl_horasbase.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_empl_horasbase.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_empl_horasbase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_empl_horasbase.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_empl_horasbase.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_empl_horasbase.Location = new System.Drawing.Point(261, 53);
            this.txt_empl_horasbase.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empl_horasbase.MaxLength = 9;
            this.txt_empl_horasbase.Name = "txt_empl_horasbase";
            this.txt_empl_horasbase.NullText = "0";
            this.txt_empl_horasbase.Size = new System.Drawing.Size(52, 20);
            this.txt_empl_horasbase.TabIndex = 1;
            this.txt_empl_horasbase.Tag = null;
            this.txt_empl_horasbase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_empl_horasbase.Value = 0m;
            this.txt_empl_horasbase.VerticalAlign = ((C1.Win.C1Input.VerticalAlignEnum)(1));
            this.txt_empl_horasbase.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_empl_horasbase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(149, 30);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(108, 20);
            this.label9.TabIndex = 497;
            this.label9.Text = "# Días base:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_empl_diasbase
            // 
            this.txt_empl_diasbase.AcceptsEscape = false;
            this.txt_empl_diasbase.AutoSize = false;
            this.txt_empl_diasbase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_empl_diasbase.CustomFormat = "0";
            this.txt_empl_diasbase.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empl_diasbase.DisplayFormat.CustomFormat = "##,##0";
            this.txt_empl_diasbase.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_empl_diasbase.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_empl_diasbase.EditFormat.CustomFormat = "##,##0";
            this.txt_empl_diasbase.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_empl_diasbase.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_empl_diasbase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_empl_diasbase.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_empl_diasbase.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_empl_diasbase.Location = new System.Drawing.Point(261, 29);
            this.txt_empl_diasbase.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empl_diasbase.MaxLength = 9;
            this.txt_empl_diasbase.Name = "txt_empl_diasbase";
            this.txt_empl_diasbase.NullText = "0";
            this.txt_empl_diasbase.Size = new System.Drawing.Size(39, 20);
            this.txt_empl_diasbase.TabIndex = 0;
            this.txt_empl_diasbase.Tag = null;
            this.txt_empl_diasbase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_empl_diasbase.Value = 0m;
            this.txt_empl_diasbase.VerticalAlign = ((C1.Win.C1Input.VerticalAlignEnum)(1));
            this.txt_empl_diasbase.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_empl_diasbase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(149, 54);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 20);
            this.label1.TabIndex = 498;
            this.label1.Text = "Horas base:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_empl_calhorasext
            // 
            this.switch_empl_calhorasext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_empl_calhorasext.Location = new System.Drawing.Point(262, 78);
            this.switch_empl_calhorasext.Name = "switch_empl_calhorasext";
            this.switch_empl_calhorasext.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_empl_calhorasext.TextOff = "NO";
            this.switch_empl_calhorasext.OffTextColor = System.Drawing.Color.Gray;
            this.switch_empl_calhorasext.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_empl_calhorasext.TextOn = "SI";
            this.switch_empl_calhorasext.OnTextColor = System.Drawing.Color.Black;
            this.switch_empl_calhorasext.Size = new System.Drawing.Size(52, 20);
            this.switch_empl_calhorasext.TabIndex = 2;
            this.switch_empl_calhorasext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // rol_trans_jornales_config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cerrar;
            this.ClientSize = new System.Drawing.Size(483, 176);
            this.Controls.Add(this.switch_empl_calhorasext);
            this.Controls.Add(this.txt_empl_horasbase);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_empl_diasbase);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rol_trans_jornales_config";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configurar jornal de empleado";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_anul_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_anul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_empl_horasbase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empl_diasbase)).EndInit();
            this.ResumeLayout(false);

        }

        private tormerix.sam_button cmd_procesar;
        private tormerix.sam_button cmd_cerrar;
        internal System.Windows.Forms.Label label2;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1NumericEdit txt_empl_horasbase;
        internal System.Windows.Forms.Label label9;
        internal C1.Win.C1Input.C1NumericEdit txt_empl_diasbase;
        internal System.Windows.Forms.Label label1;
        internal tormerix.sam_switch switch_empl_calhorasext;
    }
}
