namespace sam3_api
{
    partial class fact_trans_puntovta_pagefe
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
            this.Label10 = new System.Windows.Forms.Label();
            this.txt_efectivo = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_aceptar = new tormerix.sam_button();
            this.label_saldo = new System.Windows.Forms.Label();
            this.txt_saldofinal = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_saldoapagar = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_efectivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldofinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoapagar)).BeginInit();
            this.SuspendLayout();
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.Location = new System.Drawing.Point(88, 53);
            this.Label10.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(104, 22);
            this.Label10.TabIndex = 230;
            this.Label10.Text = "Valor efectivo:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_efectivo
            // 
            this.txt_efectivo.AcceptsEscape = false;
            this.txt_efectivo.AutoSize = false;
            this.txt_efectivo.BackColor = System.Drawing.Color.White;
            this.txt_efectivo.CustomFormat = "0.00";
            this.txt_efectivo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_efectivo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_efectivo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_efectivo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_efectivo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_efectivo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_efectivo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_efectivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_efectivo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_efectivo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_efectivo.Location = new System.Drawing.Point(195, 53);
            this.txt_efectivo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_efectivo.Name = "txt_efectivo";
            this.txt_efectivo.NullText = "0";
            this.txt_efectivo.Size = new System.Drawing.Size(94, 22);
            this.txt_efectivo.TabIndex = 1;
            this.txt_efectivo.Tag = null;
            this.txt_efectivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_efectivo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_efectivo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_efectivo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_efectivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_efectivo.Validated += new System.EventHandler(this.txt_efectivo_Validated);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(232, 132);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(91, 32);
            this.cmd_cancelar.TabIndex = 6;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_aceptar
            // 
            this.cmd_aceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_aceptar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_aceptar.FlatAppearance.BorderSize = 0;
            this.cmd_aceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_aceptar.Image = null;
            this.cmd_aceptar.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_aceptar.Location = new System.Drawing.Point(49, 132);
            this.cmd_aceptar.Name = "cmd_aceptar";
            this.cmd_aceptar.ShortCut = "Esc";
            this.cmd_aceptar.Size = new System.Drawing.Size(91, 32);
            this.cmd_aceptar.TabIndex = 5;
            this.cmd_aceptar.Text = "Aceptar";
            this.cmd_aceptar.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // label_saldo
            // 
            this.label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_saldo.Location = new System.Drawing.Point(88, 79);
            this.label_saldo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new System.Drawing.Size(104, 22);
            this.label_saldo.TabIndex = 232;
            this.label_saldo.Text = "Saldo final:";
            this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldofinal
            // 
            this.txt_saldofinal.AcceptsEscape = false;
            this.txt_saldofinal.AutoSize = false;
            this.txt_saldofinal.BackColor = System.Drawing.Color.White;
            this.txt_saldofinal.CustomFormat = "0.00";
            this.txt_saldofinal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldofinal.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldofinal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldofinal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldofinal.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldofinal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldofinal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldofinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldofinal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldofinal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldofinal.Location = new System.Drawing.Point(195, 79);
            this.txt_saldofinal.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_saldofinal.Name = "txt_saldofinal";
            this.txt_saldofinal.NullText = "0";
            this.txt_saldofinal.ReadOnly = true;
            this.txt_saldofinal.Size = new System.Drawing.Size(94, 22);
            this.txt_saldofinal.TabIndex = 2;
            this.txt_saldofinal.Tag = null;
            this.txt_saldofinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldofinal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_saldofinal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldofinal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_saldofinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(88, 27);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 22);
            this.label2.TabIndex = 234;
            this.label2.Text = "Saldo a pagar:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldoapagar
            // 
            this.txt_saldoapagar.AcceptsEscape = false;
            this.txt_saldoapagar.AutoSize = false;
            this.txt_saldoapagar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_saldoapagar.CustomFormat = "0.00";
            this.txt_saldoapagar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldoapagar.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldoapagar.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoapagar.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoapagar.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldoapagar.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoapagar.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoapagar.Enabled = false;
            this.txt_saldoapagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldoapagar.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoapagar.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldoapagar.Location = new System.Drawing.Point(195, 27);
            this.txt_saldoapagar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_saldoapagar.Name = "txt_saldoapagar";
            this.txt_saldoapagar.NullText = "0";
            this.txt_saldoapagar.Size = new System.Drawing.Size(94, 22);
            this.txt_saldoapagar.TabIndex = 0;
            this.txt_saldoapagar.Tag = null;
            this.txt_saldoapagar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldoapagar.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_saldoapagar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldoapagar.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // fact_trans_puntovta_pagefe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(253)))), ((int)(((byte)(234)))));
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(369, 182);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_saldoapagar);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.txt_saldofinal);
            this.Controls.Add(this.cmd_aceptar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txt_efectivo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_puntovta_pagefe";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agregar forma de pago";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_pagos_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_pagos_Load);
            this.Shown += new System.EventHandler(this.fact_trans_facturas_pagos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_efectivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldofinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoapagar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        internal System.Windows.Forms.Label Label10;
        internal C1.Win.C1Input.C1NumericEdit txt_efectivo;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_aceptar;
        internal System.Windows.Forms.Label label_saldo;
        internal C1.Win.C1Input.C1NumericEdit txt_saldofinal;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_saldoapagar;
    }
}
