namespace sam3_api
{
    partial class comp_trans_compras_anul : global::System.Windows.Forms.Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_compras_anul));
            Label1 = new System.Windows.Forms.Label();
            txt_numero = new C1.Win.C1Input.C1NumericEdit();
            txt_tipo = new C1.Win.C1Input.C1TextBox();
            Label5 = new System.Windows.Forms.Label();
            loadcircle = new tormerix.sam_spinner();
            cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            txt_motivo = new C1.Win.C1Input.C1TextBox();
            C1Label13 = new C1.Win.C1Input.C1Label();
            ((System.ComponentModel.ISupportInitialize)txt_numero).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_tipo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_motivo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label13).BeginInit();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label1.Location = new System.Drawing.Point(27, 54);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(75, 20);
            Label1.TabIndex = 342;
            Label1.Text = "Número:";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_numero
            // 
            txt_numero.AcceptsEscape = false;
            txt_numero.AutoSize = false;
            txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            txt_numero.CustomFormat = "00";
            txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            txt_numero.DisplayFormat.CustomFormat = "0";
            txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_numero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_numero.EditFormat.CustomFormat = "00";
            txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_numero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_numero.Enabled = false;
            txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_numero.Location = new System.Drawing.Point(139, 54);
            txt_numero.MaxLength = 3;
            txt_numero.Name = "txt_numero";
            txt_numero.NullText = "0";
            txt_numero.ReadOnly = true;
            txt_numero.Size = new System.Drawing.Size(76, 20);
            txt_numero.TabIndex = 3;
            txt_numero.TabStop = false;
            txt_numero.Tag = null;
            txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_numero.KeyDown += txt_motivo_KeyDown;
            // 
            // txt_tipo
            // 
            txt_tipo.AcceptsEscape = false;
            txt_tipo.AutoSize = false;
            txt_tipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            txt_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_tipo.DateTimeInput = false;
            txt_tipo.DisabledForeColor = System.Drawing.Color.Black;
            txt_tipo.Enabled = false;
            txt_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_tipo.Location = new System.Drawing.Point(106, 54);
            txt_tipo.Margin = new System.Windows.Forms.Padding(1);
            txt_tipo.MaxLength = 80;
            txt_tipo.Name = "txt_tipo";
            txt_tipo.NumericInput = false;
            txt_tipo.ReadOnly = true;
            txt_tipo.Size = new System.Drawing.Size(29, 20);
            txt_tipo.TabIndex = 1;
            txt_tipo.TabStop = false;
            txt_tipo.Tag = null;
            txt_tipo.TextDetached = true;
            txt_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_tipo.WordWrap = false;
            txt_tipo.KeyDown += txt_motivo_KeyDown;
            // 
            // Label5
            // 
            Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label5.Location = new System.Drawing.Point(27, 78);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(75, 20);
            Label5.TabIndex = 338;
            Label5.Text = "Motivo:";
            Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            loadcircle.Location = new System.Drawing.Point(513, 25);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(47, 45);
            loadcircle.TabIndex = 337;
            loadcircle.TabStop = false;
            loadcircle.Stop();
            // 
            // cmd_grabar
            // 
            cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.ShortCut = "F10";
            cmd_grabar.Location = new System.Drawing.Point(141, 119);
            cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.Size = new System.Drawing.Size(92, 32);
            cmd_grabar.TabIndex = 4;
            cmd_grabar.Click += cmd_grabar_Click;
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new System.Drawing.Point(326, 119);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            cmd_cancelar.TabIndex = 5;
            cmd_cancelar.Click += cmd_cancelar_Click;
            // 
            // txt_motivo
            // 
            txt_motivo.AcceptsEscape = false;
            txt_motivo.AutoSize = false;
            txt_motivo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_motivo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_motivo.DateTimeInput = false;
            txt_motivo.DisabledForeColor = System.Drawing.Color.Black;
            txt_motivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_motivo.Location = new System.Drawing.Point(106, 78);
            txt_motivo.Margin = new System.Windows.Forms.Padding(1);
            txt_motivo.MaxLength = 120;
            txt_motivo.Name = "txt_motivo";
            txt_motivo.NumericInput = false;
            txt_motivo.Size = new System.Drawing.Size(431, 20);
            txt_motivo.TabIndex = 0;
            txt_motivo.Tag = null;
            txt_motivo.TextDetached = true;
            txt_motivo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_motivo.WordWrap = false;
            txt_motivo.TextChanged += txt_motivo_TextChanged;
            txt_motivo.KeyDown += txt_motivo_KeyDown;
            // 
            // C1Label13
            // 
            C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            C1Label13.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            C1Label13.Location = new System.Drawing.Point(6, 14);
            C1Label13.Margin = new System.Windows.Forms.Padding(1);
            C1Label13.Name = "C1Label13";
            C1Label13.Size = new System.Drawing.Size(550, 22);
            C1Label13.TabIndex = 336;
            C1Label13.Tag = null;
            C1Label13.Text = "Proceso de anulación de compra, indique el motivo de anulación";
            C1Label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            C1Label13.TextDetached = true;
            // 
            // comp_trans_compras_anul
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cmd_cancelar;
            ClientSize = new System.Drawing.Size(567, 164);
            Controls.Add(Label1);
            Controls.Add(txt_numero);
            Controls.Add(txt_tipo);
            Controls.Add(Label5);
            Controls.Add(loadcircle);
            Controls.Add(cmd_grabar);
            Controls.Add(cmd_cancelar);
            Controls.Add(txt_motivo);
            Controls.Add(C1Label13);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "comp_trans_compras_anul";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Anulación de compra";
            FormClosed += inv_trans_egresos_anul_FormClosed;
            Load += inv_trans_egresos_anul_Load;
            KeyDown += inv_trans_ingresos_anul_KeyDown;
            ((System.ComponentModel.ISupportInitialize)txt_numero).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_tipo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_motivo).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label13).EndInit();
            ResumeLayout(false);
        }

        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1TextBox txt_tipo;
        internal System.Windows.Forms.Label Label5;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_motivo;
        internal C1.Win.C1Input.C1Label C1Label13;
    }
}
